namespace Interface_Manager
{
    partial class FrmHelp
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
            this.txtHelp = new System.Windows.Forms.TextBox();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtHelp
            // 
            this.txtHelp.Multiline = true;
            this.txtHelp.ReadOnly = true;
            this.txtHelp.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtHelp.Location = new System.Drawing.Point(12, 12);
            this.txtHelp.Name = "txtHelp";
            this.txtHelp.Size = new System.Drawing.Size(460, 300);
            this.txtHelp.TabIndex = 1;
            this.txtHelp.Text = "Interface Manager runs scheduled report events and receives syslog alerts.\r\n\r\nConfiguration\r\nSMTP: the mail server, its user name and password, and the send from and send to addresses. Test sends a test message.\r\nEmail Groups: a group name with the addresses its reports and alerts are sent to and from.\r\nReport Groups: a group name with each report's name, its URL and the share directory the report is copied to.\r\nOK saves the configuration to InterfaceManager.cfg in the working folder.\r\n\r\nSchedule\r\nEach event runs a report group and mails it to an email group: Daily at an hour, Weekly on a day of the week at an hour, or Monthly on a day of the month at an hour. The schedule is checked at ten past each hour. Each report is downloaded, emailed, copied to the share directory and then deleted. The Test button runs the last event now.\r\n\r\nSyslog Alerts\r\nWith Syslog Enabled checked, messages received on UDP port 514 are emailed to the alerts email group, logged to bpAlerts.txt in the log directory and forwarded to the forward to IP address. The filters drop INFO, WARN or ERROR messages, or messages containing the filter text, before they are emailed.";
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnClose.Location = new System.Drawing.Point(397, 326);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Close";
            this.btnClose.UseVisualStyleBackColor = true;
            // 
            // FrmHelp
            // 
            this.AcceptButton = this.btnClose;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.txtHelp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmHelp";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Interface Manager Help";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtHelp;
        private System.Windows.Forms.Button btnClose;
    }
}
