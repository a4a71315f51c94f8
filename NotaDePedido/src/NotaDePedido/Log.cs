using System.IO;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Layout;

namespace NotaDePedido
{
    /// <summary>
    /// Log del programa: NotaDePedido.log junto al ejecutable.
    /// </summary>
    public static class Log
    {
        private static ILog log;

        public static ILog getLog()
        {
            if (log == null)
            {
                FileAppender appender = new FileAppender();
                appender.File = Path.Combine(Path.GetDirectoryName(typeof(Log).Assembly.Location), "NotaDePedido.log");
                appender.Layout = new PatternLayout("%date %-5level %message%newline");
                // The file is opened only while writing, so it can be read while the program runs.
                appender.LockingModel = new FileAppender.MinimalLock();
                appender.ActivateOptions();
                BasicConfigurator.Configure(LogManager.GetRepository(typeof(Log).Assembly), appender);
                log = LogManager.GetLogger(typeof(Log));
            }
            return log;
        }
    }
}
