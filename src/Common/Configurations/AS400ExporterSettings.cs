/*
 * Settings for the AS400 exporter that XmlSerializer maps from an AS400ExporterSettings root
 * element, one public field per child element of the same name. An element missing from the file
 * leaves its field at the default: false, 0 or null.
 */
using Common.Resources;
using System;
using System.Xml.Serialization;

namespace Common.Configurations
{
    [Serializable]
    [XmlRoot("AS400ExporterSettings")]
    public class AS400ExporterSettings
    {
        [XmlElement("HideConsole")]
        public bool HideConsole;

        /// <summary>
        /// Kept as text exactly as written in the file; no address parsing happens here.
        /// </summary>
        [XmlElement("AS400IpAddress")]
        public string AS400IpAddress;

        [XmlElement("AS400Port")]
        public int AS400Port;

        [XmlElement("AS400ExportStart")]
        public int AS400ExportStart;

        [XmlElement("AS400ExportRange")]
        public int AS400ExportRange;

        [XmlElement("EmailSleepInterval")]
        public int EmailSleepInterval;

        [XmlElement("AS400ExportTimeLimit")]
        public int AS400ExportTimeLimit;

        [XmlElement("AS400UserName")]
        public string AS400UserName;

        [XmlElement("AS400Password")]
        public string AS400Password;

        [XmlElement("EdiEmailAddress")]
        public string EdiEmailAddress;

        [XmlElement("EdiEmailPassword")]
        public string EdiEmailPassword;

        [XmlElement("GoogleImapAddress")]
        public string GoogleImapAddress;

        [XmlElement("GoogleImapPort")]
        public int GoogleImapPort;
    }
}
