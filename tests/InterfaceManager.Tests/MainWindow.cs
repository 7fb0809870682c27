/*
 * Starts the program once for all tests by writing a config file into a fresh temporary working
 * folder, starting a fake SMTP server and a UDP receiver for forwarded alerts, and then running
 * FrmMain on its own STA thread until it is shown. Tests then drive the form only through Run,
 * which marshals work onto that thread with Invoke. Helpers find controls by name, set them, press
 * buttons, open menu dialogs and poll with Wait. Received mails are kept in Mails, which the SMTP
 * thread appends to and tests read, both under its lock.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Interface_Manager.Tests
{
    /// <summary>
    /// One shown FrmMain for all tests, as the program starts it: it binds UDP 514 when it loads, so a second one could not.
    /// Its working folder holds the InterfaceManager.cfg it loads; an SMTP listener on 127.0.0.1:25 keeps what it is sent.
    /// </summary>
    public class MainWindow
    {
        /// <summary>
        /// A new GUID per fixture keeps the folders of separate runs apart.
        /// </summary>
        public readonly string WorkDir = Path.Combine(Path.GetTempPath(), "InterfaceManagerTests-" + Guid.NewGuid().ToString("N"));
        public readonly string AlertsDir;
        public readonly int StartHour;
        /// <summary>
        /// The event summary as shown right after start, before any test changes it.
        /// </summary>
        public readonly List<string> LoadedSchedule;
        public readonly List<string> Mails = new List<string>();
        public readonly UdpClient Forwarded = new UdpClient();  // A forward-to address: bound all along, or what FrmMain forwards there comes back to it
        public readonly FrmMain Form;
        private readonly TcpListener smtp = new TcpListener(IPAddress.Loopback, 25);

        public MainWindow()
        {
            while (DateTime.Now.Minute >= 58)               // The schedule test ticks within the hour of the config file's event
                Thread.Sleep(1000);
            // StartHour is read only after the wait, so a start at 9:58 waits until 10:00 and the
            // event written below is for 10:00.
            StartHour = DateTime.Now.Hour;
            AlertsDir = Path.Combine(WorkDir, "alerts");
            Directory.CreateDirectory(AlertsDir);
            // The working folder is changed before the config file is written by relative name and
            // before the form is built, so the form loads this file.
            Directory.SetCurrentDirectory(WorkDir);
            // The password is written through Cipher.Encrypt; the one event is Hourly at
            // StartHour:00, and alerts log to AlertsDir with no forward address and all filters
            // off.
            File.WriteAllText("InterfaceManager.cfg",
                "<configuration><smtpconfig><ServerName>127.0.0.1</ServerName><UserName>im</UserName><Password>" + Cipher.Encrypt("secret") +
                "</Password><SendFrom>im@example.com</SendFrom><SendTo>admin@example.com</SendTo></smtpconfig>" +
                "<emailgroup><Group>Ops</Group><SendTo>ops@example.com</SendTo><SendFrom>im@example.com</SendFrom></emailgroup>" +
                "<events><Name>Odd</Name><EventType>Hourly</EventType><EventTime>" + StartHour + ":00</EventTime><EventDay></EventDay>" +
                "<EventDate></EventDate><ReportGroup>None</ReportGroup><EmailGroup>Ops</EmailGroup></events>" +
                "<alertconfig><EmailTo>Ops</EmailTo><AlertsLogDirectory>" + AlertsDir + "</AlertsLogDirectory><ForwardToAddr></ForwardToAddr>" +
                "<FilterInfo>False</FilterInfo><FilterWarn>False</FilterWarn><FilterCrit>False</FilterCrit><FilterContains>False</FilterContains>" +
                "<FilterContainsText></FilterContainsText></alertconfig></configuration>");

            Forwarded.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            Forwarded.Client.Bind(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 514));
            // A receive that gets nothing within 30 seconds throws, failing the test instead of
            // hanging it.
            Forwarded.Client.ReceiveTimeout = 30000;
            smtp.Start();
            // Background threads let the test process exit while they block in accept or in the
            // message loop.
            new Thread(ServeSmtp) { IsBackground = true }.Start();

            // Set from Shown, which follows Load, so the form has loaded its config before the
            // fixture returns.
            ManualResetEvent shown = new ManualResetEvent(false);
            Thread ui = new Thread(() =>
            {
                FrmMain main = new FrmMain();
                main.Shown += (s, e) => shown.Set();
                Application.Run(main);
            });
            // WinForms needs an STA thread, and Application.Run gives the form the message loop
            // that Invoke posts to.
            ui.SetApartmentState(ApartmentState.STA);
            ui.IsBackground = true;
            ui.Start();
            Assert.True(shown.WaitOne(60000), "FrmMain was not shown");
            Form = FrmMain.form;
            LoadedSchedule = Items("lbEventSummary");
        }

        /// <summary>
        /// Invoke runs the delegate on the form's thread and blocks until it returns, so controls
        /// are touched only there and results come back to the test thread.
        /// </summary>
        public T Run<T>(Func<T> func) => (T)Form.Invoke(func);

        public void Run(Action action) => Form.Invoke(action);

        /// <summary>
        /// Searches all nested controls by name; Single throws when none or more than one match, so
        /// a renamed control fails the test at once.
        /// </summary>
        public static Control Find(Control parent, string name) => parent.Controls.Find(name, true).Single();

        /// <summary>
        /// Items are copied to strings on the UI thread so the list cannot change while the test
        /// reads it.
        /// </summary>
        public List<string> Items(string listBox) => Run(() => ((ListBox)Find(Form, listBox)).Items.Cast<object>().Select(i => i.ToString()).ToList());

        public static void Wait(Func<bool> done, string what)
        {
            // Polls every 50 ms for up to 30 seconds and fails with the awaited thing's name on
            // timeout.
            DateTime until = DateTime.Now.AddSeconds(30);
            while (!done())
            {
                Assert.True(DateTime.Now < until, "Timed out waiting for " + what);
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Counts lines containing the text, not equal to it, and waits for at least count of them;
        /// callers pass an earlier count plus one to wait for a new line.
        /// </summary>
        public void WaitForStatus(string listBox, string line, int count = 1) =>
            Wait(() => Items(listBox).Count(i => i.Contains(line)) >= count, line);

        public T OpenDialog<T>(string menuItem) where T : Form
        {
            /// <summary>
            /// Click a menu item as a user does and return the modal dialog it opens
            /// </summary>

            Form.BeginInvoke(new Action(() =>
            {
                // The click is queued with BeginInvoke because it opens a modal dialog whose loop
                // would keep Invoke from returning until it closed. Each top menu is matched by
                // name, or its drop-down is searched one level down.
                foreach (ToolStripMenuItem menu in Form.MainMenuStrip.Items)
                    if (menu.Name == menuItem)
                        menu.PerformClick();
                    else if (menu.DropDownItems.ContainsKey(menuItem))
                    {
                        menu.ShowDropDown();                        // Open the menu, then click its item
                        menu.DropDownItems[menuItem].PerformClick();
                    }
            }));
            T dialog = null;
            // Polls for the first visible form of type T; the modal loop keeps serving Invoke, so
            // reading OpenForms still works.
            Wait(() => (dialog = Run(() => Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible))) != null, typeof(T).Name);
            return dialog;
        }

        public void Configure(Action<FrmConfig> edit)
        {
            /// <summary>
            /// Open Configuration, make the edits and press OK
            /// </summary>

            int done = Items("lbReportStatus").Count(i => i == "Status:  Configuration Complete");
            FrmConfig config = OpenDialog<FrmConfig>("configurationToolStripMenuItem");
            // The edits and OK run in one Invoke so the dialog receives them in order on its own
            // thread.
            Run(() => { edit(config); Press(config, "btnOK"); });
            // Waits for one more "Configuration Complete" line than before the dialog opened, so
            // an earlier configuration's line cannot end the wait.
            WaitForStatus("lbReportStatus", "Status:  Configuration Complete", done + 1);
        }

        public static void Set(Control dialog, string name, string text)
        {
            Control control = Find(dialog, name);
            // Combo boxes are set by index so selection handlers run; text not in the list gives
            // index -1, which clears the selection.
            if (control is ComboBox box)
                box.SelectedIndex = box.FindStringExact(text);      // As a user picks it from the list
            else
                control.Text = text;
        }

        public static void Press(Control dialog, string name)
        {
            Button button = (Button)Find(dialog, name);
            if (button.Parent is TabPage page)                      // A button clicks only on the tab shown
                ((TabControl)page.Parent).SelectedTab = page;
            button.PerformClick();
        }

        public int MailCount()
        {
            // Mails is shared with the SMTP thread, so reads take its lock.
            lock (Mails)
                return Mails.Count;
        }

        public string WaitForMail(int index)
        {
            // index is a count taken before the action: with 3 mails received earlier, it waits
            // for a fourth and returns Mails[3].
            Wait(() => MailCount() > index, "mail " + index);
            lock (Mails)
                return Mails[index];
        }

        /// <summary>
        /// Multiline lets ^ and $ match per line, so the first Subject header is used; Trim drops
        /// the carriage return that (.*) keeps before the line feed.
        /// </summary>
        public static string Subject(string mail) => Regex.Match(mail, @"^Subject: (.*)$", RegexOptions.Multiline).Groups[1].Value.Trim();

        public static List<byte[]> Attachments(string mail)
        {
            /// <summary>
            /// The base64 attachments of a MIME message, in order
            /// </summary>

            string boundary = Regex.Match(mail, "boundary=\"?([^\";\r\n]+)").Groups[1].Value;
            List<byte[]> attachments = new List<byte[]>();
            // Splitting on "--" plus the boundary yields the preamble, each part and the closing
            // remainder; only parts whose headers mention attachment are decoded.
            foreach (string part in mail.Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                // Headers end at the first blank line, and the body after it has its line breaks
                // removed before base64 decoding.
                int body = part.IndexOf("\r\n\r\n");
                if (body > 0 && part.Substring(0, body).Contains("attachment"))
                    attachments.Add(Convert.FromBase64String(part.Substring(body).Replace("\r\n", "")));
            }
            return attachments;
        }

        private void ServeSmtp()
        {
            /// <summary>
            /// A plain SMTP server: it accepts every command and keeps each message's data
            /// </summary>

            while (true)
            {
                // Connections are served one at a time, each until QUIT or close, before the next
                // is accepted.
                using (TcpClient client = smtp.AcceptTcpClient())
                using (NetworkStream stream = client.GetStream())
                {
                    StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                    StreamWriter writer = new StreamWriter(stream, Encoding.ASCII) { AutoFlush = true, NewLine = "\r\n" };
                    StringBuilder data = null;
                    string line;
                    writer.WriteLine("220 localhost");
                    // Replies are minimal: DATA gets 354, lines until a lone dot are kept, the dot
                    // stores the message and gets 250, and every other command gets 250 OK.
                    while ((line = reader.ReadLine()) != null && !line.StartsWith("QUIT"))
                    {
                        if (data == null && line.StartsWith("DATA"))
                        {
                            data = new StringBuilder();
                            writer.WriteLine("354 End data with .");
                        }
                        else if (data != null && line != ".")
                            data.Append(line).Append("\r\n");
                        else
                        {
                            // The message is added under the same lock that readers take.
                            if (data != null)
                                lock (Mails)
                                    Mails.Add(data.ToString());
                            data = null;
                            writer.WriteLine("250 OK");
                        }
                    }
                    writer.WriteLine("221 Bye");
                }
            }
        }
    }

    /// <summary>
    /// Ties the collection name used by the test classes to one MainWindow, built before the first
    /// of them and shared by all.
    /// </summary>
    [CollectionDefinition("Main window")]
    public class MainWindowCollection : ICollectionFixture<MainWindow> { }
}
