using log4net;
using log4net.Config;

namespace Alpha.Util.Log
{
    /// <summary>
    /// The add-on's log, on log4net: the settings of the program's .config when it has a log4net
    /// section, else every message to the console.
    /// </summary>
    public static class MyLog
    {
        private static ILog log;

        public static ILog getLog()
        {
            if (log == null)
            {
                if (!LogManager.GetRepository().Configured)
                {
                    XmlConfigurator.Configure();
                    if (!LogManager.GetRepository().Configured)
                        BasicConfigurator.Configure();
                }
                log = LogManager.GetLogger("Complementos");
            }
            return log;
        }
    }
}
