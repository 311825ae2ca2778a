namespace PELDEBEX.ServerCluster.Sync.Offline
{
    /// <summary>
    /// The offline sync service's tool proxy (tcp://host:port/offlinesync/tcp/toolproxy).
    /// </summary>
    public interface IOfflineSyncProcess
    {
        OfflineSyncProgress SyncProgress { get; }

        void StartSync();

        void StopSync();

        bool VerifyUser(string username, string password, bool isSyncAllUsers);
    }
}
