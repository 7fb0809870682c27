/*
 * Sends mail through an SMTP server whose host and login come from setSMTPCredentials or the
 * public fields. It sends three kinds of mail: reports with file attachments, alerts carrying a
 * syslog message, and a test message. Each public send method passes fixed subject or body text to
 * sendMail. sendMail validates the recipients, attaches the files, sends, and returns a status
 * string instead of throwing. Failures are also logged and added to the main form's status list.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Text.RegularExpressions;

namespace Interface_Manager
{
   
    public class Emailer
    {
        private const string sendMessage = "Reports";
        private const string testMessage = "Test email from Interface Manager";
        private string testSubject = "Interface Manager Test Message";
        private string alertSubject = "BalancePoint Alert";

        public string SMTPServer = "";
        public string SMTPUserName = "";
        public string SMTPPassword = "";

        private string sEvent = null;
        
        public Emailer()
        {

        }

        public void setSMTPCredentials(string Server, string UserName, string Password)
        {
            SMTPServer = Server;
            SMTPUserName = UserName;
            SMTPPassword = Password;
        }

        /// <summary>
        /// Returns an invalid-address note, a sent confirmation with the time, or the exception
        /// message, so callers must read the text to tell which happened.
        /// </summary>
        private string sendMail(string mailTo, string mailFrom, FileInfo[] mailAttachments, 
            string mailSubject, string mailMessage)
        {
            
            try
            {
               
                // mailTo may hold several comma-separated addresses, and all of them must pass.
                Boolean goodAddress = ValidateEmailAddress(mailTo);
 
                if (!goodAddress)
                    return ("Invalid Recipient Email Address: " + mailTo);

                MailMessage mMessage = new MailMessage(mailFrom,mailTo,mailSubject, mailMessage);
                
                // check for any attachments (i.e. Reports)
                if (mailAttachments != null)
                {
                    foreach (FileInfo i in mailAttachments)
                    {
                        // Null entries in the array are skipped.
                        if (i != null)
                        {
                            Attachment attach = new Attachment(
                                i.FullName, "application/octet-stream");
                            mMessage.Attachments.Add(attach);
                        }
                    }
                }

                SmtpClient smtp = new SmtpClient(SMTPServer);
                smtp.UseDefaultCredentials = false;
                // The fields are always sent as credentials, and they hold empty strings if never
                // set.
                smtp.Credentials = new NetworkCredential(SMTPUserName, SMTPPassword);
                smtp.Send(mMessage);
                mMessage.Dispose();

                // hh is a 12-hour clock with no AM/PM marker.
                return ("Email sent to " + mailTo + " at " +
                    DateTime.Now.ToString("ddMMMyy hh:mm:ss"));
            }
            catch (Exception e)
            {
                sEvent = "Email Message Not Sent ";
                Logger.WriteLog(sEvent, "Error", 10);
                FrmMain.form.lbReportStatus.Items.Add(sEvent);
                sEvent = "Exception Message Is " + e.Message;
                Logger.WriteLog(sEvent, "Error", 10);
                FrmMain.form.lbReportStatus.Items.Add(sEvent);

                return e.Message;
            }           
        }

        public string reportMail(string SendTo, string SendFrom, FileInfo[] attachments, string subject)
        {            
            return sendMail(SendTo, SendFrom, attachments, subject, sendMessage);
        }

        public string alertMail(string SendTo, string SendFrom, string syslogMsg)
        {           
            return sendMail(SendTo, SendFrom, null, alertSubject, syslogMsg);
        }

        public string testMail(string testTo, string testFrom)
        {
            return sendMail(testTo, testFrom, null, testSubject, testMessage);
        }

        public static bool ValidateEmailAddress(string emailAddressString)
        {
            try
            {

                // use "," to separate emial addresses
                string[] Separator = { "," };
                // Splitting a null string throws; the catch rethrows it, and sendMail turns it
                // into its returned message.
                string[] eAddr = emailAddressString.Split(Separator, StringSplitOptions.None);
               
                Regex regex = new Regex(@"\w+@[a-zA-Z0-9_-]+?\.[a-zA-Z]{2,3}");
                
                bool valid = true;
                
                // verify one by one 
                foreach(string s in eAddr)
                    valid &= regex.IsMatch(s);
                    
                
                return valid;
            }
            catch (Exception)
            {
                throw;
            }
        }
   }


}
