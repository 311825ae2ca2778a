using Microsoft.Extensions.Logging;
using PELDEBEX.Utils.Configuration;

namespace PELDEBEX.Utils.LogProvider
{
    public static class LogProviderUtils
    {
        public static ILoggerFactory LoggerFactory { get; private set; }

        /// <summary>Console logging, set up from the "Logging" section of the application settings.</summary>
        public static void InitLogging()
        {
            LoggerFactory = Microsoft.Extensions.Logging.LoggerFactory.Create(builder => builder
                .AddConfiguration(GlobalConfigurationUtils.Configuration.GetSection("Logging"))
                .AddSimpleConsole());
        }
    }
}
