/*
 * Settings for the JDE exporter that XmlSerializer maps from a JdeExporterSettings root. Unlike
 * the AS400 settings, these are auto-properties, which XmlSerializer fills through their public
 * setters. Each property reads the child element of the same name. An element missing from the
 * file leaves its string null, its int 0 or its bool false.
 */
using Common.Resources;
using System;
using System.Xml.Serialization;

namespace Common.Configurations
{
    [Serializable]
    [XmlRoot("JdeExporterSettings")]
    public class JdeExporterSettings
    {

        [XmlElement("ExportFileDirectory")]
        public string ExportFileDirectory { get; set; }

        [XmlElement("ExportFilePath")]
        public string ExportFilePath { get; set; }

        [XmlElement("ItemMasterFileName")]
        public string ItemMasterFileName { get; set; }

        [XmlElement("ItemAvailabilityFileName")]
        public string ItemAvailabilityFileName { get; set; }

        [XmlElement("JDEExportDirectory")]
        public string JDEExportDirectory { get; set; }

        [XmlElement("JDEExportFilePath")]
        public string JDEExportFilePath { get; set; }

        /// <summary>
        /// Parsed as an integer, so a value that is not a number makes deserialization fail and the
        /// getter return null.
        /// </summary>
        [XmlElement("SeleniumTryLimit")]
        public int SeleniumTryLimit { get; set; }

        [XmlElement("SeleniumImplicitWait")]
        public int SeleniumImplicitWait { get; set; }

        /// <summary>
        /// The element must hold an XML boolean such as true or false.
        /// </summary>
        [XmlElement("SeleniumHeadless")]
        public bool SeleniumHeadless { get; set; }

        [XmlElement("ChromeExePath")]
        public string ChromeExePath { get; set; }

        [XmlElement("JDEUsername")]
        public string JDEUsername { get; set; }

        [XmlElement("JDEPassword")]
        public string JDEPassword { get; set; }

        [XmlElement("ItemMasterBrowser")]
        public string ItemMasterBrowser { get; set; }

        [XmlElement("ItemAvailabilityBrowser")]
        public string ItemAvailabilityBrowser { get; set; }

        [XmlElement("JDEUrl")]
        public string JDEUrl { get; set; }

        [XmlElement("JDEDataBrowserUrl")]
        public string JDEDataBrowserUrl { get; set; }

    }
}
