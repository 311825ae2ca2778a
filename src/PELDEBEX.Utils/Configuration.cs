using System.IO;
using Microsoft.Extensions.Configuration;

namespace PELDEBEX.Utils.Configuration
{
    public static class GlobalConfigurationUtils
    {
        public static IConfiguration Configuration { get; private set; }

        /// <summary>Loads the application settings from the JSON that the program embeds (appsettings.json).</summary>
        public static void InitConfiguration(byte[] appSettings)
        {
            Configuration = new ConfigurationBuilder().AddJsonStream(new MemoryStream(appSettings)).Build();
        }
    }
}
