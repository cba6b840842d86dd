/*
 * Holds the SMTP and recipient settings for report emails, mapped by XmlSerializer from a
 * SystemSettings root.
 */
using Common.Resources;
using System;
using System.Xml.Serialization;

namespace Common.Configurations
{
    [Serializable]
    [XmlRoot("SystemSettings")]
    public class SystemSettings
    {
        [XmlElement("SmtpPort")]
        public int SmtpPort;

        [XmlElement("SmtpAddress")]
        public string SmtpAddress;

        [XmlElement("GeneratedEmailSenderAddress")]
        public string GeneratedEmailSenderAddress;

        /// <summary>
        /// Expects a GeneratedEmailRecipients element with one EmailRecipient child per address; if
        /// the element is absent, the array stays null.
        /// </summary>
        [XmlArray("GeneratedEmailRecipients")]
        [XmlArrayItem("EmailRecipient")]
        public string[] GeneratedEmailRecipients;
    }
}
