/*
 * Dialog that edits the program's settings: the SMTP account, email groups, report groups,
 * scheduled events and syslog alert options. The constructor fills every control and copies the
 * three lists from the main window's static instance, then ShowLists redraws the list boxes and
 * the group drop-downs from those lists. The add and remove buttons change only this dialog's
 * lists and then call ShowLists again, so list box rows stay in step with list indexes. OK copies
 * the controls into the public string and bool fields and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace Interface_Manager
{
    public partial class FrmConfig : Form
    {
        /// <summary>
        /// These fields stay null until OK copies the text boxes into them, because the constructor
        /// fills only the controls.
        /// </summary>
        public string smtpServer = null;                    // SMTP Server designated as mail server
        public string smtpUserName = null;                  // SMTP Username for relaying messages via the mail server
        public string smtpPassword = null;                  // SMTP Password for relaying messages via the mail server
        public string smtpSendTo = null;                    // SMTP child element from originating email
        public string smtpSendFrom = null;                  // SMTP sendingto child element from subject line

        /// <summary>
        /// Filled in the constructor; the add and remove handlers change these lists in place, and
        /// OK leaves them as they are.
        /// </summary>
        public List<LstEmail> EmailGroups;                  // Email List and attributes - a copy so that Cancel changes nothing
        public List<LstReport> ReportGroups;                // Report List and attributes
        public List<LstEvent> MyEvents;                     // Schedule events

        /// <summary>
        /// Like the SMTP fields, these keep their defaults until OK copies the controls into them.
        /// </summary>
        public string alertsEmailTo = "";                   // Email group that should recieve the syslog alerts
        public string repeatSyslogMsgToAdr = "";            // Address of the device the syslog messages are forwarded to
        public string logAlertsDirectory = "";              // Directory where syslog messages are logged
        public bool filterSyslogInfo = false;               // Filter out INFO messages
        public bool filterSyslogWarn = false;               // Filter out WARN messages
        public bool filterSyslogCrit = false;               // Filter out ERROR messages
        public bool filterSyslogContains = false;           // Filter out messages containing the text below
        public string filterSyslogContainsText = "";        // Text the messages are filtered with if enabled

        public FrmConfig()
        {
            InitializeComponent();

            // FrmMain.form must be set before this dialog is created, because every setting below
            // is read from it.
            FrmMain main = FrmMain.form;                    // Open on the current settings of the main window
            txtSmtpServer.Text = main.smtpServer;
            txtSmtpUserName.Text = main.smtpUserName;
            txtSmtpPassword.Text = main.smtpPassword;
            txtSmtpSendTo.Text = main.smtpSendTo;
            txtSmtpSendFrom.Text = main.smtpSendFrom;
            // new List<T>(source) builds a separate list, so adding or removing entries here
            // leaves the main window's lists unchanged.
            EmailGroups = new List<LstEmail>(main.EmailGroups);
            ReportGroups = new List<LstReport>(main.ReportGroups);
            MyEvents = new List<LstEvent>(main.MyEvents);
            txtForwardToAddr.Text = main.repeatSyslogMsgToAdr;
            txtAlertsLogDir.Text = main.logAlertsDirectory;
            ckbFilterInfo.Checked = main.filterSyslogInfo;
            ckbFilterWarn.Checked = main.filterSyslogWarn;
            ckbFilterCrit.Checked = main.filterSyslogCrit;
            ckbFilterContains.Checked = main.filterSyslogContains;
            txtFilterContainsText.Text = main.filterSyslogContainsText;

            // Fixed choices for the event drop-downs; btnEventAdd_Click compares the type text
            // with "Weekly" and "Monthly" exactly.
            cbEventType.Items.AddRange(new object[] { "Daily", "Weekly", "Monthly" });
            for (int hour = 0; hour < 24; hour++)
                cbEventTime.Items.Add(hour.ToString("00") + ":00");
            cbEventDay.Items.AddRange(Enum.GetNames(typeof(DayOfWeek)));
            for (int day = 1; day <= 31; day++)
                cbEventDate.Items.Add(day.ToString().PadLeft(2));   // The schedule reads the first two characters

            // Set before ShowLists, which saves this text and writes it back after it rebuilds the
            // drop-down's items.
            cbAlertsEmailTo.Text = main.alertsEmailTo;
            ShowLists();
        }

        private void ShowLists()
        {
            /// <summary>
            /// Show the groups and events, and let the events and the alerts choose their groups from those defined
            /// </summary>

            lbEmailGroups.Items.Clear();
            // Rows are added one per entry and in list order, and the remove handlers depend on
            // this by using the list box index as the list index.
            foreach (LstEmail emailGrp in EmailGroups)
                lbEmailGroups.Items.Add(emailGrp.Group + "  " + emailGrp.SendTo + "  " + emailGrp.SendFrom);
            lbReportGroups.Items.Clear();
            foreach (LstReport rptGrp in ReportGroups)
                lbReportGroups.Items.Add(rptGrp.Group + "  " + rptGrp.Name + "  " + rptGrp.URL + "  " + rptGrp.Share);
            lbEvents.Items.Clear();
            foreach (LstEvent evt in MyEvents)
                lbEvents.Items.Add(evt.Name + "  " + evt.EventType + "  " + evt.EventDay + "  " + evt.EventDate + "  " + evt.EventTime + "  " + evt.ReportGroup + "  " + evt.EmailGroup);

            cbEventReportGroup.Items.Clear();
            // Distinct is used because several reports or email entries can share one group name,
            // and each name should appear only once as a choice.
            cbEventReportGroup.Items.AddRange(ReportGroups.Select(r => r.Group).Distinct().ToArray());
            string[] emailGroupNames = EmailGroups.Select(m => m.Group).Distinct().ToArray();
            cbEventEmailGroup.Items.Clear();
            cbEventEmailGroup.Items.AddRange(emailGroupNames);
            string alertsGroup = cbAlertsEmailTo.Text;              // Keep the alerts group chosen
            cbAlertsEmailTo.Items.Clear();
            cbAlertsEmailTo.Items.AddRange(emailGroupNames);
            cbAlertsEmailTo.Text = alertsGroup;
        }

        /// <summary>
        /// Uses the values now in the text boxes, not the saved fields, so settings can be tried
        /// before OK. Whatever testMail returns is appended to the status text.
        /// </summary>
        private void btnSmtpTest_Click(object sender, EventArgs e)
        {
            Emailer testEmail = new Emailer();
            testEmail.setSMTPCredentials(txtSmtpServer.Text, txtSmtpUserName.Text, txtSmtpPassword.Text);
            lblConfigStatus.Text = "Status:  Test " + testEmail.testMail(txtSmtpSendTo.Text, txtSmtpSendFrom.Text);
        }

        private void btnEmailAdd_Click(object sender, EventArgs e)
        {
            // Only the group name is trimmed and checked for blankness. Both addresses must pass
            // Emailer.ValidateEmailAddress and are stored as typed.
            if (txtEmailGroup.Text.Trim().Length == 0)
                lblConfigStatus.Text = "Error:  Email group needs a name";
            else if (!Emailer.ValidateEmailAddress(txtEmailSendTo.Text) || !Emailer.ValidateEmailAddress(txtEmailSendFrom.Text))
                lblConfigStatus.Text = "Error:  Invalid email address";
            else
            {
                // A name that already exists is added again as another entry, and ShowLists still
                // offers that name only once in the drop-downs.
                EmailGroups.Add(new LstEmail(txtEmailGroup.Text.Trim(), txtEmailSendTo.Text, txtEmailSendFrom.Text));
                lblConfigStatus.Text = "Status:  Email group " + txtEmailGroup.Text.Trim() + " added";
                ShowLists();
            }
        }

        private void btnEmailRemove_Click(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, so the click then does nothing.
            if (lbEmailGroups.SelectedIndex >= 0)
            {
                EmailGroups.RemoveAt(lbEmailGroups.SelectedIndex);
                ShowLists();
            }
        }

        private void btnReportAdd_Click(object sender, EventArgs e)
        {
            // URL and share are not checked and may be empty.
            if (txtReportGroup.Text.Trim().Length == 0 || txtReportName.Text.Trim().Length == 0)
                lblConfigStatus.Text = "Error:  Report needs a group and a name";
            else
            {
                ReportGroups.Add(new LstReport(txtReportGroup.Text.Trim(), txtReportName.Text.Trim(), txtReportURL.Text, txtReportShare.Text));
                lblConfigStatus.Text = "Status:  Report " + txtReportName.Text.Trim() + " added";
                ShowLists();
            }
        }

        private void btnReportRemove_Click(object sender, EventArgs e)
        {
            if (lbReportGroups.SelectedIndex >= 0)
            {
                ReportGroups.RemoveAt(lbReportGroups.SelectedIndex);
                ShowLists();
            }
        }

        private void btnEventAdd_Click(object sender, EventArgs e)
        {
            // The type text decides which fields are used: for Daily or any other value, both day
            // and date are stored empty.
            string evType = cbEventType.Text;
            string evDay = evType == "Weekly" ? cbEventDay.Text : "";       // A day the type does not use is empty, never null
            string evDate = evType == "Monthly" ? cbEventDate.Text : "";

            // A day or date is only required for its own type. For example, a Weekly event with no
            // day chosen fails here, while a Daily one needs neither.
            if (txtEventName.Text.Trim().Length == 0 || evType.Length == 0 || cbEventTime.Text.Length == 0 ||
                cbEventReportGroup.Text.Length == 0 || cbEventEmailGroup.Text.Length == 0 ||
                (evType == "Weekly" && evDay.Length == 0) || (evType == "Monthly" && evDate.Length == 0))
                lblConfigStatus.Text = "Error:  Event needs a name, type, time, day for its type, report group and email group";
            else
            {
                // The report and email group names are taken from the drop-down text as it stands
                // when Add is clicked.
                MyEvents.Add(new LstEvent(txtEventName.Text.Trim(), evType, cbEventTime.Text, evDay, evDate, cbEventReportGroup.Text, cbEventEmailGroup.Text));
                lblConfigStatus.Text = "Status:  Event " + txtEventName.Text.Trim() + " added";
                ShowLists();
            }
        }

        private void btnEventRemove_Click(object sender, EventArgs e)
        {
            // As with the other remove buttons, the row index is used directly as the list index.
            if (lbEvents.SelectedIndex >= 0)
            {
                MyEvents.RemoveAt(lbEvents.SelectedIndex);
                ShowLists();
            }
        }

        /// <summary>
        /// The lists are not copied here, because they were built in the constructor and edited in
        /// place.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            smtpServer = txtSmtpServer.Text;
            smtpUserName = txtSmtpUserName.Text;
            smtpPassword = txtSmtpPassword.Text;
            smtpSendTo = txtSmtpSendTo.Text;
            smtpSendFrom = txtSmtpSendFrom.Text;
            alertsEmailTo = cbAlertsEmailTo.Text;
            repeatSyslogMsgToAdr = txtForwardToAddr.Text;
            logAlertsDirectory = txtAlertsLogDir.Text;
            filterSyslogInfo = ckbFilterInfo.Checked;
            filterSyslogWarn = ckbFilterWarn.Checked;
            filterSyslogCrit = ckbFilterCrit.Checked;
            filterSyslogContains = ckbFilterContains.Checked;
            filterSyslogContainsText = txtFilterContainsText.Text;
            // Setting DialogResult on a modally shown form closes it, and ShowDialog then returns
            // OK.
            this.DialogResult = DialogResult.OK;
        }
    }
}
