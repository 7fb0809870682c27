/*
 * Tests the syslog receiver by sending UDP datagrams to loopback port 514. Error alerts must be
 * mailed, appended to bpAlerts.txt in the alerts folder and forwarded to 127.0.0.2. Filtered
 * warnings must only add a status line, and a message with no leading priority must be reported as
 * unrecognized. The constructor checks the enable box before every test, so the receiver is on
 * whatever order the tests run in.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace Interface_Manager.Tests
{
    [Collection("Main window")]
    public class SyslogTests
    {
        private readonly MainWindow main;

        public SyslogTests(MainWindow main)
        {
            this.main = main;
            main.Run(() => ((CheckBox)MainWindow.Find(main.Form, "ckbSyslogEnable")).Checked = true);
        }

        private static void Send(string message)
        {
            using (UdpClient sender = new UdpClient())
                sender.Send(Encoding.ASCII.GetBytes(message), message.Length, "127.0.0.1", 514);
        }

        [Fact]
        public void ErrorAlertsAreMailedLoggedAndForwarded()
        {
            string[] alerts = { "<11> 10Dec26-22:00:01 ERROR Disk 1 failed", "<11> 10Dec26-22:00:02 ERROR Disk 2 failed" };
            main.Configure(config => MainWindow.Set(config, "txtForwardToAddr", "127.0.0.2"));
            IPEndPoint from = null;
            while (main.Forwarded.Available > 0)                    // What earlier tests forwarded
                main.Forwarded.Receive(ref from);

            foreach (string alert in alerts)
            {
                int mails = main.MailCount();
                Send(alert);
                // Each alert is sent only after the previous alert's mail has arrived, so mails
                // pair with alerts in order.
                string mail = main.WaitForMail(mails);
                Assert.Equal("BalancePoint Alert", MainWindow.Subject(mail));
                Assert.Contains(alert, mail);
                // Receive blocks for up to the fixture's 30-second timeout.
                Assert.Equal(alert, Encoding.ASCII.GetString(main.Forwarded.Receive(ref from)));
            }

            main.Run(() => { });                                    // The alert is logged after it is mailed
            string[] logged = File.ReadAllLines(Path.Combine(main.AlertsDir, "bpAlerts.txt"));
            // Only the last two log lines are compared, since earlier tests may have logged alerts
            // before.
            Assert.Equal(alerts, logged.Skip(logged.Length - alerts.Length));
        }

        [Fact]
        public void FilteredWarningsAreNotMailed()
        {
            main.Configure(config => ((CheckBox)MainWindow.Find(config, "ckbFilterWarn")).Checked = true);
            int mails = main.MailCount();
            // Counting first means the wait ends only on the line this message adds.
            int filtered = main.Items("lbSyslogStatus").Count(line => line == "Status:  Filtered Syslog Message");

            Send("<12> 10Dec26-22:00:03 WARN Fan speed low");

            main.WaitForStatus("lbSyslogStatus", "Status:  Filtered Syslog Message", filtered + 1);
            // The mail count is checked only after the filtered line appears.
            Assert.Equal(mails, main.MailCount());
        }

        [Fact]
        public void AMessageWithoutPriIsUnrecognized()
        {
            int unrecognized = main.Items("lbSyslogStatus").Count(line => line == "Error:  Unrecognized Syslog PRI Recieved");

            // The text has no leading <n> priority.
            Send("Disk 3 failed");

            main.WaitForStatus("lbSyslogStatus", "Error:  Unrecognized Syslog PRI Recieved", unrecognized + 1);
        }
    }
}
