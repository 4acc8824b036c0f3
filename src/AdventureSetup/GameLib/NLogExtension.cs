/*
 * Configures NLog so all loggers at or above the configured level write to the console and the
 * configured file.
 */
using Config;
using NLog;

namespace GameLib
{
    public static class NLogExtension
    {
        public static void ConfigureNLog(LogConfig configIn)
        {
            LogManager.Setup().LoadConfiguration(builder => builder.ForLogger().FilterMinLevel(LogLevel.FromString(configIn.minLevel)).WriteToConsole().WriteToFile(configIn.fileName));
        }
    }
}
