/*
 * Tests the XML configuration helpers: a round trip of JDE settings through a temp file followed
 * by deletion, and a truncated document that must yield null plus a logged exception. GUID-based
 * file names keep runs from colliding.
 */
using Common.Configurations;
using Common.Helpers;
using System;
using System.IO;
using Xunit;

namespace Common.Tests
{
    public class FileHelperTests
    {
        [Fact]
        public void SerializedConfigurationReadsBackAndIsDeleted()
        {
            string FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            JdeExporterSettings Settings = new JdeExporterSettings { JDEUrl = "http://localhost/jde", SeleniumTryLimit = 4, SeleniumHeadless = true };

            FileHelper.SerializeConfiguration(FilePath, Settings);
            // Reading the same file back checks that string, integer and boolean fields survive
            // serialization.
            JdeExporterSettings Read = FileHelper.DeserializeConfiguration<JdeExporterSettings>(FilePath);

            Assert.Equal("http://localhost/jde", Read.JDEUrl);
            Assert.Equal(4, Read.SeleniumTryLimit);
            Assert.True(Read.SeleniumHeadless);

            FileHelper.DeleteFile(FilePath);

            Assert.False(File.Exists(FilePath));
        }

        [Fact]
        public void MalformedConfigurationIsNullAndLogged()
        {
            string FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // The document stops after an opening tag, so XML parsing fails partway through.
            File.WriteAllText(FilePath, "<JdeExporterSettings><JDEUrl>");

            JdeExporterSettings Read = FileHelper.DeserializeConfiguration<JdeExporterSettings>(FilePath);
            File.Delete(FilePath);

            // DeserializeConfiguration must return null rather than throw, and log the
            // InvalidOperationException as FATAL.
            Assert.Null(Read);
            Assert.Contains("FATAL System Threw Exception 'System.InvalidOperationException: There is an error in XML document", TestLog.Read());
        }
    }
}
