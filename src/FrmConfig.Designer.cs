namespace Interface_Manager
{
    partial class FrmConfig
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tcConfig = new System.Windows.Forms.TabControl();
            this.tpSmtp = new System.Windows.Forms.TabPage();
            this.tpEmailGroups = new System.Windows.Forms.TabPage();
            this.tpReportGroups = new System.Windows.Forms.TabPage();
            this.tpSchedule = new System.Windows.Forms.TabPage();
            this.tpAlerts = new System.Windows.Forms.TabPage();
            this.lblSmtpServer = new System.Windows.Forms.Label();
            this.txtSmtpServer = new System.Windows.Forms.TextBox();
            this.lblSmtpUserName = new System.Windows.Forms.Label();
            this.txtSmtpUserName = new System.Windows.Forms.TextBox();
            this.lblSmtpPassword = new System.Windows.Forms.Label();
            this.txtSmtpPassword = new System.Windows.Forms.TextBox();
            this.lblSmtpSendFrom = new System.Windows.Forms.Label();
            this.txtSmtpSendFrom = new System.Windows.Forms.TextBox();
            this.lblSmtpSendTo = new System.Windows.Forms.Label();
            this.txtSmtpSendTo = new System.Windows.Forms.TextBox();
            this.btnSmtpTest = new System.Windows.Forms.Button();
            this.lbEmailGroups = new System.Windows.Forms.ListBox();
            this.lblEmailGroup = new System.Windows.Forms.Label();
            this.txtEmailGroup = new System.Windows.Forms.TextBox();
            this.lblEmailSendTo = new System.Windows.Forms.Label();
            this.txtEmailSendTo = new System.Windows.Forms.TextBox();
            this.lblEmailSendFrom = new System.Windows.Forms.Label();
            this.txtEmailSendFrom = new System.Windows.Forms.TextBox();
            this.btnEmailAdd = new System.Windows.Forms.Button();
            this.btnEmailRemove = new System.Windows.Forms.Button();
            this.lbReportGroups = new System.Windows.Forms.ListBox();
            this.lblReportGroup = new System.Windows.Forms.Label();
            this.txtReportGroup = new System.Windows.Forms.TextBox();
            this.lblReportName = new System.Windows.Forms.Label();
            this.txtReportName = new System.Windows.Forms.TextBox();
            this.lblReportURL = new System.Windows.Forms.Label();
            this.txtReportURL = new System.Windows.Forms.TextBox();
            this.lblReportShare = new System.Windows.Forms.Label();
            this.txtReportShare = new System.Windows.Forms.TextBox();
            this.btnReportAdd = new System.Windows.Forms.Button();
            this.btnReportRemove = new System.Windows.Forms.Button();
            this.lbEvents = new System.Windows.Forms.ListBox();
            this.lblEventName = new System.Windows.Forms.Label();
            this.txtEventName = new System.Windows.Forms.TextBox();
            this.lblEventType = new System.Windows.Forms.Label();
            this.cbEventType = new System.Windows.Forms.ComboBox();
            this.lblEventTime = new System.Windows.Forms.Label();
            this.cbEventTime = new System.Windows.Forms.ComboBox();
            this.lblEventDay = new System.Windows.Forms.Label();
            this.cbEventDay = new System.Windows.Forms.ComboBox();
            this.lblEventDate = new System.Windows.Forms.Label();
            this.cbEventDate = new System.Windows.Forms.ComboBox();
            this.lblEventReportGroup = new System.Windows.Forms.Label();
            this.cbEventReportGroup = new System.Windows.Forms.ComboBox();
            this.lblEventEmailGroup = new System.Windows.Forms.Label();
            this.cbEventEmailGroup = new System.Windows.Forms.ComboBox();
            this.btnEventAdd = new System.Windows.Forms.Button();
            this.btnEventRemove = new System.Windows.Forms.Button();
            this.lblAlertsEmailTo = new System.Windows.Forms.Label();
            this.cbAlertsEmailTo = new System.Windows.Forms.ComboBox();
            this.lblForwardToAddr = new System.Windows.Forms.Label();
            this.txtForwardToAddr = new System.Windows.Forms.TextBox();
            this.lblAlertsLogDir = new System.Windows.Forms.Label();
            this.txtAlertsLogDir = new System.Windows.Forms.TextBox();
            this.ckbFilterInfo = new System.Windows.Forms.CheckBox();
            this.ckbFilterWarn = new System.Windows.Forms.CheckBox();
            this.ckbFilterCrit = new System.Windows.Forms.CheckBox();
            this.ckbFilterContains = new System.Windows.Forms.CheckBox();
            this.txtFilterContainsText = new System.Windows.Forms.TextBox();
            this.lblConfigStatus = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tcConfig.SuspendLayout();
            this.tpSmtp.SuspendLayout();
            this.tpEmailGroups.SuspendLayout();
            this.tpReportGroups.SuspendLayout();
            this.tpSchedule.SuspendLayout();
            this.tpAlerts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcConfig
            // 
            this.tcConfig.Controls.Add(this.tpSmtp);
            this.tcConfig.Controls.Add(this.tpEmailGroups);
            this.tcConfig.Controls.Add(this.tpReportGroups);
            this.tcConfig.Controls.Add(this.tpSchedule);
            this.tcConfig.Controls.Add(this.tpAlerts);
            this.tcConfig.Location = new System.Drawing.Point(12, 12);
            this.tcConfig.Name = "tcConfig";
            this.tcConfig.Size = new System.Drawing.Size(460, 290);
            this.tcConfig.TabIndex = 0;
            // 
            // tpSmtp
            // 
            this.tpSmtp.Controls.Add(this.lblSmtpServer);
            this.tpSmtp.Controls.Add(this.txtSmtpServer);
            this.tpSmtp.Controls.Add(this.lblSmtpUserName);
            this.tpSmtp.Controls.Add(this.txtSmtpUserName);
            this.tpSmtp.Controls.Add(this.lblSmtpPassword);
            this.tpSmtp.Controls.Add(this.txtSmtpPassword);
            this.tpSmtp.Controls.Add(this.lblSmtpSendFrom);
            this.tpSmtp.Controls.Add(this.txtSmtpSendFrom);
            this.tpSmtp.Controls.Add(this.lblSmtpSendTo);
            this.tpSmtp.Controls.Add(this.txtSmtpSendTo);
            this.tpSmtp.Controls.Add(this.btnSmtpTest);
            this.tpSmtp.Location = new System.Drawing.Point(4, 22);
            this.tpSmtp.Name = "tpSmtp";
            this.tpSmtp.Padding = new System.Windows.Forms.Padding(3);
            this.tpSmtp.Size = new System.Drawing.Size(452, 264);
            this.tpSmtp.TabIndex = 0;
            this.tpSmtp.Text = "SMTP";
            this.tpSmtp.UseVisualStyleBackColor = true;
            // 
            // tpEmailGroups
            // 
            this.tpEmailGroups.Controls.Add(this.lbEmailGroups);
            this.tpEmailGroups.Controls.Add(this.lblEmailGroup);
            this.tpEmailGroups.Controls.Add(this.txtEmailGroup);
            this.tpEmailGroups.Controls.Add(this.lblEmailSendTo);
            this.tpEmailGroups.Controls.Add(this.txtEmailSendTo);
            this.tpEmailGroups.Controls.Add(this.lblEmailSendFrom);
            this.tpEmailGroups.Controls.Add(this.txtEmailSendFrom);
            this.tpEmailGroups.Controls.Add(this.btnEmailAdd);
            this.tpEmailGroups.Controls.Add(this.btnEmailRemove);
            this.tpEmailGroups.Location = new System.Drawing.Point(4, 22);
            this.tpEmailGroups.Name = "tpEmailGroups";
            this.tpEmailGroups.Padding = new System.Windows.Forms.Padding(3);
            this.tpEmailGroups.Size = new System.Drawing.Size(452, 264);
            this.tpEmailGroups.TabIndex = 1;
            this.tpEmailGroups.Text = "Email Groups";
            this.tpEmailGroups.UseVisualStyleBackColor = true;
            // 
            // tpReportGroups
            // 
            this.tpReportGroups.Controls.Add(this.lbReportGroups);
            this.tpReportGroups.Controls.Add(this.lblReportGroup);
            this.tpReportGroups.Controls.Add(this.txtReportGroup);
            this.tpReportGroups.Controls.Add(this.lblReportName);
            this.tpReportGroups.Controls.Add(this.txtReportName);
            this.tpReportGroups.Controls.Add(this.lblReportURL);
            this.tpReportGroups.Controls.Add(this.txtReportURL);
            this.tpReportGroups.Controls.Add(this.lblReportShare);
            this.tpReportGroups.Controls.Add(this.txtReportShare);
            this.tpReportGroups.Controls.Add(this.btnReportAdd);
            this.tpReportGroups.Controls.Add(this.btnReportRemove);
            this.tpReportGroups.Location = new System.Drawing.Point(4, 22);
            this.tpReportGroups.Name = "tpReportGroups";
            this.tpReportGroups.Padding = new System.Windows.Forms.Padding(3);
            this.tpReportGroups.Size = new System.Drawing.Size(452, 264);
            this.tpReportGroups.TabIndex = 2;
            this.tpReportGroups.Text = "Report Groups";
            this.tpReportGroups.UseVisualStyleBackColor = true;
            // 
            // tpSchedule
            // 
            this.tpSchedule.Controls.Add(this.lbEvents);
            this.tpSchedule.Controls.Add(this.lblEventName);
            this.tpSchedule.Controls.Add(this.txtEventName);
            this.tpSchedule.Controls.Add(this.lblEventType);
            this.tpSchedule.Controls.Add(this.cbEventType);
            this.tpSchedule.Controls.Add(this.lblEventTime);
            this.tpSchedule.Controls.Add(this.cbEventTime);
            this.tpSchedule.Controls.Add(this.lblEventDay);
            this.tpSchedule.Controls.Add(this.cbEventDay);
            this.tpSchedule.Controls.Add(this.lblEventDate);
            this.tpSchedule.Controls.Add(this.cbEventDate);
            this.tpSchedule.Controls.Add(this.lblEventReportGroup);
            this.tpSchedule.Controls.Add(this.cbEventReportGroup);
            this.tpSchedule.Controls.Add(this.lblEventEmailGroup);
            this.tpSchedule.Controls.Add(this.cbEventEmailGroup);
            this.tpSchedule.Controls.Add(this.btnEventAdd);
            this.tpSchedule.Controls.Add(this.btnEventRemove);
            this.tpSchedule.Location = new System.Drawing.Point(4, 22);
            this.tpSchedule.Name = "tpSchedule";
            this.tpSchedule.Padding = new System.Windows.Forms.Padding(3);
            this.tpSchedule.Size = new System.Drawing.Size(452, 264);
            this.tpSchedule.TabIndex = 3;
            this.tpSchedule.Text = "Schedule";
            this.tpSchedule.UseVisualStyleBackColor = true;
            // 
            // tpAlerts
            // 
            this.tpAlerts.Controls.Add(this.lblAlertsEmailTo);
            this.tpAlerts.Controls.Add(this.cbAlertsEmailTo);
            this.tpAlerts.Controls.Add(this.lblForwardToAddr);
            this.tpAlerts.Controls.Add(this.txtForwardToAddr);
            this.tpAlerts.Controls.Add(this.lblAlertsLogDir);
            this.tpAlerts.Controls.Add(this.txtAlertsLogDir);
            this.tpAlerts.Controls.Add(this.ckbFilterInfo);
            this.tpAlerts.Controls.Add(this.ckbFilterWarn);
            this.tpAlerts.Controls.Add(this.ckbFilterCrit);
            this.tpAlerts.Controls.Add(this.ckbFilterContains);
            this.tpAlerts.Controls.Add(this.txtFilterContainsText);
            this.tpAlerts.Location = new System.Drawing.Point(4, 22);
            this.tpAlerts.Name = "tpAlerts";
            this.tpAlerts.Padding = new System.Windows.Forms.Padding(3);
            this.tpAlerts.Size = new System.Drawing.Size(452, 264);
            this.tpAlerts.TabIndex = 4;
            this.tpAlerts.Text = "Alerts";
            this.tpAlerts.UseVisualStyleBackColor = true;
            // 
            // lblSmtpServer
            // 
            this.lblSmtpServer.AutoSize = true;
            this.lblSmtpServer.Location = new System.Drawing.Point(6, 9);
            this.lblSmtpServer.Name = "lblSmtpServer";
            this.lblSmtpServer.Size = new System.Drawing.Size(60, 13);
            this.lblSmtpServer.TabIndex = 0;
            this.lblSmtpServer.Text = "Server";
            // 
            // txtSmtpServer
            // 
            this.txtSmtpServer.Location = new System.Drawing.Point(110, 6);
            this.txtSmtpServer.Name = "txtSmtpServer";
            this.txtSmtpServer.Size = new System.Drawing.Size(330, 20);
            this.txtSmtpServer.TabIndex = 1;
            // 
            // lblSmtpUserName
            // 
            this.lblSmtpUserName.AutoSize = true;
            this.lblSmtpUserName.Location = new System.Drawing.Point(6, 35);
            this.lblSmtpUserName.Name = "lblSmtpUserName";
            this.lblSmtpUserName.Size = new System.Drawing.Size(60, 13);
            this.lblSmtpUserName.TabIndex = 2;
            this.lblSmtpUserName.Text = "User Name";
            // 
            // txtSmtpUserName
            // 
            this.txtSmtpUserName.Location = new System.Drawing.Point(110, 32);
            this.txtSmtpUserName.Name = "txtSmtpUserName";
            this.txtSmtpUserName.Size = new System.Drawing.Size(330, 20);
            this.txtSmtpUserName.TabIndex = 3;
            // 
            // lblSmtpPassword
            // 
            this.lblSmtpPassword.AutoSize = true;
            this.lblSmtpPassword.Location = new System.Drawing.Point(6, 61);
            this.lblSmtpPassword.Name = "lblSmtpPassword";
            this.lblSmtpPassword.Size = new System.Drawing.Size(60, 13);
            this.lblSmtpPassword.TabIndex = 4;
            this.lblSmtpPassword.Text = "Password";
            // 
            // txtSmtpPassword
            // 
            this.txtSmtpPassword.Location = new System.Drawing.Point(110, 58);
            this.txtSmtpPassword.Name = "txtSmtpPassword";
            this.txtSmtpPassword.Size = new System.Drawing.Size(330, 20);
            this.txtSmtpPassword.TabIndex = 5;
            this.txtSmtpPassword.UseSystemPasswordChar = true;
            // 
            // lblSmtpSendFrom
            // 
            this.lblSmtpSendFrom.AutoSize = true;
            this.lblSmtpSendFrom.Location = new System.Drawing.Point(6, 87);
            this.lblSmtpSendFrom.Name = "lblSmtpSendFrom";
            this.lblSmtpSendFrom.Size = new System.Drawing.Size(60, 13);
            this.lblSmtpSendFrom.TabIndex = 6;
            this.lblSmtpSendFrom.Text = "Send From";
            // 
            // txtSmtpSendFrom
            // 
            this.txtSmtpSendFrom.Location = new System.Drawing.Point(110, 84);
            this.txtSmtpSendFrom.Name = "txtSmtpSendFrom";
            this.txtSmtpSendFrom.Size = new System.Drawing.Size(330, 20);
            this.txtSmtpSendFrom.TabIndex = 7;
            // 
            // lblSmtpSendTo
            // 
            this.lblSmtpSendTo.AutoSize = true;
            this.lblSmtpSendTo.Location = new System.Drawing.Point(6, 113);
            this.lblSmtpSendTo.Name = "lblSmtpSendTo";
            this.lblSmtpSendTo.Size = new System.Drawing.Size(60, 13);
            this.lblSmtpSendTo.TabIndex = 8;
            this.lblSmtpSendTo.Text = "Send To";
            // 
            // txtSmtpSendTo
            // 
            this.txtSmtpSendTo.Location = new System.Drawing.Point(110, 110);
            this.txtSmtpSendTo.Name = "txtSmtpSendTo";
            this.txtSmtpSendTo.Size = new System.Drawing.Size(330, 20);
            this.txtSmtpSendTo.TabIndex = 9;
            // 
            // btnSmtpTest
            // 
            this.btnSmtpTest.Location = new System.Drawing.Point(110, 136);
            this.btnSmtpTest.Name = "btnSmtpTest";
            this.btnSmtpTest.Size = new System.Drawing.Size(75, 23);
            this.btnSmtpTest.TabIndex = 10;
            this.btnSmtpTest.Text = "Test";
            this.btnSmtpTest.UseVisualStyleBackColor = true;
            this.btnSmtpTest.Click += new System.EventHandler(this.btnSmtpTest_Click);
            // 
            // lbEmailGroups
            // 
            this.lbEmailGroups.FormattingEnabled = true;
            this.lbEmailGroups.HorizontalScrollbar = true;
            this.lbEmailGroups.Location = new System.Drawing.Point(6, 6);
            this.lbEmailGroups.Name = "lbEmailGroups";
            this.lbEmailGroups.Size = new System.Drawing.Size(440, 134);
            this.lbEmailGroups.TabIndex = 0;
            // 
            // lblEmailGroup
            // 
            this.lblEmailGroup.AutoSize = true;
            this.lblEmailGroup.Location = new System.Drawing.Point(6, 151);
            this.lblEmailGroup.Name = "lblEmailGroup";
            this.lblEmailGroup.Size = new System.Drawing.Size(60, 13);
            this.lblEmailGroup.TabIndex = 1;
            this.lblEmailGroup.Text = "Group";
            // 
            // txtEmailGroup
            // 
            this.txtEmailGroup.Location = new System.Drawing.Point(110, 148);
            this.txtEmailGroup.Name = "txtEmailGroup";
            this.txtEmailGroup.Size = new System.Drawing.Size(330, 20);
            this.txtEmailGroup.TabIndex = 2;
            // 
            // lblEmailSendTo
            // 
            this.lblEmailSendTo.AutoSize = true;
            this.lblEmailSendTo.Location = new System.Drawing.Point(6, 177);
            this.lblEmailSendTo.Name = "lblEmailSendTo";
            this.lblEmailSendTo.Size = new System.Drawing.Size(60, 13);
            this.lblEmailSendTo.TabIndex = 3;
            this.lblEmailSendTo.Text = "Send To";
            // 
            // txtEmailSendTo
            // 
            this.txtEmailSendTo.Location = new System.Drawing.Point(110, 174);
            this.txtEmailSendTo.Name = "txtEmailSendTo";
            this.txtEmailSendTo.Size = new System.Drawing.Size(330, 20);
            this.txtEmailSendTo.TabIndex = 4;
            // 
            // lblEmailSendFrom
            // 
            this.lblEmailSendFrom.AutoSize = true;
            this.lblEmailSendFrom.Location = new System.Drawing.Point(6, 203);
            this.lblEmailSendFrom.Name = "lblEmailSendFrom";
            this.lblEmailSendFrom.Size = new System.Drawing.Size(60, 13);
            this.lblEmailSendFrom.TabIndex = 5;
            this.lblEmailSendFrom.Text = "Send From";
            // 
            // txtEmailSendFrom
            // 
            this.txtEmailSendFrom.Location = new System.Drawing.Point(110, 200);
            this.txtEmailSendFrom.Name = "txtEmailSendFrom";
            this.txtEmailSendFrom.Size = new System.Drawing.Size(330, 20);
            this.txtEmailSendFrom.TabIndex = 6;
            // 
            // btnEmailAdd
            // 
            this.btnEmailAdd.Location = new System.Drawing.Point(110, 230);
            this.btnEmailAdd.Name = "btnEmailAdd";
            this.btnEmailAdd.Size = new System.Drawing.Size(75, 23);
            this.btnEmailAdd.TabIndex = 7;
            this.btnEmailAdd.Text = "Add";
            this.btnEmailAdd.UseVisualStyleBackColor = true;
            this.btnEmailAdd.Click += new System.EventHandler(this.btnEmailAdd_Click);
            // 
            // btnEmailRemove
            // 
            this.btnEmailRemove.Location = new System.Drawing.Point(191, 230);
            this.btnEmailRemove.Name = "btnEmailRemove";
            this.btnEmailRemove.Size = new System.Drawing.Size(75, 23);
            this.btnEmailRemove.TabIndex = 8;
            this.btnEmailRemove.Text = "Remove";
            this.btnEmailRemove.UseVisualStyleBackColor = true;
            this.btnEmailRemove.Click += new System.EventHandler(this.btnEmailRemove_Click);
            // 
            // lbReportGroups
            // 
            this.lbReportGroups.FormattingEnabled = true;
            this.lbReportGroups.HorizontalScrollbar = true;
            this.lbReportGroups.Location = new System.Drawing.Point(6, 6);
            this.lbReportGroups.Name = "lbReportGroups";
            this.lbReportGroups.Size = new System.Drawing.Size(440, 108);
            this.lbReportGroups.TabIndex = 0;
            // 
            // lblReportGroup
            // 
            this.lblReportGroup.AutoSize = true;
            this.lblReportGroup.Location = new System.Drawing.Point(6, 125);
            this.lblReportGroup.Name = "lblReportGroup";
            this.lblReportGroup.Size = new System.Drawing.Size(60, 13);
            this.lblReportGroup.TabIndex = 1;
            this.lblReportGroup.Text = "Group";
            // 
            // txtReportGroup
            // 
            this.txtReportGroup.Location = new System.Drawing.Point(110, 122);
            this.txtReportGroup.Name = "txtReportGroup";
            this.txtReportGroup.Size = new System.Drawing.Size(330, 20);
            this.txtReportGroup.TabIndex = 2;
            // 
            // lblReportName
            // 
            this.lblReportName.AutoSize = true;
            this.lblReportName.Location = new System.Drawing.Point(6, 151);
            this.lblReportName.Name = "lblReportName";
            this.lblReportName.Size = new System.Drawing.Size(60, 13);
            this.lblReportName.TabIndex = 3;
            this.lblReportName.Text = "Report Name";
            // 
            // txtReportName
            // 
            this.txtReportName.Location = new System.Drawing.Point(110, 148);
            this.txtReportName.Name = "txtReportName";
            this.txtReportName.Size = new System.Drawing.Size(330, 20);
            this.txtReportName.TabIndex = 4;
            // 
            // lblReportURL
            // 
            this.lblReportURL.AutoSize = true;
            this.lblReportURL.Location = new System.Drawing.Point(6, 177);
            this.lblReportURL.Name = "lblReportURL";
            this.lblReportURL.Size = new System.Drawing.Size(60, 13);
            this.lblReportURL.TabIndex = 5;
            this.lblReportURL.Text = "Report URL";
            // 
            // txtReportURL
            // 
            this.txtReportURL.Location = new System.Drawing.Point(110, 174);
            this.txtReportURL.Name = "txtReportURL";
            this.txtReportURL.Size = new System.Drawing.Size(330, 20);
            this.txtReportURL.TabIndex = 6;
            // 
            // lblReportShare
            // 
            this.lblReportShare.AutoSize = true;
            this.lblReportShare.Location = new System.Drawing.Point(6, 203);
            this.lblReportShare.Name = "lblReportShare";
            this.lblReportShare.Size = new System.Drawing.Size(60, 13);
            this.lblReportShare.TabIndex = 7;
            this.lblReportShare.Text = "Share Directory";
            // 
            // txtReportShare
            // 
            this.txtReportShare.Location = new System.Drawing.Point(110, 200);
            this.txtReportShare.Name = "txtReportShare";
            this.txtReportShare.Size = new System.Drawing.Size(330, 20);
            this.txtReportShare.TabIndex = 8;
            // 
            // btnReportAdd
            // 
            this.btnReportAdd.Location = new System.Drawing.Point(110, 230);
            this.btnReportAdd.Name = "btnReportAdd";
            this.btnReportAdd.Size = new System.Drawing.Size(75, 23);
            this.btnReportAdd.TabIndex = 9;
            this.btnReportAdd.Text = "Add";
            this.btnReportAdd.UseVisualStyleBackColor = true;
            this.btnReportAdd.Click += new System.EventHandler(this.btnReportAdd_Click);
            // 
            // btnReportRemove
            // 
            this.btnReportRemove.Location = new System.Drawing.Point(191, 230);
            this.btnReportRemove.Name = "btnReportRemove";
            this.btnReportRemove.Size = new System.Drawing.Size(75, 23);
            this.btnReportRemove.TabIndex = 10;
            this.btnReportRemove.Text = "Remove";
            this.btnReportRemove.UseVisualStyleBackColor = true;
            this.btnReportRemove.Click += new System.EventHandler(this.btnReportRemove_Click);
            // 
            // lbEvents
            // 
            this.lbEvents.FormattingEnabled = true;
            this.lbEvents.HorizontalScrollbar = true;
            this.lbEvents.Location = new System.Drawing.Point(6, 6);
            this.lbEvents.Name = "lbEvents";
            this.lbEvents.Size = new System.Drawing.Size(440, 95);
            this.lbEvents.TabIndex = 0;
            // 
            // lblEventName
            // 
            this.lblEventName.AutoSize = true;
            this.lblEventName.Location = new System.Drawing.Point(6, 110);
            this.lblEventName.Name = "lblEventName";
            this.lblEventName.Size = new System.Drawing.Size(60, 13);
            this.lblEventName.TabIndex = 1;
            this.lblEventName.Text = "Name";
            // 
            // txtEventName
            // 
            this.txtEventName.Location = new System.Drawing.Point(110, 107);
            this.txtEventName.Name = "txtEventName";
            this.txtEventName.Size = new System.Drawing.Size(330, 20);
            this.txtEventName.TabIndex = 2;
            // 
            // lblEventType
            // 
            this.lblEventType.AutoSize = true;
            this.lblEventType.Location = new System.Drawing.Point(6, 136);
            this.lblEventType.Name = "lblEventType";
            this.lblEventType.Size = new System.Drawing.Size(60, 13);
            this.lblEventType.TabIndex = 3;
            this.lblEventType.Text = "Type";
            // 
            // cbEventType
            // 
            this.cbEventType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEventType.FormattingEnabled = true;
            this.cbEventType.Location = new System.Drawing.Point(110, 133);
            this.cbEventType.Name = "cbEventType";
            this.cbEventType.Size = new System.Drawing.Size(100, 21);
            this.cbEventType.TabIndex = 4;
            // 
            // lblEventTime
            // 
            this.lblEventTime.AutoSize = true;
            this.lblEventTime.Location = new System.Drawing.Point(230, 136);
            this.lblEventTime.Name = "lblEventTime";
            this.lblEventTime.Size = new System.Drawing.Size(60, 13);
            this.lblEventTime.TabIndex = 5;
            this.lblEventTime.Text = "Time";
            // 
            // cbEventTime
            // 
            this.cbEventTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEventTime.FormattingEnabled = true;
            this.cbEventTime.Location = new System.Drawing.Point(340, 133);
            this.cbEventTime.Name = "cbEventTime";
            this.cbEventTime.Size = new System.Drawing.Size(100, 21);
            this.cbEventTime.TabIndex = 6;
            // 
            // lblEventDay
            // 
            this.lblEventDay.AutoSize = true;
            this.lblEventDay.Location = new System.Drawing.Point(6, 162);
            this.lblEventDay.Name = "lblEventDay";
            this.lblEventDay.Size = new System.Drawing.Size(60, 13);
            this.lblEventDay.TabIndex = 7;
            this.lblEventDay.Text = "Day of Week";
            // 
            // cbEventDay
            // 
            this.cbEventDay.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEventDay.FormattingEnabled = true;
            this.cbEventDay.Location = new System.Drawing.Point(110, 159);
            this.cbEventDay.Name = "cbEventDay";
            this.cbEventDay.Size = new System.Drawing.Size(100, 21);
            this.cbEventDay.TabIndex = 8;
            // 
            // lblEventDate
            // 
            this.lblEventDate.AutoSize = true;
            this.lblEventDate.Location = new System.Drawing.Point(230, 162);
            this.lblEventDate.Name = "lblEventDate";
            this.lblEventDate.Size = new System.Drawing.Size(60, 13);
            this.lblEventDate.TabIndex = 9;
            this.lblEventDate.Text = "Day of Month";
            // 
            // cbEventDate
            // 
            this.cbEventDate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEventDate.FormattingEnabled = true;
            this.cbEventDate.Location = new System.Drawing.Point(340, 159);
            this.cbEventDate.Name = "cbEventDate";
            this.cbEventDate.Size = new System.Drawing.Size(100, 21);
            this.cbEventDate.TabIndex = 10;
            // 
            // lblEventReportGroup
            // 
            this.lblEventReportGroup.AutoSize = true;
            this.lblEventReportGroup.Location = new System.Drawing.Point(6, 188);
            this.lblEventReportGroup.Name = "lblEventReportGroup";
            this.lblEventReportGroup.Size = new System.Drawing.Size(60, 13);
            this.lblEventReportGroup.TabIndex = 11;
            this.lblEventReportGroup.Text = "Report Group";
            // 
            // cbEventReportGroup
            // 
            this.cbEventReportGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEventReportGroup.FormattingEnabled = true;
            this.cbEventReportGroup.Location = new System.Drawing.Point(110, 185);
            this.cbEventReportGroup.Name = "cbEventReportGroup";
            this.cbEventReportGroup.Size = new System.Drawing.Size(100, 21);
            this.cbEventReportGroup.TabIndex = 12;
            // 
            // lblEventEmailGroup
            // 
            this.lblEventEmailGroup.AutoSize = true;
            this.lblEventEmailGroup.Location = new System.Drawing.Point(230, 188);
            this.lblEventEmailGroup.Name = "lblEventEmailGroup";
            this.lblEventEmailGroup.Size = new System.Drawing.Size(60, 13);
            this.lblEventEmailGroup.TabIndex = 13;
            this.lblEventEmailGroup.Text = "Email Group";
            // 
            // cbEventEmailGroup
            // 
            this.cbEventEmailGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbEventEmailGroup.FormattingEnabled = true;
            this.cbEventEmailGroup.Location = new System.Drawing.Point(340, 185);
            this.cbEventEmailGroup.Name = "cbEventEmailGroup";
            this.cbEventEmailGroup.Size = new System.Drawing.Size(100, 21);
            this.cbEventEmailGroup.TabIndex = 14;
            // 
            // btnEventAdd
            // 
            this.btnEventAdd.Location = new System.Drawing.Point(110, 230);
            this.btnEventAdd.Name = "btnEventAdd";
            this.btnEventAdd.Size = new System.Drawing.Size(75, 23);
            this.btnEventAdd.TabIndex = 15;
            this.btnEventAdd.Text = "Add";
            this.btnEventAdd.UseVisualStyleBackColor = true;
            this.btnEventAdd.Click += new System.EventHandler(this.btnEventAdd_Click);
            // 
            // btnEventRemove
            // 
            this.btnEventRemove.Location = new System.Drawing.Point(191, 230);
            this.btnEventRemove.Name = "btnEventRemove";
            this.btnEventRemove.Size = new System.Drawing.Size(75, 23);
            this.btnEventRemove.TabIndex = 16;
            this.btnEventRemove.Text = "Remove";
            this.btnEventRemove.UseVisualStyleBackColor = true;
            this.btnEventRemove.Click += new System.EventHandler(this.btnEventRemove_Click);
            // 
            // lblAlertsEmailTo
            // 
            this.lblAlertsEmailTo.AutoSize = true;
            this.lblAlertsEmailTo.Location = new System.Drawing.Point(6, 9);
            this.lblAlertsEmailTo.Name = "lblAlertsEmailTo";
            this.lblAlertsEmailTo.Size = new System.Drawing.Size(60, 13);
            this.lblAlertsEmailTo.TabIndex = 0;
            this.lblAlertsEmailTo.Text = "Email Group";
            // 
            // cbAlertsEmailTo
            // 
            this.cbAlertsEmailTo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.cbAlertsEmailTo.FormattingEnabled = true;
            this.cbAlertsEmailTo.Location = new System.Drawing.Point(110, 6);
            this.cbAlertsEmailTo.Name = "cbAlertsEmailTo";
            this.cbAlertsEmailTo.Size = new System.Drawing.Size(330, 21);
            this.cbAlertsEmailTo.TabIndex = 1;
            // 
            // lblForwardToAddr
            // 
            this.lblForwardToAddr.AutoSize = true;
            this.lblForwardToAddr.Location = new System.Drawing.Point(6, 35);
            this.lblForwardToAddr.Name = "lblForwardToAddr";
            this.lblForwardToAddr.Size = new System.Drawing.Size(60, 13);
            this.lblForwardToAddr.TabIndex = 2;
            this.lblForwardToAddr.Text = "Forward To IP";
            // 
            // txtForwardToAddr
            // 
            this.txtForwardToAddr.Location = new System.Drawing.Point(110, 32);
            this.txtForwardToAddr.Name = "txtForwardToAddr";
            this.txtForwardToAddr.Size = new System.Drawing.Size(330, 20);
            this.txtForwardToAddr.TabIndex = 3;
            // 
            // lblAlertsLogDir
            // 
            this.lblAlertsLogDir.AutoSize = true;
            this.lblAlertsLogDir.Location = new System.Drawing.Point(6, 61);
            this.lblAlertsLogDir.Name = "lblAlertsLogDir";
            this.lblAlertsLogDir.Size = new System.Drawing.Size(60, 13);
            this.lblAlertsLogDir.TabIndex = 4;
            this.lblAlertsLogDir.Text = "Log Directory";
            // 
            // txtAlertsLogDir
            // 
            this.txtAlertsLogDir.Location = new System.Drawing.Point(110, 58);
            this.txtAlertsLogDir.Name = "txtAlertsLogDir";
            this.txtAlertsLogDir.Size = new System.Drawing.Size(330, 20);
            this.txtAlertsLogDir.TabIndex = 5;
            // 
            // ckbFilterInfo
            // 
            this.ckbFilterInfo.AutoSize = true;
            this.ckbFilterInfo.Location = new System.Drawing.Point(110, 87);
            this.ckbFilterInfo.Name = "ckbFilterInfo";
            this.ckbFilterInfo.Size = new System.Drawing.Size(80, 17);
            this.ckbFilterInfo.TabIndex = 6;
            this.ckbFilterInfo.Text = "Filter INFO";
            this.ckbFilterInfo.UseVisualStyleBackColor = true;
            // 
            // ckbFilterWarn
            // 
            this.ckbFilterWarn.AutoSize = true;
            this.ckbFilterWarn.Location = new System.Drawing.Point(110, 110);
            this.ckbFilterWarn.Name = "ckbFilterWarn";
            this.ckbFilterWarn.Size = new System.Drawing.Size(84, 17);
            this.ckbFilterWarn.TabIndex = 7;
            this.ckbFilterWarn.Text = "Filter WARN";
            this.ckbFilterWarn.UseVisualStyleBackColor = true;
            // 
            // ckbFilterCrit
            // 
            this.ckbFilterCrit.AutoSize = true;
            this.ckbFilterCrit.Location = new System.Drawing.Point(110, 133);
            this.ckbFilterCrit.Name = "ckbFilterCrit";
            this.ckbFilterCrit.Size = new System.Drawing.Size(88, 17);
            this.ckbFilterCrit.TabIndex = 8;
            this.ckbFilterCrit.Text = "Filter ERROR";
            this.ckbFilterCrit.UseVisualStyleBackColor = true;
            // 
            // ckbFilterContains
            // 
            this.ckbFilterContains.AutoSize = true;
            this.ckbFilterContains.Location = new System.Drawing.Point(110, 156);
            this.ckbFilterContains.Name = "ckbFilterContains";
            this.ckbFilterContains.Size = new System.Drawing.Size(154, 17);
            this.ckbFilterContains.TabIndex = 9;
            this.ckbFilterContains.Text = "Filter messages containing";
            this.ckbFilterContains.UseVisualStyleBackColor = true;
            // 
            // txtFilterContainsText
            // 
            this.txtFilterContainsText.Location = new System.Drawing.Point(110, 179);
            this.txtFilterContainsText.Name = "txtFilterContainsText";
            this.txtFilterContainsText.Size = new System.Drawing.Size(330, 20);
            this.txtFilterContainsText.TabIndex = 10;
            // 
            // lblConfigStatus
            // 
            this.lblConfigStatus.AutoSize = true;
            this.lblConfigStatus.Location = new System.Drawing.Point(12, 309);
            this.lblConfigStatus.Name = "lblConfigStatus";
            this.lblConfigStatus.Size = new System.Drawing.Size(0, 13);
            this.lblConfigStatus.TabIndex = 1;
            this.lblConfigStatus.Text = "";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(316, 328);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(397, 328);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // FrmConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblConfigStatus);
            this.Controls.Add(this.tcConfig);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Configuration";
            this.tcConfig.ResumeLayout(false);
            this.tpSmtp.ResumeLayout(false);
            this.tpSmtp.PerformLayout();
            this.tpEmailGroups.ResumeLayout(false);
            this.tpEmailGroups.PerformLayout();
            this.tpReportGroups.ResumeLayout(false);
            this.tpReportGroups.PerformLayout();
            this.tpSchedule.ResumeLayout(false);
            this.tpSchedule.PerformLayout();
            this.tpAlerts.ResumeLayout(false);
            this.tpAlerts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tcConfig;
        private System.Windows.Forms.TabPage tpSmtp;
        private System.Windows.Forms.TabPage tpEmailGroups;
        private System.Windows.Forms.TabPage tpReportGroups;
        private System.Windows.Forms.TabPage tpSchedule;
        private System.Windows.Forms.TabPage tpAlerts;
        private System.Windows.Forms.Label lblSmtpServer;
        private System.Windows.Forms.TextBox txtSmtpServer;
        private System.Windows.Forms.Label lblSmtpUserName;
        private System.Windows.Forms.TextBox txtSmtpUserName;
        private System.Windows.Forms.Label lblSmtpPassword;
        private System.Windows.Forms.TextBox txtSmtpPassword;
        private System.Windows.Forms.Label lblSmtpSendFrom;
        private System.Windows.Forms.TextBox txtSmtpSendFrom;
        private System.Windows.Forms.Label lblSmtpSendTo;
        private System.Windows.Forms.TextBox txtSmtpSendTo;
        private System.Windows.Forms.Button btnSmtpTest;
        private System.Windows.Forms.ListBox lbEmailGroups;
        private System.Windows.Forms.Label lblEmailGroup;
        private System.Windows.Forms.TextBox txtEmailGroup;
        private System.Windows.Forms.Label lblEmailSendTo;
        private System.Windows.Forms.TextBox txtEmailSendTo;
        private System.Windows.Forms.Label lblEmailSendFrom;
        private System.Windows.Forms.TextBox txtEmailSendFrom;
        private System.Windows.Forms.Button btnEmailAdd;
        private System.Windows.Forms.Button btnEmailRemove;
        private System.Windows.Forms.ListBox lbReportGroups;
        private System.Windows.Forms.Label lblReportGroup;
        private System.Windows.Forms.TextBox txtReportGroup;
        private System.Windows.Forms.Label lblReportName;
        private System.Windows.Forms.TextBox txtReportName;
        private System.Windows.Forms.Label lblReportURL;
        private System.Windows.Forms.TextBox txtReportURL;
        private System.Windows.Forms.Label lblReportShare;
        private System.Windows.Forms.TextBox txtReportShare;
        private System.Windows.Forms.Button btnReportAdd;
        private System.Windows.Forms.Button btnReportRemove;
        private System.Windows.Forms.ListBox lbEvents;
        private System.Windows.Forms.Label lblEventName;
        private System.Windows.Forms.TextBox txtEventName;
        private System.Windows.Forms.Label lblEventType;
        private System.Windows.Forms.ComboBox cbEventType;
        private System.Windows.Forms.Label lblEventTime;
        private System.Windows.Forms.ComboBox cbEventTime;
        private System.Windows.Forms.Label lblEventDay;
        private System.Windows.Forms.ComboBox cbEventDay;
        private System.Windows.Forms.Label lblEventDate;
        private System.Windows.Forms.ComboBox cbEventDate;
        private System.Windows.Forms.Label lblEventReportGroup;
        private System.Windows.Forms.ComboBox cbEventReportGroup;
        private System.Windows.Forms.Label lblEventEmailGroup;
        private System.Windows.Forms.ComboBox cbEventEmailGroup;
        private System.Windows.Forms.Button btnEventAdd;
        private System.Windows.Forms.Button btnEventRemove;
        private System.Windows.Forms.Label lblAlertsEmailTo;
        private System.Windows.Forms.ComboBox cbAlertsEmailTo;
        private System.Windows.Forms.Label lblForwardToAddr;
        private System.Windows.Forms.TextBox txtForwardToAddr;
        private System.Windows.Forms.Label lblAlertsLogDir;
        private System.Windows.Forms.TextBox txtAlertsLogDir;
        private System.Windows.Forms.CheckBox ckbFilterInfo;
        private System.Windows.Forms.CheckBox ckbFilterWarn;
        private System.Windows.Forms.CheckBox ckbFilterCrit;
        private System.Windows.Forms.CheckBox ckbFilterContains;
        private System.Windows.Forms.TextBox txtFilterContainsText;
        private System.Windows.Forms.Label lblConfigStatus;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
