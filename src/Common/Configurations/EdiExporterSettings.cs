/*
 * Maps an empty EdiExporterSettings root; every element inside it is ignored.
 */
using Common.Resources;
using System;
using System.Xml.Serialization;

namespace Common.Configurations
{
    [Serializable]
    [XmlRoot("EdiExporterSettings")]
    public class EdiExporterSettings
    {
    }
}
