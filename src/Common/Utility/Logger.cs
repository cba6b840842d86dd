/*
 * Configures log4net once and passes messages to the "FileAppender" logger at four levels. The
 * static constructor runs on first use of the class.
 */
using Common.Resources;
using log4net;
using log4net.Config;
using System;
using System.IO;
using System.Reflection;

namespace Common.Utility
{
    public static class Logger
    {
        static ILog LogWriter;

        /// <summary>
        /// The main executable uses the shared log settings file; any other entry assembly uses its
        /// own file, named from the assembly name plus LogConfigBaseName. ConfigureAndWatch then
        /// reloads logging whenever that file changes.
        /// </summary>
        static Logger()
        {
            LogWriter = LogManager.GetLogger("FileAppender");

            string ConfigPath = String.Empty;
            string CurrentAssemblyName = Assembly.GetEntryAssembly().GetName().Name;

            if (CurrentAssemblyName == CommonResource.MainExeAssemlyName)
            {
                ConfigPath = FileResource.ConfigDirectory + "/" + FileResource.LogSettings;
            }
            else
            {
                ConfigPath = FileResource.ConfigDirectory + "/" + CurrentAssemblyName + FileResource.LogConfigBaseName;
            }

            XmlConfigurator.ConfigureAndWatch(new FileInfo(ConfigPath));
        }

        /// <summary>
        /// Messages are trimmed before logging, so a null message throws a NullReferenceException.
        /// </summary>
        public static void WriteInfo(string Info)
        {
            LogWriter.Info(Info.Trim());
        }

        public static void WriteError(string ErrorMsg)
        {
            LogWriter.Error(ErrorMsg.Trim());
        }

        public static void WriteWarning(string WarnMsg)
        {
            LogWriter.Warn(WarnMsg.Trim());
        }

        public static void WriteFatal(string FatalMsg)
        {
            LogWriter.Fatal(FatalMsg.Trim());
        }
    }
}
