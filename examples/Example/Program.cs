/*
 * Command-line entry point that mails a generated report and logs the run. It checks for one or
 * two arguments, loads the system, AS400, EDI and JDE settings and prints their key values. It
 * then logs a start message, mails the report (with the optional text report when given) and logs
 * a stop message.
 */
using Common;
using Common.Configurations;
using Common.Helpers;
using Common.Resources;
using System;

namespace Example
{
    public static class Program
    {
        public static int Main(string[] Args)
        {
            // Any count other than one or two arguments prints usage and exits with code 1 before
            // any settings are loaded or anything is logged.
            if (Args.Length < 1 || Args.Length > 2)
            {
                Console.WriteLine("Usage: Example <report> [<txt report>]");
                return 1;
            }

            SystemSettings SystemConfig = ConfigurationManager.GetSystemSettings();
            AS400ExporterSettings AS400 = ConfigurationManager.GetAS400ExporterSettings();
            EdiExporterSettings Edi = ConfigurationManager.GetEdiExporterSettings();
            JdeExporterSettings Jde = ConfigurationManager.GetJdeExporterSettings();

            Console.WriteLine("SMTP server: {0}:{1}, recipients: {2}", SystemConfig.SmtpAddress, SystemConfig.SmtpPort, string.Join(", ", SystemConfig.GeneratedEmailRecipients));
            Console.WriteLine("AS400: {0}:{1}", AS400.AS400IpAddress, AS400.AS400Port);
            // Only whether EDI settings loaded is printed, not any of their values.
            Console.WriteLine("EDI exporter settings loaded: {0}", Edi != null);
            Console.WriteLine("JDE: {0}", Jde.JDEUrl);

            LoggingHelper.LogMessage(LogResource.SystemStarted);

            // One argument mails the CSV report alone; two mail both paths in one message.
            if (Args.Length == 1)
            {
                EmailHelper.SendGeneratedReportEmail(Args[0]);
            }
            else
            {
                EmailHelper.SendGeneratedReportEmail(Args[0], Args[1]);
            }

            LoggingHelper.LogMessage(LogResource.SystemStopped);
            return 0;
        }
    }
}
