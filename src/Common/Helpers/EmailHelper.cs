/*
 * Sends an email with generated report files attached, using the SMTP server, sender and
 * recipients from the system settings. Each send builds a new message and client in static fields,
 * sends, and then disposes both in a finally block through DisposeClient. Errors are logged and
 * not rethrown, so callers cannot tell whether a send succeeded.
 */
using Common.Configurations;
using System;
using System.IO;
using System.Net.Mail;

namespace Common.Helpers
{
    public static class EmailHelper
    {
        /// <summary>
        /// Shared across all calls and valid only during one send; DisposeClient sets both back to
        /// null.
        /// </summary>
        static SmtpClient Client;
        static MailMessage Mail;
        /// <summary>
        /// Fetched through ConfigurationManager on every access, so it returns the cached settings
        /// object, or null if loading failed.
        /// </summary>
        static SystemSettings SystemConfig { get { return ConfigurationManager.GetSystemSettings(); } }

        /// <summary>
        /// Disposing the message also disposes its attachments, which releases the handles on the
        /// report files; errors here are written to the console only.
        /// </summary>
        static void DisposeClient()
        {
            try
            {
                if (Mail != null)
                {
                    Mail.Dispose();
                    Mail = null;
                }

                if (Client != null)
                {
                    Client.Dispose();
                    Client = null;
                }
            }
            catch(Exception EX)
            {
                Console.WriteLine(EX.StackTrace);
            }
           
        }

        /// <summary>
        /// Single-attachment overload. It throws nothing: any failure, such as a missing report
        /// file or a null recipient list, goes to the log.
        /// </summary>
        public static void SendGeneratedReportEmail(string ReportPath)
        {
            try
            {
                Mail = new MailMessage();
                Mail.From = new MailAddress(SystemConfig.GeneratedEmailSenderAddress);

                foreach (string Recipient in SystemConfig.GeneratedEmailRecipients)
                {
                    Mail.To.Add(Recipient);
                }

                // The subject is chosen from the file name without extension, using a
                // case-sensitive match: for example, "ORDERS_TESL.csv" gives "Privibex EDI", while
                // "orders_tesl.csv" and "ORDERS.csv" give "Lorneren EDI".
                string FileName = Path.GetFileNameWithoutExtension(ReportPath);

                if (FileName.Contains("TESL") || FileName.Contains("PRIVIBEX"))
                {
                    Mail.Subject = "Privibex EDI";
                }
                else
                {
                    Mail.Subject = "Lorneren EDI";
                }

                // The Attachment constructor opens the file at this point, so a missing path fails
                // here, before the client is ever created.
                Mail.Attachments.Add(new Attachment(ReportPath));

                Client = new SmtpClient(SystemConfig.SmtpAddress);
                Client.Port = SystemConfig.SmtpPort;
                Client.Send(Mail);

            }
            catch (Exception EX)
            {
                LoggingHelper.LogException(EX);
            }
            finally
            {
                DisposeClient();
            }
        }

        /// <summary>
        /// Two-attachment overload. The subject depends only on the CSV name, so the name of the
        /// TXT file never affects it.
        /// </summary>
        public static void SendGeneratedReportEmail(string CsvPath, string TxtPath)
        {
            try
            {
                Mail = new MailMessage();
                Mail.From = new MailAddress(SystemConfig.GeneratedEmailSenderAddress);

                foreach (string Recipient in SystemConfig.GeneratedEmailRecipients)
                {
                    Mail.To.Add(Recipient);
                }

                string FileName = Path.GetFileNameWithoutExtension(CsvPath);

                if (FileName.Contains("TESL") || FileName.Contains("PRIVIBEX"))
                {
                    Mail.Subject = "Privibex EDI";
                }
                else
                {
                    Mail.Subject = "Lorneren EDI";
                }


                Mail.Attachments.Add(new Attachment(CsvPath));
                Mail.Attachments.Add(new Attachment(TxtPath));

                Client = new SmtpClient(SystemConfig.SmtpAddress);
                Client.Port = SystemConfig.SmtpPort;
                Client.Send(Mail);

            }
            catch (Exception EX)
            {
                LoggingHelper.LogException(EX);
            }
            finally
            {
                DisposeClient();
            }
        }
        
    }
}
