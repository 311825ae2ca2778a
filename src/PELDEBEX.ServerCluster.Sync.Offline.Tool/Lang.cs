/*
 * English message texts for the tool's pages, as constants: a failed page load, the connection
 * check result, the port number check and the save result. Being const, their values are compiled
 * into every assembly that reads them, so changing one means rebuilding those assemblies.
 */
namespace PELDEBEX.ServerCluster.Sync.Offline.Tool
{
    /// <summary>
    /// The messages the pages show.
    /// </summary>
    public static class Lang
    {
        public static class All
        {
            public const string ProgramContentLoadFail = "Failed to load config page!";
            public const string MessageBoxError = "Load Failed";
            public const string ConnectionVerifySuccess = "Authentication successful!";
            public const string ConnectionVerifyFail = "Failed to authenticate username and password!";
            public const string DestServerTcpPortMustBeNumber = "The server sync port must be a number!";
            public const string BtnSaveFinish = "Saved!";
            public const string BtnSaveFailed = "Failed to save!";
        }
    }
}
