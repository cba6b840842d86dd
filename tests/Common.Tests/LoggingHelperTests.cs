/*
 * Checks that log calls write their formatted texts to the shared log at INFO, ERROR and FATAL
 * levels, and that texts come from the resource files.
 */
using Common.Helpers;
using Common.Resources;
using System;
using System.Resources;
using Xunit;

namespace Common.Tests
{
    public class LoggingHelperTests
    {
        [Fact]
        public void MessagesReachTheLogFileAtTheirLevel()
        {
            // A fresh GUID makes each run's entries unique in the shared log file.
            string Id = Guid.NewGuid().ToString();

            // The arguments fill the resource's placeholders in order: 12 and the GUID.
            LoggingHelper.LogMessage(LogResource.ItemsReceived, 12, Id);
            LoggingHelper.LogError(LogResource.ItemsExportFailed, Id);
            LoggingHelper.LogException(new InvalidOperationException(Id));

            string Log = TestLog.Read();
            Assert.Contains("INFO Received '12' Items from '" + Id + "'", Log);
            Assert.Contains("ERROR Failed to export '" + Id + "'", Log);
            Assert.Contains("FATAL System Threw Exception 'System.InvalidOperationException: " + Id, Log);
        }

        [Fact]
        public void TextsComeFromTheResourceFiles()
        {
            // Reads the CommonResource resource set by base name from the assembly that holds
            // LogResource.
            ResourceManager CommonTexts = new ResourceManager("Common.Resources.CommonResource", typeof(LogResource).Assembly);

            Assert.Equal("System Started", LogResource.SystemStarted);
            Assert.Equal("/SystemSettings.xml", FileResource.SystemSettings);
            // The key name is used exactly as it is spelled in the resource file.
            Assert.Equal("AS400Cupboard.EXE", CommonTexts.GetString("MainExeAssemlyName"));
        }
    }
}
