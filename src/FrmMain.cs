/*
 * Runs the main window of a report scheduler and syslog alert relay. At load it aligns an hourly
 * timer, reads an XML configuration file into public fields and lists, and opens a syslog
 * receiver. Each timer tick matches the configured events against the current hour, weekday or day
 * of month and calls ProcessReports, which builds report files, emails them, copies them to a
 * share and deletes them. A BackgroundWorker waits for syslog traffic; its completion handler
 * parses, filters, mails and logs each message and restarts the worker while the enable checkbox
 * stays checked.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.ComponentModel;
using System.Threading;
using System.Security.Cryptography;
using System.IO;
using System.Xml;
using System.Xml.Linq;
using System.Linq;

namespace Interface_Manager
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// Static handle to the running main window, assigned in the constructor; it is null until
        /// a FrmMain has been constructed, and a second instance would replace it.
        /// </summary>
        public static FrmMain form = null;

        /// <summary>
        /// Shown in the start message built in FrmMain_Load.
        /// </summary>
        protected static string VERSION = "2.5.3";          // App Version to present
        protected static int MAXEVENTS = 8;                 // Max number of events ( reports run types )
        protected static int MAXEMAILGROUPS = 16;           // Max number of email groups for sorting reports files
        /// <summary>
        /// Capacity of the file array in ProcessReports; it bounds both how many files one event
        /// can collect and the copy and delete loops that walk that array.
        /// </summary>
        protected static int MAXREPORTS = 16;               // Max number of report files
        /// <summary>
        /// Used only when AdjustEventTimer runs exactly at minute 10; at any other minute the
        /// interval is computed so the tick lands on the next minute 10.
        /// </summary>
        protected static int TIMERMINUTES = 60;             // Poll The timer every 60 minutes to see if anything needs running

        /// <summary>
        /// Shared scratch string for the latest status or log message; many handlers overwrite it
        /// before logging, so its value only means something right after it is set.
        /// </summary>
        string sEvent = null;                               // application event message variable
        bool configDone = false;                            // Process configuration done flag
        /// <summary>
        /// One Emailer serves both scheduled reports and syslog alerts; each sender calls
        /// setSMTPCredentials with the current fields right before sending, so configuration
        /// changes take effect on the next mail.
        /// </summary>
        private Emailer Email = new Emailer();              // Instance of email component
        /// <summary>
        /// Runs MySyslog.Start off the UI thread; the completion handler processes the result and
        /// starts it again, and the checkbox handler checks IsBusy so a second run is not started
        /// alongside.
        /// </summary>
        private BackgroundWorker bgWorker = new BackgroundWorker(); // background thread for syslog data

        /// <summary>
        /// SMTP settings come from the smtpconfig section of the file or from the configuration
        /// dialog; the password is kept decrypted in memory and is encrypted with Cipher.Encrypt
        /// only when the file is written.
        /// </summary>
        public string smtpServer = null;                    // SMTP Server designated as mail server
        public string smtpUserName = null;                  // SMTP Username for relaying messages via the mail server
        public string smtpPassword = null;                  // SMTP Password for relaying messages via the mail server
        public string smtpSendTo = null;                    // SMTP child element from originating email
        public string smtpSendFrom = null;                  // SMTP sendingto child element from subject line

        /// <summary>
        /// Email and report groups are matched by their Group string in ProcessReports and in the
        /// alert path; the configuration dialog replaces these list objects outright.
        /// </summary>
        public List<LstEmail> EmailGroups = new List<LstEmail>();           // Email List and attributes
        public List<LstReport> ReportGroups = new List<LstReport>();        // Report List and attributes

        /// <summary>
        /// Created in FrmMain_Load; if its constructor throws, syslogInitialized stays false, and
        /// both the checkbox handler and the completion handler check that flag before using the
        /// receiver.
        /// </summary>
        private SyslogReceiver MySyslog;                    // Instance of my syslog listener
        private bool syslogInitialized = false;             // Have we successfully opended the 514 UDP port yet?
        /// <summary>
        /// Shown as the forwarding target when the receiver starts; read from the ForwardToAddr
        /// element.
        /// </summary>
        public string repeatSyslogMsgToAdr = "";            // String holding address of device who should receive this message via forwarding
        /// <summary>
        /// When not empty, emailed alerts are also appended to bpAlerts.txt inside this directory.
        /// </summary>
        public  string logAlertsDirectory = "";             // String holding directory where syslog messages should be logged
        /// <summary>
        /// Matched against LstEmail.Group to pick the groups that receive syslog alerts.
        /// </summary>
        public  string alertsEmailTo = "";                  // String holding the email group that should recieve these emails
        /// <summary>
        /// Each level flag stops emailing of messages whose third space-separated token equals
        /// INFO, WARN or ERROR respectively; the contains flag matches filterSyslogContainsText
        /// anywhere in the message.
        /// </summary>
        public bool filterSyslogInfo = false;               // Used to filter out INFO alert messages
        public bool filterSyslogWarn = false;               // Used to filter out WARN alert messages
        public bool filterSyslogCrit = false;               // Used to filter out ERROR alert messages
        public bool filterSyslogContains = false;           // Used to filter out based on a string within the message - this string
        public string filterSyslogContainsText = "";        // This string is what the messages are filtered with if enabled
        /// <summary>
        /// Ends up holding the share of the last reportgroup read from the file; ProcessReports
        /// declares a local of the same name and uses the share of the matching report group
        /// instead.
        /// </summary>
        public string reportShareDir = "";                  // This string holds the network shared report directory

        /// <summary>
        /// Scheduled events checked on each timer tick and listed in lbEventSummary; both are
        /// rebuilt together after the configuration dialog.
        /// </summary>
        public List<LstEvent> MyEvents = new List<LstEvent>();              // MyEvents List in Main Window

        /// <summary>
        /// Standard syslog facility codes, which equal the PRI value divided by eight.
        /// </summary>
        private enum facility : int
        {
            kernel = 0,
            user = 1,
            mail = 2,
            system = 3,
            security = 4,
            syslog = 5,
            printer = 6,
            network = 7,
            UUCP = 8,
            clock = 9,
            security1 = 10,
            FTP = 11,
            NTP = 12,
            audit = 13,
            alert = 14,
            clock1 = 15,
            local0 = 16,
            local1 = 17,
            local2 = 18,
            local3 = 19,
            local4 = 20,
            local5 = 21,
            local6 = 22,
            local7 = 23,
        }

        /// <summary>
        /// Standard syslog severity codes from 0, most severe, to 7; they equal the PRI value
        /// modulo eight.
        /// </summary>
        private enum severity : int
        {
            emergency = 0,
            alert = 1,
            critical = 2,
            error = 3,
            warning = 4,
            notice = 5,
            informational = 6,
            debug = 7,
        }

        public FrmMain()
        {
            form = this;                        // A pointer to the Main Interface Class - used to update the form from other dialogs
            InitializeComponent();
        }

        /// <summary>
        /// Order matters: the timer interval is aligned before the timer is enabled, the
        /// configuration is loaded so MyEvents is filled before the first tick, and the worker
        /// handlers are attached before the syslog checkbox can start the worker.
        /// </summary>
        private void FrmMain_Load(object sender, EventArgs e)
        {
            /// <summary>
            /// This function performs the initial setup of the configuration program.  
            /// It is here that the timer is set for future changes based on the schedule,the config file is loaded if it exists, the syslog threadis set up and the syslog receiver is opened and alert the status screen of what has been accomplished.  
            /// </summary>     
            sEvent = "Started on " + DateTime.Now.ToString("ddMMMyy hh:mm:ss") + "  Version " + VERSION;  // Build our start message and tell how long we've been running
            // Logged first so the log records the start even if later steps report errors.
            Logger.WriteLog(sEvent, "Information", 1);                  // put it into the log
            lblAppStartTime.Text = sEvent;                              // Post it up to the interface
            // The first interval lands on minute 10 of an hour, e.g. loading at 14:25 gives 45
            // minutes and a first tick at 15:10.
            AdjustEventTimer();                                         // Our schedule is here - we check it every X minutes and then adjust to the correct starttime when finding an event
            tmrEventTimer.Enabled = true;                               // Enable the report timer - it does nothing until we fire it up later

            LoadConfigFile();

            bgWorker.WorkerReportsProgress = false;                     // our class components
            bgWorker.WorkerSupportsCancellation = true;                 // cancel ability
            bgWorker.DoWork += new DoWorkEventHandler(bgWorker_DoWork);
            bgWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(bgWorker_RunWorkerCompleted);

            try
            {
                // The receiver's constructor opens the UDP port; a failure is reported here and
                // the window stays open, with syslogInitialized false keeping the syslog checkbox
                // from starting the worker.
                MySyslog = new SyslogReceiver();        // Try to open the port - if it fails, the app needs to end
                syslogInitialized = true;
                lbSyslogStatus.Items.Add("Status:  Syslog Reciever Initialized");
            }
            catch
            {
                syslogInitialized = false;
                sEvent = "Unable to Open UPD Socket 514";
                Logger.WriteLog(sEvent, "Error", 2);
                lbSyslogStatus.Items.Add("Error:  " + sEvent);
                MessageBox.Show(sEvent, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Reads InterfaceManager.cfg from the current working directory, where saveConfiguration
        /// writes it, and fills the fields and lists section by section; any exception, including
        /// reading Value from a missing child element, lands in the single catch, and entries added
        /// before the failure stay in the lists.
        /// </summary>
        private void LoadConfigFile()
        {
            /// <summary>
            /// Load Config File
            /// </summary>

            string curDirectory = Directory.GetCurrentDirectory();

            try
            {
                // The lists below are appended to, not cleared, so calling this a second time
                // would add every group and event again.
                XDocument xdConfig = XDocument.Load(curDirectory + "\\InterfaceManager.cfg");

                // The query runs lazily inside the foreach below; if several smtpconfig sections
                // exist, the last one's values win.
                var res1 = from smtpconf in xdConfig.Descendants("smtpconfig")
                           select new
                           {
                               smtpServerName = smtpconf.Element("ServerName").Value,
                               smtpUserName = smtpconf.Element("UserName").Value,
                               smtpPassword = smtpconf.Element("Password").Value,
                               smtpSendFrom = smtpconf.Element("SendFrom").Value,
                               smtpSendTo = smtpconf.Element("SendTo").Value
                           };


                foreach (var smtp in res1)
                {
                    smtpServer = smtp.smtpServerName;                       // SMTP server to use
                    smtpUserName = smtp.smtpUserName;
                    // The stored password is the Cipher-encrypted text written by
                    // saveConfiguration; it is decrypted once here and kept decrypted in
                    // smtpPassword.
                    smtpPassword = Cipher.Decrypt(smtp.smtpPassword);
                    smtpSendFrom = smtp.smtpSendFrom;
                    smtpSendTo = smtp.smtpSendTo;
                }

                var res2 = from emailgrp in xdConfig.Descendants("emailgroup")
                           select new
                           {
                               emailGrp = emailgrp.Element("Group").Value,
                               emailSendTo = emailgrp.Element("SendTo").Value,
                               emailSendFrom = emailgrp.Element("SendFrom").Value
                           };

                // Each emailgroup section becomes one LstEmail; sections sharing a group name are
                // all kept, and both ProcessReports and the alert path send to every one of them.
                foreach (var emailgrp in res2)
                    EmailGroups.Add(new LstEmail(emailgrp.emailGrp, emailgrp.emailSendTo, emailgrp.emailSendFrom));

                var res3 = from rptgrp in xdConfig.Descendants("reportgroup")
                           select new
                           {
                               reportGrp = rptgrp.Element("Group").Value,
                               reportName = rptgrp.Element("ReportName").Value,
                               reportURL = rptgrp.Element("ReportURL").Value,
                               reportShare = rptgrp.Element("ReportShare").Value
                           };

                foreach (var rptgrp in res3)
                {
                    // A report group name can repeat across sections; ProcessReports builds one
                    // file per section that carries the requested group name.
                    ReportGroups.Add(new LstReport(rptgrp.reportGrp, rptgrp.reportName, rptgrp.reportURL, rptgrp.reportShare));
                    // Overwritten on each section, so the field keeps the share of the last report
                    // section.
                    reportShareDir = rptgrp.reportShare;
                }

                var res4 = from eventgrp in xdConfig.Descendants("events")
                           select new
                           {
                               name = eventgrp.Element("Name").Value,
                               type = eventgrp.Element("EventType").Value,
                               time = eventgrp.Element("EventTime").Value,
                               day = eventgrp.Element("EventDay").Value,
                               date = eventgrp.Element("EventDate").Value,
                               rptgrp = eventgrp.Element("ReportGroup").Value,
                               emailgrp = eventgrp.Element("EmailGroup").Value
                           };

                foreach (var evtgrp in res4)
                {
                    // Each event appears both in MyEvents and as a summary line; times and days
                    // stay strings and are interpreted only when the timer ticks.
                    MyEvents.Add(new LstEvent(evtgrp.name, evtgrp.type, evtgrp.time, evtgrp.day, evtgrp.date, evtgrp.rptgrp, evtgrp.emailgrp));
                    lbEventSummary.Items.Add(evtgrp.type + "  " + evtgrp.day + "  " + evtgrp.date + "  " + evtgrp.time + "  " + evtgrp.rptgrp + "  " + evtgrp.emailgrp);
                }

                var res5 = from alertconf in xdConfig.Descendants("alertconfig")
                           select new
                           {
                               emailTo = alertconf.Element("EmailTo").Value,
                               fwAddr = alertconf.Element("ForwardToAddr").Value,
                               alertLogDir = alertconf.Element("AlertsLogDirectory").Value,
                               filterInfo = alertconf.Element("FilterInfo").Value,
                               filterWarn = alertconf.Element("FilterWarn").Value,
                               filterCrit = alertconf.Element("FilterCrit").Value,
                               filterCont = alertconf.Element("FilterContains").Value,
                               filterContText = alertconf.Element("FilterContainsText").Value

                           };

                foreach (var alertconf in res5)
                {
                    alertsEmailTo = alertconf.emailTo;                      // Specified email group to send to
                    repeatSyslogMsgToAdr = alertconf.fwAddr;                // Forward ip address
                    logAlertsDirectory = alertconf.alertLogDir;             // Optional logging directory
                    // Compares against the exact text True, which is what bool.ToString writes in
                    // saveConfiguration; any other text, including lower-case true, reads as
                    // false.
                    filterSyslogInfo = alertconf.filterInfo == "True" ? true : false;
                    filterSyslogWarn = alertconf.filterWarn == "True" ? true : false;
                    filterSyslogCrit = alertconf.filterCrit == "True" ? true : false;
                    filterSyslogContains = alertconf.filterCont == "True" ? true : false;
                    filterSyslogContainsText = alertconf.filterContText;
                }

                // Reached only if every section parsed; otherwise the catch below reports the file
                // as not found even when it exists but could not be read.
                lbReportStatus.Items.Add("Status:  Configuration File successfully loaded");
            }
            catch
            {
                lbReportStatus.Items.Add("Warning:  Configuration file not found or could not be loaded");
                lbReportStatus.Items.Add("Please run Configruation");
            }
        }

        /// <summary>
        /// Shows FrmConfig modally and, on OK, copies every setting and list from it into this
        /// window, rebuilds the event summary and writes the file; Cancel only logs, and the dialog
        /// is closed in every case.
        /// </summary>
        private void configurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            /// <summary>
            /// Merged Configuration Box
            /// </summary>            
            FrmConfig config = new FrmConfig();
            // ShowDialog blocks until the dialog closes; its DialogResult then decides which
            // branch runs.
            config.ShowDialog();

            if (config.DialogResult == DialogResult.OK)
            {
                try
                {
                    smtpServer = config.smtpServer;
                    smtpUserName = config.smtpUserName;
                    smtpPassword = config.smtpPassword;
                    smtpSendTo = config.smtpSendTo;
                    smtpSendFrom = config.smtpSendFrom;
                    // These assignments share the dialog's list objects rather than copying their
                    // entries.
                    EmailGroups = config.EmailGroups;
                    ReportGroups = config.ReportGroups;
                    MyEvents = config.MyEvents;
                    alertsEmailTo = config.alertsEmailTo;
                    repeatSyslogMsgToAdr = config.repeatSyslogMsgToAdr;
                    logAlertsDirectory = config.logAlertsDirectory;
                    filterSyslogInfo = config.filterSyslogInfo;
                    filterSyslogWarn = config.filterSyslogWarn;
                    filterSyslogCrit = config.filterSyslogCrit;
                    filterSyslogContains = config.filterSyslogContains;
                    filterSyslogContainsText = config.filterSyslogContainsText;
                    // Cleared and rebuilt from the new MyEvents using the same line format as
                    // LoadConfigFile, so the summary matches the schedule the timer will use.
                    lbEventSummary.Items.Clear();
                    foreach (LstEvent evt in MyEvents)
                        lbEventSummary.Items.Add(evt.EventType + "  " + evt.EventDay + "  " + evt.EventDate + "  " + evt.EventTime + "  " + evt.ReportGroup + "  " + evt.EmailGroup);
                    // Called after all fields are copied, since saveConfiguration reads this
                    // window's fields, not the dialog.
                    saveConfiguration();
                    configDone = true;
                    lbReportStatus.Items.Add("Status:  Configuration Complete");
                }
                catch
                {
                    // An exception anywhere in the copy clears the flag and skips the save,
                    // because saveConfiguration sits inside the same try.
                    configDone = false;
                    sEvent = "Configuration Form Close Error";
                    Logger.WriteLog(sEvent, "Error", 3);
                    lbReportStatus.Items.Add(sEvent);
                }
            }
            else if (config.DialogResult == DialogResult.Cancel)
                lbReportStatus.Items.Add("Status:  Group Configuration Window Cancelled");
            else
                MessageBox.Show("Unknown Reason for Form Closure", "Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);

            config.Close();
        }

        /// <summary>
        /// Rewrites InterfaceManager.cfg in the current directory with the element names
        /// LoadConfigFile reads, returning true on success; on an exception it logs the error and
        /// returns false.
        /// </summary>
        private bool saveConfiguration()
        {
            /// <summary>
            /// Write a config file
            /// </summary>

            string curDirectory = Directory.GetCurrentDirectory();
            // Only the password is encrypted; every other value goes into the file as plain text.
            string encryptedSmtppass = Cipher.Encrypt(smtpPassword);

            try
            {
                // With a null encoding XmlTextWriter writes UTF-8, and the file is replaced rather
                // than appended to.
                XmlTextWriter writer = new XmlTextWriter(curDirectory + "\\InterfaceManager.cfg", null);
                writer.WriteStartDocument();
                writer.WriteComment("Garsaria Interface Manager Configuration File");
                // Root element; every section below is its child, and its closing WriteEndElement
                // is the last one before WriteEndDocument.
                writer.WriteStartElement("configuration");
                writer.WriteStartElement("smtpconfig");
                writer.WriteStartElement("ServerName");
                writer.WriteString(smtpServer);
                writer.WriteEndElement();
                writer.WriteStartElement("UserName");
                writer.WriteString(smtpUserName);
                writer.WriteEndElement();
                writer.WriteStartElement("Password");
                writer.WriteString(encryptedSmtppass);
                writer.WriteEndElement();
                writer.WriteStartElement("SendFrom");
                writer.WriteString(smtpSendFrom);
                writer.WriteEndElement();
                writer.WriteStartElement("SendTo");
                writer.WriteString(smtpSendTo);
                writer.WriteEndElement();
                writer.WriteEndElement();

                // One emailgroup element per entry, with the three child names LoadConfigFile
                // expects.
                foreach (LstEmail emailGrp in EmailGroups)
                {
                    writer.WriteStartElement("emailgroup");
                    writer.WriteStartElement("Group");
                    writer.WriteString(emailGrp.Group);
                    writer.WriteEndElement();
                    writer.WriteStartElement("SendTo");
                    writer.WriteString(emailGrp.SendTo);
                    writer.WriteEndElement();
                    writer.WriteStartElement("SendFrom");
                    writer.WriteString(emailGrp.SendFrom);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }

                foreach (LstReport rptGrp in ReportGroups)
                {
                    writer.WriteStartElement("reportgroup");
                    writer.WriteStartElement("Group");
                    writer.WriteString(rptGrp.Group);
                    writer.WriteEndElement();
                    writer.WriteStartElement("ReportName");
                    writer.WriteString(rptGrp.Name);
                    writer.WriteEndElement();
                    writer.WriteStartElement("ReportURL");
                    writer.WriteString(rptGrp.URL);
                    writer.WriteEndElement();
                    writer.WriteStartElement("ReportShare");
                    writer.WriteString(rptGrp.Share);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }

                // Event fields are written back as stored strings, so EventTime and EventDate must
                // stay in the form the tick handler can parse.
                foreach (LstEvent evt in MyEvents)
                {
                    writer.WriteStartElement("events");
                    writer.WriteStartElement("Name");
                    writer.WriteString(evt.Name);
                    writer.WriteEndElement();
                    writer.WriteStartElement("EventType");
                    writer.WriteString(evt.EventType);
                    writer.WriteEndElement();
                    writer.WriteStartElement("EventTime");
                    writer.WriteString(evt.EventTime);
                    writer.WriteEndElement();
                    writer.WriteStartElement("EventDay");
                    writer.WriteString(evt.EventDay);
                    writer.WriteEndElement();
                    writer.WriteStartElement("EventDate");
                    writer.WriteString(evt.EventDate);
                    writer.WriteEndElement();
                    writer.WriteStartElement("ReportGroup");
                    writer.WriteString(evt.ReportGroup);
                    writer.WriteEndElement();
                    writer.WriteStartElement("EmailGroup");
                    writer.WriteString(evt.EmailGroup);
                    writer.WriteEndElement();
                    writer.WriteEndElement();
                }

                // Children are written in a different order than LoadConfigFile lists them, which
                // has no effect because they are read by element name.
                writer.WriteStartElement("alertconfig");
                writer.WriteStartElement("EmailTo");
                writer.WriteString(alertsEmailTo);
                writer.WriteEndElement();
                writer.WriteStartElement("AlertsLogDirectory");
                writer.WriteString(logAlertsDirectory);
                writer.WriteEndElement();
                writer.WriteStartElement("ForwardToAddr");
                writer.WriteString(repeatSyslogMsgToAdr);
                writer.WriteEndElement();
                writer.WriteStartElement("FilterInfo");
                // bool.ToString yields True or False, matching the comparison used when reading.
                writer.WriteString(filterSyslogInfo.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("FilterWarn");
                writer.WriteString(filterSyslogWarn.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("FilterCrit");
                writer.WriteString(filterSyslogCrit.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("FilterContains");
                writer.WriteString(filterSyslogContains.ToString());
                writer.WriteEndElement();
                writer.WriteStartElement("FilterContainsText");
                writer.WriteString(filterSyslogContainsText);
                writer.WriteEndElement();
                writer.WriteEndElement();
           
                writer.WriteEndElement();
                writer.WriteEndDocument();
                // Close flushes the buffered XML to disk and releases the file.
                writer.Close();
                return true;
            }
            catch
            {
                sEvent = "Error:  Can't write Configuration File";
                Logger.WriteLog(sEvent, "Error", 4);
                lbReportStatus.Items.Add(sEvent);
                return false;
            }
        }

        private void alertsHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shown modally with this window as owner and closed once it returns.
            FrmHelp frmHelp = new FrmHelp();
            frmHelp.ShowDialog(this);
            frmHelp.Close();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FrmAbout frmAbout = new FrmAbout();
            frmAbout.ShowDialog(this);
            frmAbout.Dispose();
        }

        /// <summary>
        /// Runs near minute 10 of each hour; for each event whose configured hour equals the
        /// current hour it checks the type and, for weekly or monthly events, the weekday or day of
        /// month, then calls ProcessReports, and finally realigns the timer.
        /// </summary>
        private void tmrEventTimer_Tick(object sender, EventArgs e)
        {
            /// <summary>
            /// Tick Counter - indent for possible enhanced schedule events processing
            /// </summary>

            string currHour, currDayOfWeek, currDayOfMonth;            // from current time and date
            string eventHour = null, eventDayOfWeek = null, eventDayOfMonth = null;     // proposed for the event

            DateTime currDT = DateTime.Now;
            // Hours are compared as unpadded 24-hour strings, e.g. an EventTime of 2:00 PM parses
            // to hour 14 and matches a tick at 14:10.
            currHour = currDT.Hour.ToString();                   // this provides our start
            // DayOfWeek.ToString gives English names such as Monday, so EventDay must hold that
            // exact spelling to match.
            currDayOfWeek = currDT.DayOfWeek.ToString();
            currDayOfMonth = currDT.Day.ToString();

            lbReportStatus.Items.Add("Event Tick Happened on " + currDT.ToString());        // Update the logger

            foreach (LstEvent Event in MyEvents)
            {
                string evType = Event.EventType;               // Event Type - Daily Weekly etc
                string evEmailGrp = Event.EmailGroup;          // Email distribution list
                // EventTime is parsed with the current culture and only its hour is used, so the
                // minutes in a schedule have no effect.
                DateTime eventTime = Convert.ToDateTime(Event.EventTime);   // Time of Event
                eventHour = eventTime.Hour.ToString();                      // This is set in proper time style - will need converting
                eventDayOfWeek = Event.EventDay.ToString();
                eventDayOfMonth = Event.EventDate.ToString();
                // Keeps the first two characters and trims spaces, so a stored date of '7 '
                // becomes '7' and '15' stays '15', matching the unpadded text of DateTime.Day.
                if (eventDayOfMonth.Length != 0)
                {
                    eventDayOfMonth = eventDayOfMonth.Remove(2);
                    eventDayOfMonth = eventDayOfMonth.Trim();
                }

                if (currHour == eventHour)                        //  Time of day is the same
                {
                    // The type is matched case-insensitively; an unknown type is reported only on
                    // ticks where its hour matches.
                    switch (evType.ToLower())                       // Let's see what kind of event it is
                    {
                        // Daily events need only the hour match, so each fires once a day as long
                        // as the timer ticks once per hour.
                        case "daily":                               // Daily - no need to check day of month - 24 hrs have passed and time matches
                            lbReportStatus.Items.Add("Status:  Main - ***********************************************************");
                            lbReportStatus.Items.Add("Status:  Main - Processing Daily Event at " + currDT.ToString());
                            lbReportStatus.Items.Add("Status:  Main - ***********************************************************");
                            string evRptGrp = Event.ReportGroup;        // Report distribution list
                            string emailSubjectPrefix = "BalancePoint Daily Reports";
                            ProcessReports(evRptGrp, evEmailGrp, emailSubjectPrefix);
                            break;
                        case "weekly":
                            if (currDayOfWeek == eventDayOfWeek)            // Weekly, but is its day
                            {
                                lbReportStatus.Items.Add("Status:  Main - ***********************************************************");
                                lbReportStatus.Items.Add("Status:  Main - Processing Weekly Event at " + currDT.ToString());
                                lbReportStatus.Items.Add("Status:  Main - ***********************************************************");
                                evRptGrp = Event.ReportGroup;        // Report distribution list
                                emailSubjectPrefix = "BalancePoint Weekly Reports";
                                ProcessReports(evRptGrp, evEmailGrp, emailSubjectPrefix);
                            }
                            break;
                        case "monthly":
                            if (currDayOfMonth == eventDayOfMonth)          // Monthly, but is its day
                            {
                                lbReportStatus.Items.Add("Status:  Main - ***********************************************************");
                                lbReportStatus.Items.Add("Status:  Main - Processing Monthly Event at " + currDT.ToString());
                                lbReportStatus.Items.Add("Status:  Main - ***********************************************************");
                                evRptGrp = Event.ReportGroup;        // Report distribution list
                                emailSubjectPrefix = "BalancePoint Monthly Reports";
                                ProcessReports(evRptGrp, evEmailGrp, emailSubjectPrefix);
                            }
                            break;
                        default:                                        // If none of these then....
                            sEvent = "Invalid Schedule Type Encountered";
                            Logger.WriteLog(sEvent, "Warning", 5);
                            lbReportStatus.Items.Add(sEvent);
                            break;
                    }
                }
            }
            // Recomputes the interval from the current minute so the next tick aims at minute 10
            // again, whatever time the processing took.
            AdjustEventTimer();
        }

        /// <summary>
        /// Sets the interval so the next tick lands on minute 10 of an hour: exactly at minute 10
        /// it is 60 minutes; later it is 70 minus the minute, e.g. 25 gives 45 and a tick at the
        /// next :10; earlier it is 60 plus the gap, e.g. minute 3 gives 67, passing the current
        /// hour's :10 and landing on the next one.
        /// </summary>
        public void AdjustEventTimer()
        {
            /// <summary>
            /// Correct the timer every hour according to the main schedule
            /// </summary>

            int newInterval = 0;
            int minuteFixer = DateTime.Now.Minute;

            if (minuteFixer == 10)
                newInterval = TIMERMINUTES;
            else if (minuteFixer > 10)
            {
                newInterval = 70 - minuteFixer;
                sEvent = "Adjusting Event Timer Interval, New Interval = " + newInterval.ToString() + " Minutes";
                lbReportStatus.Items.Add(sEvent);
            }
            else if (minuteFixer < 10)
            {
                newInterval = 60 + (10 - minuteFixer);
                sEvent = "Adjusting Event Timer Interval, New Interval = " + newInterval.ToString() + " Minutes";
                lbReportStatus.Items.Add(sEvent);
            }
            // Timer.Interval is in milliseconds, e.g. 45 minutes becomes 2,700,000.
            tmrEventTimer.Interval = 60000 * newInterval;
        }

        /// <summary>
        /// Builds one report file per report entry named ReportGroupName, emails the collected
        /// files to every email group named EmailGroupName, copies them to the share of the last
        /// matching report entry and then deletes the local files; the array is filled from index 0
        /// with no gaps, so the later loops stop at the first null.
        /// </summary>
        public void ProcessReports(string ReportGroupName, string EmailGroupName, string emailSubjectString)
        {
            /// <summary>
            /// Process current found event and act on reporting requirements
            /// </summary>

            Report MyReport = new Report();
            // Fixed at MAXREPORTS slots; unused slots stay null and mark the end of the list for
            // the mail, copy and delete steps.
            FileInfo[] MyReports = new FileInfo[MAXREPORTS];

            string reportShareDir = null;
            string reportShareFilename = null;
            int reportsToSend = 0;

            // A single Report object is reused for every matching entry; the FileInfo returned by
            // getFile is what gets stored.
            foreach (LstReport rptGrp in ReportGroups)            // For each report file loaded
                if (rptGrp.Group == ReportGroupName)              // The Report is the same as the group
                {
                    reportShareDir = rptGrp.Share;                  // Share directory attribute
                    MyReport.Name = rptGrp.Name;                    // Report Name
                    MyReport.URL = rptGrp.URL;                      // Report URL (we can create this)
                    MyReport.create();                              // Create the report file
                    MyReports[reportsToSend++] = MyReport.getFile(); // build the list
                }

            // Credentials are set before each send so values changed through the configuration
            // dialog are used; a group with a null SendTo is only logged.
            foreach (LstEmail emailGrp in EmailGroups)            // For each report file loaded
                if (emailGrp.Group == EmailGroupName)              // The Report is the same as the group
                {
                    Email.setSMTPCredentials(smtpServer, smtpUserName, smtpPassword);
                    if (emailGrp.SendTo != null)
                    {
                        // The whole array, null slots included, is handed to the mailer, and the
                        // text it returns is shown as the outcome.
                        sEvent = Email.reportMail(emailGrp.SendTo, emailGrp.SendFrom, MyReports, emailSubjectString);
                        lbReportStatus.Items.Add("Status:  Report " + sEvent);
                    }
                    else
                        lbReportStatus.Items.Add("Status:  Report not Emailed");
                }

            // Write report to share

            reportsToSend = 0;
            // Reuses the counter as an index; with no share directory from a matching entry,
            // copying is skipped but the deletion below still runs.
            if (!string.IsNullOrEmpty(reportShareDir))
            {
                DirectoryInfo sharedDir = new DirectoryInfo(reportShareDir);

                // Stops at MAXREPORTS or the first empty slot, e.g. with three reports it copies
                // indices 0, 1 and 2 and stops on the null at 3.
                while (reportsToSend < MAXREPORTS && MyReports[reportsToSend] != null)
                {
                    // FileInfo.ToString returns the path the object was built from, which is used
                    // to open the file again.
                    FileInfo reportFile = new FileInfo(MyReports[reportsToSend].ToString());
                    reportShareFilename = sharedDir.FullName + "\\" + MyReports[reportsToSend].Name;

                        try
                        {
                            // Overwrites any file of the same name on the share; a failure is
                            // logged for that file and the loop moves on to the next report.
                            reportFile.CopyTo(reportShareFilename, true);
                            lbReportStatus.Items.Add("Status:  Copied Report To " + reportShareFilename);
                            reportsToSend++;
                        }
                        catch (Exception ex)
                        {
                            sEvent = "Couldn't Write Report to File " + reportShareFilename;
                            Logger.WriteLog(sEvent, "Error", 6);
                            lbReportStatus.Items.Add(sEvent);
                            sEvent = "Exception Code:  " + ex.Message;
                            Logger.WriteLog(sEvent, "Error", 6);
                            lbReportStatus.Items.Add(sEvent);
                            reportsToSend++;
                        }
                }
            }
            else
                lbReportStatus.Items.Add("Status:  No Share Directory Set");

            // Delete the reports that we created

            reportsToSend = 0;
            // Local report files are removed whether or not mailing or copying succeeded; every
            // branch advances the index, so one failure does not stall the loop.
            while (reportsToSend < MAXREPORTS && MyReports[reportsToSend] != null)
            {
                string deleteThisFileName = MyReports[reportsToSend].ToString();
                FileInfo reportFile = new FileInfo(deleteThisFileName);

                if (reportFile.Exists)
                {
                    try
                    {
                        reportFile.Delete();
                        lbReportStatus.Items.Add("Status:  Removed File " + deleteThisFileName);
                        reportsToSend++;
                    }
                    catch
                    {
                        sEvent = "Can't Delete Report From " + reportShareFilename;
                        Logger.WriteLog(sEvent, "Error", 7);
                        lbReportStatus.Items.Add(sEvent);
                        reportsToSend++;
                    }
                }
                else
                {
                    sEvent = " Report File Does Not Exist:  " + reportShareFilename;
                    Logger.WriteLog(sEvent, "Warning", 8);
                    lbReportStatus.Items.Add(sEvent);
                    reportsToSend++;
                }
            }
        }

        /// <summary>
        /// Checking starts the worker only when an alert group is set, the receiver opened its port
        /// and no receive is already running; unchecking does not cancel the worker, it only stops
        /// the completion handler from starting another run.
        /// </summary>
        private void ckbSyslogEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (ckbSyslogEnable.Checked)
            {
                if (alertsEmailTo == null)                                           // Look for anything at all that is null
                    MessageBox.Show("No Email To Group Set", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                    if (!bgWorker.IsBusy && syslogInitialized)
                    {
                        bgWorker.RunWorkerAsync();

                        lbSyslogStatus.Items.Add("Info:  Starting Syslog Reciever at " + DateTime.Now.ToString());
                        lbSyslogStatus.Items.Add("Info:  Sending Syslog Messages to Email Group " + alertsEmailTo);
                        // Forwarding and logging lines are shown only when those settings are not
                        // empty.
                        if (repeatSyslogMsgToAdr.Length != 0)
                            lbSyslogStatus.Items.Add("Info:  Forwarding Syslog Messages to " + repeatSyslogMsgToAdr);
                        if (logAlertsDirectory.Length != 0)
                            lbSyslogStatus.Items.Add("Info:  Logging Syslog Messages to " + logAlertsDirectory + "\\bpAlerts.txt");
                    }
                    else
                        lbSyslogStatus.Items.Add("Info:  Syslog Receiver Currently Busy or Not Initialized");
            }
            else
            {
                // A running receive keeps going until it returns; the completion handler then sees
                // the unchecked box and does not restart.
                if (bgWorker.IsBusy)
                    lbSyslogStatus.Items.Add("Status:  Syslog Reciever Busy.  Please wait for Completion Message before re-enabling." + "  " + DateTime.Now.ToString("ddMMMyy hh:mm:ss"));
                else
                    lbSyslogStatus.Items.Add("Status:  Stopped Syslog Reciever at " + DateTime.Now.ToString("ddMMMyy hh:mm:ss"));
            }
        }

        /// <summary>
        /// Runs on the UI thread after each receive: it takes the received message, shows its PRI
        /// through processSyslogMsg, reads the level from the third space-separated token and, for
        /// each email group named alertsEmailTo, either filters the message or emails it and
        /// appends it to the log file, then restarts the worker while the box is still checked.
        /// </summary>
        private void bgWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Prepare message to URL

            string SyslogMessage;
            string[] parmsSyslogMessage = new string[128];
            char[] delimiterSyslog = { ' ' };

            if (syslogInitialized)
            {
                SyslogMessage = MySyslog.GetMessage();
                processSyslogMsg(SyslogMessage);
                // An empty message skips filtering, mailing and logging but still reaches the
                // restart check below.
                if (SyslogMessage.Length != 0)
                {
                    parmsSyslogMessage = SyslogMessage.Split(delimiterSyslog);
                    // Index 2 is read only when at least three tokens exist, e.g. '<11> Jan ERROR
                    // disk' gives ERROR, while a two-token message gives an empty level that no
                    // level filter matches.
                    string msgLevel = parmsSyslogMessage.Length > 2 ? parmsSyslogMessage[2] : "";

                    lbSyslogStatus.Items.Add("Status:  Recieved Syslog Message at " + DateTime.Now.ToString("ddMMMyy hh:mm:ss"));
                    lbSyslogStatus.Items.Add(SyslogMessage);

                    foreach (LstEmail emailGrp in EmailGroups)            // For each report file loaded
                    {
                        if (emailGrp.Group == alertsEmailTo)              // The Report is the same as the group
                        {
                            // && binds tighter than ||, so each flag pairs with its own test and a
                            // message is filtered if any enabled filter matches, e.g. with only
                            // FilterWarn on, a WARN message is dropped and an ERROR message is
                            // mailed.
                            if( filterSyslogInfo && msgLevel == "INFO" || 
                                filterSyslogWarn && msgLevel == "WARN" ||
                                filterSyslogCrit && msgLevel == "ERROR" ||
                                filterSyslogContains && SyslogMessage.Contains(filterSyslogContainsText))
                            {
                                lbSyslogStatus.Items.Add("Status:  Filtered Syslog Message");
                            }
                            else
                            {
                                lbSyslogStatus.Items.Add("Status:  Emailing Syslog Message at " + DateTime.Now.ToString("ddMMMyy hh:mm:ss"));
                                Email.setSMTPCredentials(smtpServer, smtpUserName, smtpPassword);
                                sEvent = Email.alertMail(emailGrp.SendTo, emailGrp.SendFrom, SyslogMessage);
                                lbSyslogStatus.Items.Add("Status:  Alert " + sEvent);

                                // Logging happens only for messages that were emailed, once for
                                // each matching email group.
                                if (syslogInitialized && logAlertsDirectory.Length != 0)
                                {
                                    try
                                    {
                                        // Creates bpAlerts.txt on the first logged message and
                                        // appends one line per message after that; an I/O error is
                                        // shown in the status list and that message is not logged.
                                        FileInfo alertLogFile = new FileInfo(logAlertsDirectory + "\\bpAlerts.txt");
                                        if (alertLogFile.Exists)
                                        {
                                            lbSyslogStatus.Items.Add("Status:  Appending message to log file " + logAlertsDirectory + "\\bpAlerts");
                                            StreamWriter sw = alertLogFile.AppendText();
                                            sw.WriteLine(SyslogMessage);
                                            sw.Close();
                                        }
                                        else
                                        {
                                            lbSyslogStatus.Items.Add("Status:  Creating message log file at " + logAlertsDirectory + "\\bpAlerts");
                                            StreamWriter sw = alertLogFile.CreateText();
                                            sw.WriteLine(SyslogMessage);
                                            sw.Close();
                                        }
                                    }
                                    catch
                                    {
                                        sEvent = "Syslog message logging failed";
                                        lbSyslogStatus.Items.Add("Error:  " + sEvent);
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    lbSyslogStatus.Items.Add("Recieved null Syslog Message at " + DateTime.Now.ToString("ddMMMyy hh:mm:ss"));
                }
                
                // Restarting here turns single receives into a continuous loop that ends once the
                // box is unchecked.
                if (ckbSyslogEnable.Checked && syslogInitialized)
                {
                    bgWorker.RunWorkerAsync();
                    lbSyslogStatus.Items.Add("Syslog Thread Started Again On " + DateTime.Now.ToString("ddMMMyy hh:mm:ss"));
                }
            }
            else 
                lbSyslogStatus.Items.Add("Status:  Syslog Recieved Didn't Start");
        }

        /// <summary>
        /// Runs on a worker thread and waits in MySyslog.Start until it returns; an exception is
        /// logged and the worker still completes normally, so the completion handler runs either
        /// way.
        /// </summary>
        private void bgWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                MySyslog.Start();
            }
            catch
            {
                sEvent = "Unable to Start Syslog Transceiver";
                Logger.WriteLog(sEvent, "Error", 9);
            }
        }

        /// <summary>
        /// Parses only the PRI and timestamp for display: it takes up to five characters of the
        /// first space-separated token, cuts at the closing bracket, strips angle brackets and
        /// splits the number into facility and severity; a missing bracket or non-numeric PRI is
        /// reported and the method returns.
        /// </summary>
        private void processSyslogMsg(string SyslogMessage)
        {
            string[] parmsSyslogMessage = new string[128];
            char[] delimit = { ' ' };
            char[] remChar = { '<', '>' };


            string eventTime = null;                       // date/time this alert message happened
            string Pri = null;                             // syslog var
            string Timestamp = null;                       // Message date/time
            string Facility = null;                        // Facility Type
            string Severity = null;                        // severity sta

            int syslogPRIDecimal = 0;                       // Used to build Facility and Sev
            int syslogFacility = 0;                         // the rest will follow
            int syslogSeverity = 0;                         // severity

            lbSyslogStatus.Items.Add("Recieved Syslog Message at " + DateTime.Now.ToString("ddMMMyy hh:mm:ss"));

            if (SyslogMessage.Length != 0)                        // No empty messages please
            {
                parmsSyslogMessage = SyslogMessage.Split(delimit);      // basic parsing into elements
                eventTime = DateTime.Now.ToString("MMM dd hh:mm:ss tt");// event pkt arrival time
                // Five characters hold the longest valid PRI, e.g. a first token of '<134>host'
                // gives '<134>'.
                Pri = parmsSyslogMessage[0].Substring(0, Math.Min(5, parmsSyslogMessage[0].Length));      // very minimal parsing - may need updating when firmware changes
                syslogPRIDecimal = Pri.IndexOf(">");          // Get rid of the >       
                if (syslogPRIDecimal < 0)
                {
                    lbSyslogStatus.Items.Add("Error:  Unrecognized Syslog PRI Recieved");
                    return;
                }
                // For '<134>', IndexOf gave 4, so Substring keeps '<134' and Trim leaves '134'.
                Pri = Pri.Substring(0, syslogPRIDecimal);     // More of the > chopping
                Pri = Pri.Trim(remChar);
                if (!int.TryParse(Pri, out syslogPRIDecimal))    // Convert to a fancy integer
                {
                    lbSyslogStatus.Items.Add("Error:  Unrecognized Syslog PRI Recieved");
                    return;
                }

                // PRI packs facility times eight plus severity, e.g. 134 gives facility 16
                // (local0) and severity 6 (informational).
                syslogFacility = syslogPRIDecimal / 8;
                syslogSeverity = syslogPRIDecimal % 8;

                lbSyslogStatus.Items.Add("PRI = " + Pri);
                // The second token is shown as the timestamp when present; a single-token message
                // shows it empty.
                Timestamp = parmsSyslogMessage.Length > 1 ? parmsSyslogMessage[1] : "";
                lbSyslogStatus.Items.Add("Timestamp = " + Timestamp);
                Facility = "";
                Severity = "";
            }
            else
                lbSyslogStatus.Items.Add("Error:  Null Syslog Message Recieved");
        }   // end processSyslogMsg

        /// <summary>
        /// Runs ProcessReports on the UI thread as a test, using the report and email groups of the
        /// last event in MyEvents because the loop keeps overwriting the two names; the button
        /// stays disabled and the wait cursor shown until it returns.
        /// </summary>
        private void btnReportGenTest_Click(object sender, EventArgs e)
        {
            string evRptGrp = null;                          // Report distribution list
            string evEmailGrp = null;                        // Email distribution list

            btnReportGenTest.Enabled = false;
            this.Cursor = Cursors.WaitCursor;

            // Make sure that we have one item in the Event List

            if (MyEvents.Count == 0)
                lbReportStatus.Items.Add("Error:  Event list empty.  Please add an event to the Report Schedule List");
            else
            {
                foreach (LstEvent Event in MyEvents)
                {
                    evEmailGrp = Event.emailGroup;               // Email distribution list
                    evRptGrp = Event.reportGroup;                  // Report distribution list
                }

                lbReportStatus.Items.Add("Status:  Sending reports " + evRptGrp + " to " + evEmailGrp + ".  This may take a few minutes");
                // Lets the window repaint the status line and cursor before ProcessReports holds
                // the UI thread.
                Application.DoEvents();
                ProcessReports(evRptGrp, evEmailGrp, "Report Generation Test");
            }
            this.Cursor = Cursors.Default;
            btnReportGenTest.Enabled = true;
        }


    }
}
