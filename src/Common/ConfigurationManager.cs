/*
 * Loads the system, AS400, EDI and JDE settings from XML files and caches each in a static field
 * that all callers share. Each getter joins RootPath from the application's appSettings with that
 * file's name, passes the result to FileHelper.DeserializeConfiguration, and keeps what comes
 * back. A failed load returns null and leaves the field null, so the next call tries to read the
 * file again.
 */
using Common.Configurations;
using Common.Helpers;
using Common.Resources;
using System.Configuration;

namespace Common
{
    public class ConfigurationManager
    {
        /// <summary>
        /// Null means not yet loaded or last load failed; once set, the object is returned as is
        /// and edits to the file are not picked up.
        /// </summary>
        private static SystemSettings SystemConfigData;
        private static AS400ExporterSettings AS400ExporterConfigData;
        private static EdiExporterSettings EdiExporterConfigData;
        private static JdeExporterSettings JdeExporterConfigData;

        /// <summary>
        /// Read again on every access, and joined with no separator added, so the stored value and
        /// the file name together must form a valid path.
        /// </summary>
        public static string RootPath { get { return System.Configuration.ConfigurationManager.AppSettings["RootPath"]; } }

        public static SystemSettings GetSystemSettings()
        {
            if (SystemConfigData == null)
            {
                SystemConfigData = FileHelper.DeserializeConfiguration<SystemSettings>(ConfigurationManager.RootPath + FileResource.SystemSettings);
            }

            return SystemConfigData;
        }

        public static AS400ExporterSettings GetAS400ExporterSettings()
        {
            if (AS400ExporterConfigData == null)
            {
                AS400ExporterConfigData = FileHelper.DeserializeConfiguration<AS400ExporterSettings>(ConfigurationManager.RootPath + FileResource.AS400ExporterSettings);
            }

            return AS400ExporterConfigData;
        }

        public static EdiExporterSettings GetEdiExporterSettings()
        {
            if (EdiExporterConfigData == null)
            {
                EdiExporterConfigData = FileHelper.DeserializeConfiguration<EdiExporterSettings>(ConfigurationManager.RootPath + FileResource.EdiExporterSettings);
            }

            return EdiExporterConfigData;
        }

       

        public static JdeExporterSettings GetJdeExporterSettings()
        {
            if (JdeExporterConfigData == null)
            {
                JdeExporterConfigData = FileHelper.DeserializeConfiguration<JdeExporterSettings>(ConfigurationManager.RootPath + FileResource.JdeExporterSettings);
            }

            return JdeExporterConfigData;
        }

       

    }
}
