/*
 * Checks that the configuration manager reads the expected values from the settings files and
 * caches the system settings between calls.
 */
using Common.Configurations;
using Xunit;

namespace Common.Tests
{
    public class ConfigurationManagerTests
    {
        [Fact]
        public void SettingsLoadFromRootPath()
        {
            SystemSettings SystemConfig = ConfigurationManager.GetSystemSettings();
            AS400ExporterSettings AS400 = ConfigurationManager.GetAS400ExporterSettings();
            JdeExporterSettings Jde = ConfigurationManager.GetJdeExporterSettings();

            Assert.Equal("localhost", SystemConfig.SmtpAddress);
            Assert.Equal(2525, SystemConfig.SmtpPort);
            Assert.Equal("reports@example.com", SystemConfig.GeneratedEmailSenderAddress);
            // Recipients are compared in order, so their order in the settings file matters.
            Assert.Equal(new[] { "sales@example.com", "warehouse@example.com" }, SystemConfig.GeneratedEmailRecipients);
            Assert.Equal("localhost", AS400.AS400IpAddress);
            Assert.Equal(7, AS400.AS400ExportRange);
            Assert.Equal(3, Jde.SeleniumTryLimit);
            Assert.True(Jde.SeleniumHeadless);
            Assert.NotNull(ConfigurationManager.GetEdiExporterSettings());
            // Assert.Same requires the same instance back, so the settings are cached rather than
            // reread on each call.
            Assert.Same(SystemConfig, ConfigurationManager.GetSystemSettings());
        }
    }
}
