/*
 * Provides the shared log4net logger and an init routine that points the file appender named
 * TraceAppender at ParameterConst.logSaveSpace. The assembly attribute tells log4net to read its
 * XML configuration. init changes the path only when that appender is a FileAppender and the
 * configured path is not empty.
 */
using System;
using System.Reflection;
using log4net.Repository;
using log4net.Appender;
using log4net;

[assembly: log4net.Config.XmlConfigurator(Watch = false)]

namespace JointVideoSound
{
    public class Loggers
    {
        //log4net初期化
        public static void init()
        {
            foreach (ILoggerRepository repository in LogManager.GetAllRepositories())
            {
                foreach (IAppender appender in repository.GetAppenders())
                {
                    // Appenders with other names, and a TraceAppender that is not a FileAppender,
                    // are left unchanged.
                    if (appender.Name.Equals("TraceAppender"))
                    {
                        var log = appender as FileAppender;
                        if ((log != null)
                            && (!string.IsNullOrEmpty(ParameterConst.logSaveSpace)))
                        {
                            //ファイル出力先再設定
                            log.File = ParameterConst.logSaveSpace;
                            // ActivateOptions applies the new File path. Without it, the appender
                            // keeps its earlier settings.
                            log.ActivateOptions();
                        }
                    }
                }
            }
        }

        //ログ出力クラス＆保持情報
        public static readonly ILog Logger = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        private static Assembly entryAsm = Assembly.GetEntryAssembly();//実行Assembly
    }
}
