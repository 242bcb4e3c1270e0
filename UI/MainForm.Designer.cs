namespace UI
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuBase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContact = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGroup = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsurance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBimee = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInsuranceLife = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWage = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSms = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSend = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDetail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecieve = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSmsDefault = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetting = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDevice = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSetSms = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDataBase = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUser = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBase,
            this.mnuInsurance,
            this.mnuSms,
            this.mnuSetting,
            this.mnuExit});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.menuStrip1.Size = new System.Drawing.Size(1200, 32);
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuBase
            // 
            this.mnuBase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuContact,
            this.mnuGroup});
            this.mnuBase.Name = "mnuBase";
            this.mnuBase.Text = "اطلاعات پایه";
            // 
            // mnuContact
            // 
            this.mnuContact.Name = "mnuContact";
            this.mnuContact.Tag = 1;
            this.mnuContact.Text = "مخاطبین";
            this.mnuContact.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuGroup
            // 
            this.mnuGroup.Name = "mnuGroup";
            this.mnuGroup.Tag = 2;
            this.mnuGroup.Text = "گروه بندی";
            this.mnuGroup.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuInsurance
            // 
            this.mnuInsurance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBimee,
            this.mnuInsuranceLife,
            this.mnuWage});
            this.mnuInsurance.Name = "mnuInsurance";
            this.mnuInsurance.Text = "بیمه";
            // 
            // mnuBimee
            // 
            this.mnuBimee.Name = "mnuBimee";
            this.mnuBimee.Tag = 3;
            this.mnuBimee.Text = "بیمه اموال";
            this.mnuBimee.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuInsuranceLife
            // 
            this.mnuInsuranceLife.Name = "mnuInsuranceLife";
            this.mnuInsuranceLife.Tag = 4;
            this.mnuInsuranceLife.Text = "بیمه عمر";
            this.mnuInsuranceLife.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuWage
            // 
            this.mnuWage.Name = "mnuWage";
            this.mnuWage.Tag = 5;
            this.mnuWage.Text = "کارمزد بیمه عمر";
            this.mnuWage.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuSms
            // 
            this.mnuSms.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSend,
            this.mnuDetail,
            this.mnuRecieve,
            this.mnuSmsDefault});
            this.mnuSms.Name = "mnuSms";
            this.mnuSms.Text = "پیامک";
            // 
            // mnuSend
            // 
            this.mnuSend.Name = "mnuSend";
            this.mnuSend.Tag = 8;
            this.mnuSend.Text = "ارسال پیامک";
            this.mnuSend.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuDetail
            // 
            this.mnuDetail.Name = "mnuDetail";
            this.mnuDetail.Tag = 9;
            this.mnuDetail.Text = "جزییات ارسال";
            this.mnuDetail.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuRecieve
            // 
            this.mnuRecieve.Name = "mnuRecieve";
            this.mnuRecieve.Tag = 10;
            this.mnuRecieve.Text = "دریافت پیامک";
            this.mnuRecieve.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuSmsDefault
            // 
            this.mnuSmsDefault.Name = "mnuSmsDefault";
            this.mnuSmsDefault.Tag = 19;
            this.mnuSmsDefault.Text = "پیامک مناسبتی";
            this.mnuSmsDefault.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuSetting
            // 
            this.mnuSetting.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDevice,
            this.mnuSetSms,
            this.mnuDataBase,
            this.mnuUser});
            this.mnuSetting.Name = "mnuSetting";
            this.mnuSetting.Text = "تنظیمات";
            // 
            // mnuDevice
            // 
            this.mnuDevice.Name = "mnuDevice";
            this.mnuDevice.Tag = 11;
            this.mnuDevice.Text = "تنظیمات دستگاه";
            this.mnuDevice.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuSetSms
            // 
            this.mnuSetSms.Name = "mnuSetSms";
            this.mnuSetSms.Tag = 12;
            this.mnuSetSms.Text = "تنظیمات پیامک";
            this.mnuSetSms.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuDataBase
            // 
            this.mnuDataBase.Name = "mnuDataBase";
            this.mnuDataBase.Tag = 13;
            this.mnuDataBase.Text = "تنظیمات پایگاه داده";
            this.mnuDataBase.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuUser
            // 
            this.mnuUser.Name = "mnuUser";
            this.mnuUser.Tag = 16;
            this.mnuUser.Text = "کاربران";
            this.mnuUser.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "خروج";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip1.Location = new System.Drawing.Point(0, 770);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(1200, 30);
            this.statusStrip1.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Spring = true;
            this.lblStatus.Text = "آماده";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlMain
            // 
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 32);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1200, 738);
            this.pnlMain.TabIndex = 1;
            // 
            // MainForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(1200, 800);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نرم افزار نسیم";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem mnuBase;
        private System.Windows.Forms.ToolStripMenuItem mnuContact;
        private System.Windows.Forms.ToolStripMenuItem mnuGroup;
        private System.Windows.Forms.ToolStripMenuItem mnuInsurance;
        private System.Windows.Forms.ToolStripMenuItem mnuBimee;
        private System.Windows.Forms.ToolStripMenuItem mnuInsuranceLife;
        private System.Windows.Forms.ToolStripMenuItem mnuWage;
        private System.Windows.Forms.ToolStripMenuItem mnuSms;
        private System.Windows.Forms.ToolStripMenuItem mnuSend;
        private System.Windows.Forms.ToolStripMenuItem mnuDetail;
        private System.Windows.Forms.ToolStripMenuItem mnuRecieve;
        private System.Windows.Forms.ToolStripMenuItem mnuSmsDefault;
        private System.Windows.Forms.ToolStripMenuItem mnuSetting;
        private System.Windows.Forms.ToolStripMenuItem mnuDevice;
        private System.Windows.Forms.ToolStripMenuItem mnuSetSms;
        private System.Windows.Forms.ToolStripMenuItem mnuDataBase;
        private System.Windows.Forms.ToolStripMenuItem mnuUser;
        private System.Windows.Forms.ToolStripMenuItem mnuExit;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
        private System.Windows.Forms.Panel pnlMain;
    }
}
