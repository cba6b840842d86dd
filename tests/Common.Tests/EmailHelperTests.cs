/*
 * Tests report mailing against a local test SMTP server started on the configured port. Each test
 * writes a small CSV into the temp folder and checks the received message's subject, recipients
 * and attachment names. A third test sends with no server listening and expects the failure in the
 * shared log rather than an exception.
 */
using Common.Helpers;
using netDumbster.smtp;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Common.Tests
{
    public class EmailHelperTests
    {
        /// <summary>
        /// Writes a fixed two-line CSV under the given name in the temp folder, overwriting any
        /// earlier file, and returns its full path.
        /// </summary>
        static string WriteReport(string Name)
        {
            string ReportPath = Path.Combine(Path.GetTempPath(), Name);
            File.WriteAllText(ReportPath, "Item;Quantity\nA100;4\n");
            return ReportPath;
        }

        [Fact]
        public void ReportIsMailedToTheRecipients()
        {
            // Listening on the configured SMTP port makes the helper send to this server;
            // disposing it frees the port for the next test.
            using (SimpleSmtpServer Server = SimpleSmtpServer.Start(ConfigurationManager.GetSystemSettings().SmtpPort))
            {
                EmailHelper.SendGeneratedReportEmail(WriteReport("TESL_20261211.csv"));

                SmtpMessage Mail = Assert.Single(Server.ReceivedEmail);
                // The expected subject depends on the report's file name, so this name must keep
                // its prefix.
                Assert.Equal("Privibex EDI", Mail.Headers["Subject"]);
                Assert.Equal(new[] { "sales@example.com", "warehouse@example.com" }, Mail.ToAddresses.Select(Address => Address.ToString()));
                Assert.Contains("TESL_20261211.csv", Mail.Data);
            }
        }

        [Fact]
        public void CsvAndTxtAreMailedTogether()
        {
            using (SimpleSmtpServer Server = SimpleSmtpServer.Start(ConfigurationManager.GetSystemSettings().SmtpPort))
            {
                // Both files go into one message, so exactly one mail is expected.
                EmailHelper.SendGeneratedReportEmail(WriteReport("LORN_20261211.csv"), WriteReport("LORN_20261211.txt"));

                SmtpMessage Mail = Assert.Single(Server.ReceivedEmail);
                Assert.Equal("Lorneren EDI", Mail.Headers["Subject"]);
                Assert.Contains("LORN_20261211.csv", Mail.Data);
                Assert.Contains("LORN_20261211.txt", Mail.Data);
            }
        }

        [Fact]
        public void FailureIsLoggedNotThrown()
        {
            // No server is started here, so the send fails; the call must return normally and the
            // SmtpException must appear as a FATAL log entry.
            EmailHelper.SendGeneratedReportEmail(WriteReport("TESL_20261212.csv"));

            Assert.Contains("FATAL System Threw Exception 'System.Net.Mail.SmtpException", TestLog.Read());
        }
    }
}
