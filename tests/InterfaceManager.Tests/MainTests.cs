/*
 * Checks, through the one shared main window, that start-up loads the working folder's config file
 * and that OK in the Configuration dialog saves edits which a second FrmMain reads back unchanged.
 * It also checks that Cancel leaves the settings as they were and that the Help and About dialogs
 * open and close. Every UI step goes through MainWindow.Run or OpenDialog so it happens on the
 * form's own thread. Results are read back from list boxes, the mail listener and the saved file.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace Interface_Manager.Tests
{
    /// <summary>
    /// Shares one MainWindow fixture with the other test classes of this collection, so xUnit runs
    /// them one after another and all of them see the same form and config file.
    /// </summary>
    [Collection("Main window")]
    public class MainTests
    {
        private readonly MainWindow main;

        public MainTests(MainWindow main)
        {
            this.main = main;
        }

        [Fact]
        public void StartLoadsTheConfigFileOfTheWorkingFolder()
        {
            Assert.Contains("Status:  Configuration File successfully loaded", main.Items("lbReportStatus"));
            // The config file's one event, Hourly at StartHour:00 with report group None and email
            // group Ops, shows as this single summary line; with StartHour 9 it reads "Hourly
            // 9:00  None  Ops".
            Assert.Equal(new[] { "Hourly      " + main.StartHour + ":00  None  Ops" }, main.LoadedSchedule);
            Assert.Contains("Status:  Syslog Reciever Initialized", main.Items("lbSyslogStatus"));
        }

        [Fact]
        public void ConfigurationOkSavesTheConfigFileAndCancelChangesNothing()
        {
            // Mails are counted before editing so WaitForMail returns the first message sent after
            // this point, here the SMTP test mail.
            int mails = main.MailCount();
            main.Configure(config =>
            {
                // The SMTP test is pressed before any edit, so the test mail uses the settings
                // loaded from the file, whose SendTo is the admin address checked below.
                MainWindow.Press(config, "btnSmtpTest");
                MainWindow.Set(config, "txtSmtpPassword", "n3w Pass");
                MainWindow.Set(config, "txtEmailGroup", "Managers");
                // An invalid address is offered first to check that the dialog rejects it with a
                // status line; the valid one is added after.
                MainWindow.Set(config, "txtEmailSendTo", "not an address");
                MainWindow.Set(config, "txtEmailSendFrom", "im@example.com");
                MainWindow.Press(config, "btnEmailAdd");
                Assert.Equal("Error:  Invalid email address", MainWindow.Find(config, "lblConfigStatus").Text);
                MainWindow.Set(config, "txtEmailSendTo", "boss@sales-2.example.com");
                MainWindow.Press(config, "btnEmailAdd");
                MainWindow.Set(config, "txtReportGroup", "Sales");
                MainWindow.Set(config, "txtReportName", "Orders");
                MainWindow.Set(config, "txtReportURL", "http://127.0.0.1:9/orders");
                MainWindow.Press(config, "btnReportAdd");
                MainWindow.Set(config, "txtEventName", "Month end");
                MainWindow.Set(config, "cbEventType", "Monthly");
                MainWindow.Set(config, "cbEventTime", "06:00");
                // The day carries a leading space as the combo box lists it, because Set selects
                // only an exact match.
                MainWindow.Set(config, "cbEventDate", " 5");
                MainWindow.Set(config, "cbEventReportGroup", "Sales");
                MainWindow.Set(config, "cbEventEmailGroup", "Managers");
                MainWindow.Press(config, "btnEventAdd");
            });

            string test = main.WaitForMail(mails);
            Assert.Equal("Interface Manager Test Message", MainWindow.Subject(test));
            Assert.Contains("To: admin@example.com", test);
            Assert.Equal("Monthly     5  06:00  Sales  Managers", main.Items("lbEventSummary").Last());
            XElement saved = XDocument.Load("InterfaceManager.cfg").Root;
            // The saved password must differ from the plain text, while the reread below must give
            // the plain text back.
            Assert.NotEqual("n3w Pass", saved.Element("smtpconfig").Element("Password").Value);
            // Only the valid address ended up in the Managers group.
            Assert.Equal(new[] { "boss@sales-2.example.com" }, saved.Elements("emailgroup").Where(g => g.Element("Group").Value == "Managers").Select(g => g.Element("SendTo").Value));

            FrmMain reread = main.Run(() =>
            {
                FrmMain fresh = new FrmMain();                          // Not shown, so it binds no port
                FrmMain.form = main.Form;
                // LoadConfigFile is private, so it is called by reflection to read the saved file
                // into the fresh form.
                typeof(FrmMain).GetMethod("LoadConfigFile", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(fresh, null);
                return fresh;
            });
            Assert.Equal("n3w Pass", reread.smtpPassword);
            Assert.Equal("127.0.0.1", reread.smtpServer);
            // Lists are compared by joining key fields into strings, so order and content must
            // match item for item.
            Assert.Equal(main.Form.EmailGroups.Select(g => g.Group + g.SendTo), reread.EmailGroups.Select(g => g.Group + g.SendTo));
            Assert.Equal(main.Form.ReportGroups.Select(r => r.Name + r.URL), reread.ReportGroups.Select(r => r.Name + r.URL));
            Assert.Equal(main.Form.MyEvents.Select(e => e.Name + e.EventDate + e.EventDay), reread.MyEvents.Select(e => e.Name + e.EventDate + e.EventDay));
            Assert.Equal(main.Form.repeatSyslogMsgToAdr, reread.repeatSyslogMsgToAdr);
            // The fresh form is disposed on the UI thread that created it.
            main.Run(() => reread.Dispose());

            FrmConfig cancelled = main.OpenDialog<FrmConfig>("configurationToolStripMenuItem");
            main.Run(() =>
            {
                MainWindow.Set(cancelled, "txtSmtpServer", "mail.example.com");
                MainWindow.Press(cancelled, "btnCancel");
            });
            main.WaitForStatus("lbReportStatus", "Status:  Group Configuration Window Cancelled");
            Assert.Equal("127.0.0.1", main.Form.smtpServer);
        }

        [Fact]
        public void HelpContentsAndAboutOpenAndClose()
        {
            FrmHelp help = main.OpenDialog<FrmHelp>("alertsHelpToolStripMenuItem");
            // The help text is read on the UI thread and must mention the hourly timing.
            Assert.Contains("ten past each hour", main.Run(() => MainWindow.Find(help, "txtHelp").Text));
            main.Run(() => MainWindow.Press(help, "btnClose"));
            // Closing is polled through OpenForms rather than checked once, which gives the modal
            // dialog time to close after the click returns.
            MainWindow.Wait(() => !main.Run(() => Application.OpenForms.OfType<FrmHelp>().Any(f => f.Visible)), "Help to close");

            FrmAbout about = main.OpenDialog<FrmAbout>("aboutToolStripMenuItem");
            Assert.Equal("Version 2.5.3", main.Run(() => MainWindow.Find(about, "lblVersion").Text));
            main.Run(() => MainWindow.Press(about, "btnOK"));
            MainWindow.Wait(() => !main.Run(() => Application.OpenForms.OfType<FrmAbout>().Any(f => f.Visible)), "About to close");
        }
    }
}
