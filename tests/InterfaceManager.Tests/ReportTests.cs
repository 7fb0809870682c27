/*
 * Tests report generation. Each test serves report bodies from a local HTTP listener, adds report
 * groups and events through the Configuration dialog and presses the main window's Test button. It
 * then checks the mailed attachments, the copies left in a per-test share folder and the status
 * lines. A report whose download fails must be replaced by a text file naming it, and the event
 * timer is ticked by reflection to check which events run in the current hour. xUnit builds a new
 * instance per test, so each test gets its own share folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Interface_Manager.Tests
{
    [Collection("Main window")]
    public class ReportTests
    {
        private readonly MainWindow main;
        /// <summary>
        /// A fresh folder per test instance, so the Directory.GetFiles checks see only that test's
        /// files.
        /// </summary>
        private readonly string share = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "InterfaceManagerShare-" + Guid.NewGuid().ToString("N"))).FullName;

        public ReportTests(MainWindow main)
        {
            this.main = main;
        }

        private static string Serve(Dictionary<string, byte[]> reports)
        {
            /// <summary>
            /// A web server on 127.0.0.1 that serves the reports by path and answers 404 to the rest
            /// </summary>

            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            string url = "http://127.0.0.1:" + ((IPEndPoint)free.LocalEndpoint).Port + "/";
            free.Stop();
            HttpListener http = new HttpListener();
            http.Prefixes.Add(url);
            http.Start();
            new Thread(() =>
            {
                while (true)
                {
                    HttpListenerContext context = http.GetContext();
                    byte[] body;
                    // Matches by path alone and ignores the query, so "/daily" is served for
                    // "daily?reportformat%3dpdf".
                    if (reports.TryGetValue(context.Request.Url.AbsolutePath, out body))
                        context.Response.OutputStream.Write(body, 0, body.Length);
                    else
                        context.Response.StatusCode = 404;
                    // Close ends the response; a 404 goes out with an empty body.
                    context.Response.Close();
                }
            }) { IsBackground = true }.Start();
            return url;
        }

        /// <summary>
        /// Every report uses this test's share folder so its copies can be checked there.
        /// </summary>
        private void AddReport(FrmConfig config, string group, string name, string url)
        {
            MainWindow.Set(config, "txtReportGroup", group);
            MainWindow.Set(config, "txtReportName", name);
            MainWindow.Set(config, "txtReportURL", url);
            MainWindow.Set(config, "txtReportShare", share);
            MainWindow.Press(config, "btnReportAdd");
        }

        /// <summary>
        /// The event's name is the group plus the type, for example "Nightly Daily"; its email
        /// group is Ops, the one the config file defines.
        /// </summary>
        private static void AddEvent(FrmConfig config, string type, string time, string day, string reportGroup)
        {
            MainWindow.Set(config, "txtEventName", reportGroup + " " + type);
            MainWindow.Set(config, "cbEventType", type);
            MainWindow.Set(config, "cbEventTime", time);
            MainWindow.Set(config, "cbEventDay", day);
            MainWindow.Set(config, "cbEventReportGroup", reportGroup);
            MainWindow.Set(config, "cbEventEmailGroup", "Ops");
            MainWindow.Press(config, "btnEventAdd");
        }

        private string ClickTest()
        {
            // Counting first means WaitForMail returns the mail this click causes.
            int mails = main.MailCount();
            main.Run(() => MainWindow.Press(main.Form, "btnReportGenTest"));
            return main.WaitForMail(mails);
        }

        [Fact]
        public void TestButtonMailsCopiesAndRemovesEachReport()
        {
            byte[] daily = Encoding.ASCII.GetBytes("%PDF-1.4 daily report");
            // Bytes 0, 255, CR and LF check that attachments and copies keep binary content
            // exactly.
            byte[] stock = { 0, 1, 2, 200, 255, 10, 13 };
            string url = Serve(new Dictionary<string, byte[]> { { "/daily", daily }, { "/stock", stock } });
            main.Configure(config =>
            {
                // The query carries an encoded reportformat=pdf, and the copy is expected as
                // Daily_*.pdf; Stock has no format and is expected as Stock_*.txt.
                AddReport(config, "Nightly", "Daily", url + "daily?reportformat%3dpdf");
                AddReport(config, "Nightly", "Stock", url + "stock");
                AddEvent(config, "Daily", "00:00", "", "Nightly");
            });

            string mail = ClickTest();

            Assert.Equal("Report Generation Test", MainWindow.Subject(mail));
            // Attachments must come in the order the reports were added.
            Assert.Equal(new[] { daily, stock }, MainWindow.Attachments(mail));
            Assert.Equal(daily, File.ReadAllBytes(Directory.GetFiles(share, "Daily_*.pdf").Single()));
            Assert.Equal(stock, File.ReadAllBytes(Directory.GetFiles(share, "Stock_*.txt").Single()));
            // No downloaded file may remain in the working folder after mailing and copying.
            Assert.Empty(Directory.GetFiles(main.WorkDir, "Daily_*").Concat(Directory.GetFiles(main.WorkDir, "Stock_*")));
        }

        [Fact]
        public void AReportThatFailsToDownloadIsReplacedByItsErrorFile()
        {
            string url = Serve(new Dictionary<string, byte[]>());
            TcpListener cutter = new TcpListener(IPAddress.Loopback, 0);   // Breaks the connection halfway through the report
            cutter.Start();
            new Thread(() =>
            {
                // Reads the request, announces 65536 bytes, sends half, and then resets the
                // connection.
                Socket client = cutter.AcceptSocket();
                client.Receive(new byte[4096]);
                client.Send(Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: 65536\r\n\r\n"));
                client.Send(new byte[32768]);
                // The pause gives the client time to read the first half before the reset.
                Thread.Sleep(200);
                // Linger on with a zero timeout makes Close reset the connection, so the client
                // sees an abort in the middle of the body.
                client.LingerState = new LingerOption(true, 0);
                client.Close();
            }) { IsBackground = true }.Start();
            string cutUrl = "http://127.0.0.1:" + ((IPEndPoint)cutter.LocalEndpoint).Port + "/cut?reportformat%3dpdf";
            main.Configure(config =>
            {
                // Missing gets a 404 from the web server; its format is csv, yet its error file is
                // expected as .txt.
                AddReport(config, "Broken", "Missing", url + "missing?reportformat%3dcsv");
                AddReport(config, "Broken", "Cut", cutUrl);
                AddEvent(config, "Daily", "00:00", "", "Broken");
            });

            // Counts Application log errors from source "Interface Manager" that name Missing; the
            // count is taken before and after, and exactly one new entry must appear.
            Func<int> errors = () => new EventLog("Application").Entries.Cast<EventLogEntry>().Count(entry => entry.Source == "Interface Manager" &&
                entry.EntryType == EventLogEntryType.Error && entry.Message.Contains("Couldn't Download Report Missing"));
            int logged = errors();

            string mail = ClickTest();

            // The error text names the report and its URL and ends with Environment.NewLine.
            string failed = "Couldn't download Missing from " + url + "missing?reportformat%3dcsv" + Environment.NewLine;
            string cut = "Couldn't download Cut from " + cutUrl + Environment.NewLine;
            Assert.Equal(new[] { failed, cut }, MainWindow.Attachments(mail).Select(Encoding.ASCII.GetString));
            Assert.Equal(failed, File.ReadAllText(Directory.GetFiles(share, "Missing_*.txt").Single()));
            // Exactly one Cut_ file, holding the error text, may exist, so the partial download
            // must not remain beside it.
            Assert.Equal(new[] { cut }, Directory.GetFiles(share, "Cut_*").Select(File.ReadAllText));
            Assert.Equal(logged + 1, errors());
        }

        [Fact]
        public void TimerTickRunsTheEventsDueThisHour()
        {
            // The timer's protected OnTick is invoked by reflection on the UI thread, so a tick
            // happens now instead of after the interval.
            Action tick = () => main.Run(() =>
            {
                System.Windows.Forms.Timer timer = (System.Windows.Forms.Timer)typeof(FrmMain).GetField("tmrEventTimer", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(main.Form);
                typeof(System.Windows.Forms.Timer).GetMethod("OnTick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(timer, new object[] { EventArgs.Empty });
            });
            // Selects and removes the first event until the list is empty.
            Action<FrmConfig> removeEvents = config =>
            {
                ListBox events = (ListBox)MainWindow.Find(config, "lbEvents");
                while (events.Items.Count > 0)
                {
                    events.SelectedIndex = 0;
                    MainWindow.Press(config, "btnEventRemove");
                }
            };

            // Only the status lines added after this count are checked.
            int seen = main.Items("lbReportStatus").Count;
            tick();                                                 // The config file's event of an unknown type, due this hour
            Assert.Contains("Invalid Schedule Type Encountered", main.Items("lbReportStatus").Skip(seen));

            main.Configure(config =>
            {
                removeEvents(config);
                AddReport(config, "Hourly", "Refused", "http://127.0.0.1:9/refused");
                // Both events are for the current hour, HH:00, but the Weekly one is set for
                // tomorrow's weekday, so only the Daily one is due.
                AddEvent(config, "Daily", DateTime.Now.ToString("HH:00"), "", "Hourly");
                AddEvent(config, "Weekly", DateTime.Now.ToString("HH:00"), DateTime.Now.AddDays(1).DayOfWeek.ToString(), "Hourly");
            });
            seen = main.Items("lbReportStatus").Count;
            tick();
            List<string> lines = main.Items("lbReportStatus").Skip(seen).ToList();
            Assert.Contains(lines, line => line.StartsWith("Status:  Main - Processing Daily Event"));
            Assert.DoesNotContain(lines, line => line.Contains("Weekly Event"));

            main.Configure(removeEvents);                           // With no events the Test button has nothing to run
            main.Run(() => MainWindow.Press(main.Form, "btnReportGenTest"));
            // The last line is checked without waiting because Press ran synchronously inside Run.
            Assert.Equal("Error:  Event list empty.  Please add an event to the Report Schedule List", main.Items("lbReportStatus").Last());
        }
    }
}
