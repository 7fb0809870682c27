namespace Interface_Manager
{
    partial class FrmMain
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.configurationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.alertsHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrEventTimer = new System.Windows.Forms.Timer(this.components);
            this.ckbSyslogEnable = new System.Windows.Forms.CheckBox();
            this.lbSyslogStatus = new System.Windows.Forms.ListBox();
            this.gbReportStatus = new System.Windows.Forms.GroupBox();
            this.btnReportGenTest = new System.Windows.Forms.Button();
            this.lblMainSchedule = new System.Windows.Forms.Label();
            this.lbEventSummary = new System.Windows.Forms.ListBox();
            this.lbReportStatus = new System.Windows.Forms.ListBox();
            this.gbSyslogStatus = new System.Windows.Forms.GroupBox();
            this.lblAppStartTime = new System.Windows.Forms.Label();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.gbReportStatus.SuspendLayout();
            this.gbSyslogStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configurationToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(600, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // configurationToolStripMenuItem
            // 
            this.configurationToolStripMenuItem.Name = "configurationToolStripMenuItem";
            this.configurationToolStripMenuItem.Size = new System.Drawing.Size(84, 20);
            this.configurationToolStripMenuItem.Text = "&Configuration";
            this.configurationToolStripMenuItem.Click += new System.EventHandler(this.configurationToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.alertsHelpToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(40, 20);
            this.helpToolStripMenuItem.Text = "&Help";
            // 
            // alertsHelpToolStripMenuItem
            // 
            this.alertsHelpToolStripMenuItem.Name = "alertsHelpToolStripMenuItem";
            this.alertsHelpToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.alertsHelpToolStripMenuItem.Text = "C&ontents";
            this.alertsHelpToolStripMenuItem.Click += new System.EventHandler(this.alertsHelpToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(129, 22);
            this.aboutToolStripMenuItem.Text = "&About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // tmrEventTimer
            // 
            this.tmrEventTimer.Tick += new System.EventHandler(this.tmrEventTimer_Tick);
            // 
            // ckbSyslogEnable
            // 
            this.ckbSyslogEnable.AutoSize = true;
            this.ckbSyslogEnable.Location = new System.Drawing.Point(6, 27);
            this.ckbSyslogEnable.Name = "ckbSyslogEnable";
            this.ckbSyslogEnable.Size = new System.Drawing.Size(99, 17);
            this.ckbSyslogEnable.TabIndex = 14;
            this.ckbSyslogEnable.Text = "Syslog Enabled";
            this.ckbSyslogEnable.UseVisualStyleBackColor = true;
            this.ckbSyslogEnable.CheckedChanged += new System.EventHandler(this.ckbSyslogEnable_CheckedChanged);
            // 
            // lbSyslogStatus
            // 
            this.lbSyslogStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbSyslogStatus.FormattingEnabled = true;
            this.lbSyslogStatus.HorizontalScrollbar = true;
            this.lbSyslogStatus.Location = new System.Drawing.Point(3, 54);
            this.lbSyslogStatus.Name = "lbSyslogStatus";
            this.lbSyslogStatus.Size = new System.Drawing.Size(576, 160);
            this.lbSyslogStatus.TabIndex = 13;
            // 
            // gbReportStatus
            // 
            this.gbReportStatus.Controls.Add(this.btnReportGenTest);
            this.gbReportStatus.Controls.Add(this.lblMainSchedule);
            this.gbReportStatus.Controls.Add(this.lbEventSummary);
            this.gbReportStatus.Controls.Add(this.lbReportStatus);
            this.gbReportStatus.Location = new System.Drawing.Point(8, 117);
            this.gbReportStatus.Name = "gbReportStatus";
            this.gbReportStatus.Size = new System.Drawing.Size(582, 246);
            this.gbReportStatus.TabIndex = 3;
            this.gbReportStatus.TabStop = false;
            this.gbReportStatus.Text = "Report Status";
            // 
            // btnReportGenTest
            // 
            this.btnReportGenTest.Location = new System.Drawing.Point(212, 76);
            this.btnReportGenTest.Name = "btnReportGenTest";
            this.btnReportGenTest.Size = new System.Drawing.Size(75, 23);
            this.btnReportGenTest.TabIndex = 3;
            this.btnReportGenTest.Text = "Test";
            this.btnReportGenTest.UseVisualStyleBackColor = true;
            this.btnReportGenTest.Click += new System.EventHandler(this.btnReportGenTest_Click);
            // 
            // lblMainSchedule
            // 
            this.lblMainSchedule.AutoSize = true;
            this.lblMainSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainSchedule.Location = new System.Drawing.Point(300, 14);
            this.lblMainSchedule.Name = "lblMainSchedule";
            this.lblMainSchedule.Size = new System.Drawing.Size(60, 13);
            this.lblMainSchedule.TabIndex = 2;
            this.lblMainSchedule.Text = "Schedule";
            // 
            // lbEventSummary
            // 
            this.lbEventSummary.FormattingEnabled = true;
            this.lbEventSummary.Location = new System.Drawing.Point(303, 30);
            this.lbEventSummary.Name = "lbEventSummary";
            this.lbEventSummary.Size = new System.Drawing.Size(273, 69);
            this.lbEventSummary.TabIndex = 1;
            // 
            // lbReportStatus
            // 
            this.lbReportStatus.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lbReportStatus.FormattingEnabled = true;
            this.lbReportStatus.HorizontalScrollbar = true;
            this.lbReportStatus.Location = new System.Drawing.Point(3, 109);
            this.lbReportStatus.Name = "lbReportStatus";
            this.lbReportStatus.Size = new System.Drawing.Size(576, 134);
            this.lbReportStatus.TabIndex = 0;
            // 
            // gbSyslogStatus
            // 
            this.gbSyslogStatus.Controls.Add(this.ckbSyslogEnable);
            this.gbSyslogStatus.Controls.Add(this.lbSyslogStatus);
            this.gbSyslogStatus.Location = new System.Drawing.Point(8, 367);
            this.gbSyslogStatus.Name = "gbSyslogStatus";
            this.gbSyslogStatus.Size = new System.Drawing.Size(582, 217);
            this.gbSyslogStatus.TabIndex = 15;
            this.gbSyslogStatus.TabStop = false;
            this.gbSyslogStatus.Text = "Syslog Status";
            // 
            // lblAppStartTime
            // 
            this.lblAppStartTime.AutoSize = true;
            this.lblAppStartTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAppStartTime.Location = new System.Drawing.Point(8, 99);
            this.lblAppStartTime.Name = "lblAppStartTime";
            this.lblAppStartTime.Size = new System.Drawing.Size(79, 16);
            this.lblAppStartTime.TabIndex = 16;
            this.lblAppStartTime.Text = "AppStatus";
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::Interface_Manager.Properties.Resources.grayline;
            this.pictureBox3.Location = new System.Drawing.Point(0, 89);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(603, 4);
            this.pictureBox3.TabIndex = 17;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Interface_Manager.Properties.Resources.logo;
            this.pictureBox2.Location = new System.Drawing.Point(472, 26);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(128, 64);
            this.pictureBox2.TabIndex = 5;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Interface_Manager.Properties.Resources.InterfaceManagerMainGraphic2;
            this.pictureBox1.Location = new System.Drawing.Point(0, 26);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(475, 64);
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 596);
            this.Controls.Add(this.pictureBox3);
            this.Controls.Add(this.lblAppStartTime);
            this.Controls.Add(this.gbSyslogStatus);
            this.Controls.Add(this.gbReportStatus);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.Text = "Interface Manager";
            this.Load += new System.EventHandler(this.FrmMain_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gbReportStatus.ResumeLayout(false);
            this.gbReportStatus.PerformLayout();
            this.gbSyslogStatus.ResumeLayout(false);
            this.gbSyslogStatus.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.Timer tmrEventTimer;
        private System.Windows.Forms.ToolStripMenuItem configurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem alertsHelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.CheckBox ckbSyslogEnable;
        private System.Windows.Forms.ListBox lbSyslogStatus;
        private System.Windows.Forms.GroupBox gbReportStatus;
        public System.Windows.Forms.ListBox lbReportStatus;
        private System.Windows.Forms.GroupBox gbSyslogStatus;
        private System.Windows.Forms.ListBox lbEventSummary;
        private System.Windows.Forms.Label lblAppStartTime;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label lblMainSchedule;
        private System.Windows.Forms.Button btnReportGenTest;
    }
}
