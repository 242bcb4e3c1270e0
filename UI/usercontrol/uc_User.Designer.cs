namespace UI.usercontrol
{
    partial class uc_User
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbUserMain = new Telerik.WinControls.UI.RadGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbUserClient = new Telerik.WinControls.UI.RadGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.txtUserNameMain = new MyTextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtPassLastMain = new MyTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.txtPassNewMain = new MyTextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtRePassMain = new MyTextBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtUserNameClient = new MyTextBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtPassLastClient = new MyTextBox();
            this.panel9 = new System.Windows.Forms.Panel();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.txtPassNewClient = new MyTextBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.txtRePassClient = new MyTextBox();
            this.btnSaveMain = new MyButton();
            this.btnSaveClient = new MyButton();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.tbAccess = new Telerik.WinControls.UI.RadPageView();
            this.tbContact = new Telerik.WinControls.UI.RadPageViewPage();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbInsorance = new Telerik.WinControls.UI.RadPageViewPage();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbSms = new Telerik.WinControls.UI.RadPageViewPage();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbSetting = new Telerik.WinControls.UI.RadPageViewPage();
            this.flowLayoutPanel6 = new System.Windows.Forms.FlowLayoutPanel();
            this.tbReminder = new Telerik.WinControls.UI.RadPageViewPage();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.gbContact = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowContact = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateContact = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowGroup = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateGroup = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox3 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowInsoranceType = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateInsoranceType = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox4 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowInsoranceLife = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateInsoranceLife = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox5 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowWage = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateWage = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox6 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowArchive = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateArchive = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox7 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel17 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowChart = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateChart = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox8 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel18 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowSend = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateSend = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox9 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowDetail = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdatedateil = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox10 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel20 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowRecive = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateRecive = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox2 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel28 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowchartSms = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdatechartSms = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox18 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel29 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowSingleSms = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateSingleSms = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox11 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowDevice = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateDevice = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox12 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowSetSms = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateSetSms = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox13 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowdateBase = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdatedateBase = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox14 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel24 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowSetSoft = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateSetSoft = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox15 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel25 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowSoft = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateSoft = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox16 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel26 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowUser = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateUser = new Telerik.WinControls.UI.RadRadioButton();
            this.radGroupBox17 = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel27 = new Telerik.WinControls.UI.RadLabel();
            this.rbShowReminder = new Telerik.WinControls.UI.RadRadioButton();
            this.rbUpdateReminder = new Telerik.WinControls.UI.RadRadioButton();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btnSavelevelAccess = new MyButton();
            this.SuspendLayout();
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = false;
            this.radLabel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.radLabel5.Font = new System.Drawing.Font("B Mitra", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new System.Drawing.Size(1000, 32);
            this.radLabel5.Text = "کاربران و سطح دسترسی";
            this.radLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.gbUserClient);
            this.panel1.Controls.Add(this.gbUserMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1000, 250);
            // 
            // gbUserMain
            // 
            this.gbUserMain.Controls.Add(this.flowLayoutPanel1);
            this.gbUserMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.gbUserMain.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gbUserMain.HeaderText = "کاربر اصلی";
            this.gbUserMain.Name = "gbUserMain";
            this.gbUserMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbUserMain.Size = new System.Drawing.Size(380, 250);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.panel2);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel4);
            this.flowLayoutPanel1.Controls.Add(this.panel5);
            this.flowLayoutPanel1.Controls.Add(this.btnSaveMain);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtUserNameMain);
            this.panel2.Controls.Add(this.radLabel9);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(360, 40);
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(200, 8);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "نام کاربری :";
            // 
            // txtUserNameMain
            // 
            this.txtUserNameMain.Location = new System.Drawing.Point(10, 4);
            this.txtUserNameMain.Name = "txtUserNameMain";
            this.txtUserNameMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUserNameMain.Size = new System.Drawing.Size(180, 30);
            this.txtUserNameMain.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtPassLastMain);
            this.panel3.Controls.Add(this.radLabel1);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(360, 40);
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(200, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "رمز عبور جاری :";
            // 
            // txtPassLastMain
            // 
            this.txtPassLastMain.Location = new System.Drawing.Point(10, 4);
            this.txtPassLastMain.Name = "txtPassLastMain";
            this.txtPassLastMain.PasswordChar = '*';
            this.txtPassLastMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPassLastMain.Size = new System.Drawing.Size(180, 30);
            this.txtPassLastMain.TabIndex = 1;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.txtPassNewMain);
            this.panel4.Controls.Add(this.radLabel11);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(360, 40);
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(200, 8);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "رمز عبور جدید :";
            // 
            // txtPassNewMain
            // 
            this.txtPassNewMain.Location = new System.Drawing.Point(10, 4);
            this.txtPassNewMain.Name = "txtPassNewMain";
            this.txtPassNewMain.PasswordChar = '*';
            this.txtPassNewMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPassNewMain.Size = new System.Drawing.Size(180, 30);
            this.txtPassNewMain.TabIndex = 2;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtRePassMain);
            this.panel5.Controls.Add(this.radLabel2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(360, 40);
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(200, 8);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "تکرار رمز عبور جدید :";
            // 
            // txtRePassMain
            // 
            this.txtRePassMain.Location = new System.Drawing.Point(10, 4);
            this.txtRePassMain.Name = "txtRePassMain";
            this.txtRePassMain.PasswordChar = '*';
            this.txtRePassMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRePassMain.Size = new System.Drawing.Size(180, 30);
            this.txtRePassMain.TabIndex = 3;
            // 
            // btnSaveMain
            // 
            this.btnSaveMain.Name = "btnSaveMain";
            this.btnSaveMain.Text = "ذخیره";
            this.btnSaveMain.Click += new System.EventHandler(this.btnSaveMain_Click);
            // 
            // gbUserClient
            // 
            this.gbUserClient.Controls.Add(this.flowLayoutPanel2);
            this.gbUserClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbUserClient.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.gbUserClient.HeaderText = "کاربر مشتری";
            this.gbUserClient.Name = "gbUserClient";
            this.gbUserClient.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbUserClient.Size = new System.Drawing.Size(380, 250);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.panel7);
            this.flowLayoutPanel2.Controls.Add(this.panel8);
            this.flowLayoutPanel2.Controls.Add(this.panel9);
            this.flowLayoutPanel2.Controls.Add(this.panel10);
            this.flowLayoutPanel2.Controls.Add(this.btnSaveClient);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.txtUserNameClient);
            this.panel7.Controls.Add(this.radLabel12);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(360, 40);
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(200, 8);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "نام کاربری :";
            // 
            // txtUserNameClient
            // 
            this.txtUserNameClient.Location = new System.Drawing.Point(10, 4);
            this.txtUserNameClient.Name = "txtUserNameClient";
            this.txtUserNameClient.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtUserNameClient.Size = new System.Drawing.Size(180, 30);
            this.txtUserNameClient.TabIndex = 0;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.txtPassLastClient);
            this.panel8.Controls.Add(this.radLabel13);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(360, 40);
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(200, 8);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Text = "رمز عبور جاری :";
            // 
            // txtPassLastClient
            // 
            this.txtPassLastClient.Location = new System.Drawing.Point(10, 4);
            this.txtPassLastClient.Name = "txtPassLastClient";
            this.txtPassLastClient.PasswordChar = '*';
            this.txtPassLastClient.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPassLastClient.Size = new System.Drawing.Size(180, 30);
            this.txtPassLastClient.TabIndex = 1;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txtPassNewClient);
            this.panel9.Controls.Add(this.radLabel14);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(360, 40);
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(200, 8);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "رمز عبور جدید :";
            // 
            // txtPassNewClient
            // 
            this.txtPassNewClient.Location = new System.Drawing.Point(10, 4);
            this.txtPassNewClient.Name = "txtPassNewClient";
            this.txtPassNewClient.PasswordChar = '*';
            this.txtPassNewClient.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtPassNewClient.Size = new System.Drawing.Size(180, 30);
            this.txtPassNewClient.TabIndex = 2;
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.txtRePassClient);
            this.panel10.Controls.Add(this.radLabel15);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(360, 40);
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(200, 8);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "تکرار رمز عبور جدید :";
            // 
            // txtRePassClient
            // 
            this.txtRePassClient.Location = new System.Drawing.Point(10, 4);
            this.txtRePassClient.Name = "txtRePassClient";
            this.txtRePassClient.PasswordChar = '*';
            this.txtRePassClient.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.txtRePassClient.Size = new System.Drawing.Size(180, 30);
            this.txtRePassClient.TabIndex = 3;
            // 
            // btnSaveClient
            // 
            this.btnSaveClient.Name = "btnSaveClient";
            this.btnSaveClient.Text = "ذخیره";
            this.btnSaveClient.Click += new System.EventHandler(this.btnSaveClient_Click);
            // 
            // radLabel10
            // 
            this.radLabel10.AutoSize = false;
            this.radLabel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.radLabel10.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new System.Drawing.Size(1000, 30);
            this.radLabel10.Text = "سطح دسترسی کاربر مشتری";
            this.radLabel10.TextAlignment = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btnSavelevelAccess);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(1000, 45);
            // 
            // btnSavelevelAccess
            // 
            this.btnSavelevelAccess.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSavelevelAccess.Name = "btnSavelevelAccess";
            this.btnSavelevelAccess.Size = new System.Drawing.Size(120, 35);
            this.btnSavelevelAccess.Text = "ثبت دسترسی";
            this.btnSavelevelAccess.Click += new System.EventHandler(this.btnSavelevelAccess_Click);
            // 
            // tbAccess
            // 
            this.tbAccess.Controls.Add(this.tbContact);
            this.tbAccess.Controls.Add(this.tbInsorance);
            this.tbAccess.Controls.Add(this.tbSms);
            this.tbAccess.Controls.Add(this.tbSetting);
            this.tbAccess.Controls.Add(this.tbReminder);
            this.tbAccess.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbAccess.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.tbAccess.Name = "tbAccess";
            this.tbAccess.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // tbContact
            // 
            this.tbContact.Controls.Add(this.flowLayoutPanel3);
            this.tbContact.Name = "tbContact";
            this.tbContact.Text = "ارتباطات";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.gbContact);
            this.flowLayoutPanel3.Controls.Add(this.radGroupBox1);
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // tbInsorance
            // 
            this.tbInsorance.Controls.Add(this.flowLayoutPanel4);
            this.tbInsorance.Name = "tbInsorance";
            this.tbInsorance.Text = "بیمه";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.radGroupBox3);
            this.flowLayoutPanel4.Controls.Add(this.radGroupBox4);
            this.flowLayoutPanel4.Controls.Add(this.radGroupBox5);
            this.flowLayoutPanel4.Controls.Add(this.radGroupBox6);
            this.flowLayoutPanel4.Controls.Add(this.radGroupBox7);
            this.flowLayoutPanel4.AutoScroll = true;
            this.flowLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // tbSms
            // 
            this.tbSms.Controls.Add(this.flowLayoutPanel5);
            this.tbSms.Name = "tbSms";
            this.tbSms.Text = "پیامک";
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.Controls.Add(this.radGroupBox8);
            this.flowLayoutPanel5.Controls.Add(this.radGroupBox9);
            this.flowLayoutPanel5.Controls.Add(this.radGroupBox10);
            this.flowLayoutPanel5.Controls.Add(this.radGroupBox2);
            this.flowLayoutPanel5.Controls.Add(this.radGroupBox18);
            this.flowLayoutPanel5.AutoScroll = true;
            this.flowLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // tbSetting
            // 
            this.tbSetting.Controls.Add(this.flowLayoutPanel6);
            this.tbSetting.Name = "tbSetting";
            this.tbSetting.Text = "تنظیمات";
            // 
            // flowLayoutPanel6
            // 
            this.flowLayoutPanel6.Controls.Add(this.radGroupBox11);
            this.flowLayoutPanel6.Controls.Add(this.radGroupBox12);
            this.flowLayoutPanel6.Controls.Add(this.radGroupBox13);
            this.flowLayoutPanel6.Controls.Add(this.radGroupBox14);
            this.flowLayoutPanel6.Controls.Add(this.radGroupBox15);
            this.flowLayoutPanel6.Controls.Add(this.radGroupBox16);
            this.flowLayoutPanel6.AutoScroll = true;
            this.flowLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.flowLayoutPanel6.Name = "flowLayoutPanel6";
            this.flowLayoutPanel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // tbReminder
            // 
            this.tbReminder.Controls.Add(this.flowLayoutPanel7);
            this.tbReminder.Name = "tbReminder";
            this.tbReminder.Text = "یادآور";
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.Controls.Add(this.radGroupBox17);
            this.flowLayoutPanel7.AutoScroll = true;
            this.flowLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
                        this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // gbContact
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.gbContact.Controls.Add(this.rbUpdateContact);
            this.gbContact.Controls.Add(this.rbShowContact);
            this.gbContact.Controls.Add(this.radLabel3);
            this.gbContact.HeaderText = "";
            this.gbContact.Name = "gbContact";
            this.gbContact.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbContact.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(270, 16);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "مخاطبین";
            // 
            // rbShowContact
            // 
            this.rbShowContact.Location = new System.Drawing.Point(170, 14);
            this.rbShowContact.Name = "rbShowContact";
            this.rbShowContact.Size = new System.Drawing.Size(90, 28);
            this.rbShowContact.Text = "نمایش";
            // 
            // rbUpdateContact
            // 
            this.rbUpdateContact.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateContact.Name = "rbUpdateContact";
            this.rbUpdateContact.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateContact.Text = "نمایش و ویرایش";
            // 
            // radGroupBox1
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox1.Controls.Add(this.rbUpdateGroup);
            this.radGroupBox1.Controls.Add(this.rbShowGroup);
            this.radGroupBox1.Controls.Add(this.radLabel4);
            this.radGroupBox1.HeaderText = "";
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox1.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(270, 16);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "گروه بندی";
            // 
            // rbShowGroup
            // 
            this.rbShowGroup.Location = new System.Drawing.Point(170, 14);
            this.rbShowGroup.Name = "rbShowGroup";
            this.rbShowGroup.Size = new System.Drawing.Size(90, 28);
            this.rbShowGroup.Text = "نمایش";
            // 
            // rbUpdateGroup
            // 
            this.rbUpdateGroup.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateGroup.Name = "rbUpdateGroup";
            this.rbUpdateGroup.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateGroup.Text = "نمایش و ویرایش";
            // 
            // radGroupBox3
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox3.Controls.Add(this.rbUpdateInsoranceType);
            this.radGroupBox3.Controls.Add(this.rbShowInsoranceType);
            this.radGroupBox3.Controls.Add(this.radLabel6);
            this.radGroupBox3.HeaderText = "";
            this.radGroupBox3.Name = "radGroupBox3";
            this.radGroupBox3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox3.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(270, 16);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "بیمه اموال";
            // 
            // rbShowInsoranceType
            // 
            this.rbShowInsoranceType.Location = new System.Drawing.Point(170, 14);
            this.rbShowInsoranceType.Name = "rbShowInsoranceType";
            this.rbShowInsoranceType.Size = new System.Drawing.Size(90, 28);
            this.rbShowInsoranceType.Text = "نمایش";
            // 
            // rbUpdateInsoranceType
            // 
            this.rbUpdateInsoranceType.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateInsoranceType.Name = "rbUpdateInsoranceType";
            this.rbUpdateInsoranceType.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateInsoranceType.Text = "نمایش و ویرایش";
            // 
            // radGroupBox4
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox4.Controls.Add(this.rbUpdateInsoranceLife);
            this.radGroupBox4.Controls.Add(this.rbShowInsoranceLife);
            this.radGroupBox4.Controls.Add(this.radLabel7);
            this.radGroupBox4.HeaderText = "";
            this.radGroupBox4.Name = "radGroupBox4";
            this.radGroupBox4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox4.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(270, 16);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Text = "بیمه عمر";
            // 
            // rbShowInsoranceLife
            // 
            this.rbShowInsoranceLife.Location = new System.Drawing.Point(170, 14);
            this.rbShowInsoranceLife.Name = "rbShowInsoranceLife";
            this.rbShowInsoranceLife.Size = new System.Drawing.Size(90, 28);
            this.rbShowInsoranceLife.Text = "نمایش";
            // 
            // rbUpdateInsoranceLife
            // 
            this.rbUpdateInsoranceLife.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateInsoranceLife.Name = "rbUpdateInsoranceLife";
            this.rbUpdateInsoranceLife.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateInsoranceLife.Text = "نمایش و ویرایش";
            // 
            // radGroupBox5
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox5.Controls.Add(this.rbUpdateWage);
            this.radGroupBox5.Controls.Add(this.rbShowWage);
            this.radGroupBox5.Controls.Add(this.radLabel8);
            this.radGroupBox5.HeaderText = "";
            this.radGroupBox5.Name = "radGroupBox5";
            this.radGroupBox5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox5.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(270, 16);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "کارمزد بیمه عمر";
            // 
            // rbShowWage
            // 
            this.rbShowWage.Location = new System.Drawing.Point(170, 14);
            this.rbShowWage.Name = "rbShowWage";
            this.rbShowWage.Size = new System.Drawing.Size(90, 28);
            this.rbShowWage.Text = "نمایش";
            // 
            // rbUpdateWage
            // 
            this.rbUpdateWage.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateWage.Name = "rbUpdateWage";
            this.rbUpdateWage.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateWage.Text = "نمایش و ویرایش";
            // 
            // radGroupBox6
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox6.Controls.Add(this.rbUpdateArchive);
            this.radGroupBox6.Controls.Add(this.rbShowArchive);
            this.radGroupBox6.Controls.Add(this.radLabel16);
            this.radGroupBox6.HeaderText = "";
            this.radGroupBox6.Name = "radGroupBox6";
            this.radGroupBox6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox6.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(270, 16);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Text = "سوابق بروزرسانی";
            // 
            // rbShowArchive
            // 
            this.rbShowArchive.Location = new System.Drawing.Point(170, 14);
            this.rbShowArchive.Name = "rbShowArchive";
            this.rbShowArchive.Size = new System.Drawing.Size(90, 28);
            this.rbShowArchive.Text = "نمایش";
            // 
            // rbUpdateArchive
            // 
            this.rbUpdateArchive.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateArchive.Name = "rbUpdateArchive";
            this.rbUpdateArchive.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateArchive.Text = "نمایش و ویرایش";
            // 
            // radGroupBox7
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox7.Controls.Add(this.rbUpdateChart);
            this.radGroupBox7.Controls.Add(this.rbShowChart);
            this.radGroupBox7.Controls.Add(this.radLabel17);
            this.radGroupBox7.HeaderText = "";
            this.radGroupBox7.Name = "radGroupBox7";
            this.radGroupBox7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox7.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel17
            // 
            this.radLabel17.Location = new System.Drawing.Point(270, 16);
            this.radLabel17.Name = "radLabel17";
            this.radLabel17.Text = "نمودار";
            // 
            // rbShowChart
            // 
            this.rbShowChart.Location = new System.Drawing.Point(170, 14);
            this.rbShowChart.Name = "rbShowChart";
            this.rbShowChart.Size = new System.Drawing.Size(90, 28);
            this.rbShowChart.Text = "نمایش";
            // 
            // rbUpdateChart
            // 
            this.rbUpdateChart.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateChart.Name = "rbUpdateChart";
            this.rbUpdateChart.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateChart.Text = "نمایش و ویرایش";
            // 
            // radGroupBox8
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox8.Controls.Add(this.rbUpdateSend);
            this.radGroupBox8.Controls.Add(this.rbShowSend);
            this.radGroupBox8.Controls.Add(this.radLabel18);
            this.radGroupBox8.HeaderText = "";
            this.radGroupBox8.Name = "radGroupBox8";
            this.radGroupBox8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox8.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel18
            // 
            this.radLabel18.Location = new System.Drawing.Point(270, 16);
            this.radLabel18.Name = "radLabel18";
            this.radLabel18.Text = "ارسال پیامک";
            // 
            // rbShowSend
            // 
            this.rbShowSend.Location = new System.Drawing.Point(170, 14);
            this.rbShowSend.Name = "rbShowSend";
            this.rbShowSend.Size = new System.Drawing.Size(90, 28);
            this.rbShowSend.Text = "نمایش";
            // 
            // rbUpdateSend
            // 
            this.rbUpdateSend.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateSend.Name = "rbUpdateSend";
            this.rbUpdateSend.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateSend.Text = "نمایش و ویرایش";
            // 
            // radGroupBox9
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox9.Controls.Add(this.rbUpdatedateil);
            this.radGroupBox9.Controls.Add(this.rbShowDetail);
            this.radGroupBox9.Controls.Add(this.radLabel19);
            this.radGroupBox9.HeaderText = "";
            this.radGroupBox9.Name = "radGroupBox9";
            this.radGroupBox9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox9.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel19
            // 
            this.radLabel19.Location = new System.Drawing.Point(270, 16);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Text = "جزییات ارسال";
            // 
            // rbShowDetail
            // 
            this.rbShowDetail.Location = new System.Drawing.Point(170, 14);
            this.rbShowDetail.Name = "rbShowDetail";
            this.rbShowDetail.Size = new System.Drawing.Size(90, 28);
            this.rbShowDetail.Text = "نمایش";
            // 
            // rbUpdatedateil
            // 
            this.rbUpdatedateil.Location = new System.Drawing.Point(10, 14);
            this.rbUpdatedateil.Name = "rbUpdatedateil";
            this.rbUpdatedateil.Size = new System.Drawing.Size(150, 28);
            this.rbUpdatedateil.Text = "نمایش و ویرایش";
            // 
            // radGroupBox10
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox10.Controls.Add(this.rbUpdateRecive);
            this.radGroupBox10.Controls.Add(this.rbShowRecive);
            this.radGroupBox10.Controls.Add(this.radLabel20);
            this.radGroupBox10.HeaderText = "";
            this.radGroupBox10.Name = "radGroupBox10";
            this.radGroupBox10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox10.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel20
            // 
            this.radLabel20.Location = new System.Drawing.Point(270, 16);
            this.radLabel20.Name = "radLabel20";
            this.radLabel20.Text = "دریافت پیامک";
            // 
            // rbShowRecive
            // 
            this.rbShowRecive.Location = new System.Drawing.Point(170, 14);
            this.rbShowRecive.Name = "rbShowRecive";
            this.rbShowRecive.Size = new System.Drawing.Size(90, 28);
            this.rbShowRecive.Text = "نمایش";
            // 
            // rbUpdateRecive
            // 
            this.rbUpdateRecive.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateRecive.Name = "rbUpdateRecive";
            this.rbUpdateRecive.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateRecive.Text = "نمایش و ویرایش";
            // 
            // radGroupBox2
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox2.Controls.Add(this.rbUpdatechartSms);
            this.radGroupBox2.Controls.Add(this.rbShowchartSms);
            this.radGroupBox2.Controls.Add(this.radLabel28);
            this.radGroupBox2.HeaderText = "";
            this.radGroupBox2.Name = "radGroupBox2";
            this.radGroupBox2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox2.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel28
            // 
            this.radLabel28.Location = new System.Drawing.Point(270, 16);
            this.radLabel28.Name = "radLabel28";
            this.radLabel28.Text = "نمودار پیامک";
            // 
            // rbShowchartSms
            // 
            this.rbShowchartSms.Location = new System.Drawing.Point(170, 14);
            this.rbShowchartSms.Name = "rbShowchartSms";
            this.rbShowchartSms.Size = new System.Drawing.Size(90, 28);
            this.rbShowchartSms.Text = "نمایش";
            // 
            // rbUpdatechartSms
            // 
            this.rbUpdatechartSms.Location = new System.Drawing.Point(10, 14);
            this.rbUpdatechartSms.Name = "rbUpdatechartSms";
            this.rbUpdatechartSms.Size = new System.Drawing.Size(150, 28);
            this.rbUpdatechartSms.Text = "نمایش و ویرایش";
            // 
            // radGroupBox18
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox18.Controls.Add(this.rbUpdateSingleSms);
            this.radGroupBox18.Controls.Add(this.rbShowSingleSms);
            this.radGroupBox18.Controls.Add(this.radLabel29);
            this.radGroupBox18.HeaderText = "";
            this.radGroupBox18.Name = "radGroupBox18";
            this.radGroupBox18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox18.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel29
            // 
            this.radLabel29.Location = new System.Drawing.Point(270, 16);
            this.radLabel29.Name = "radLabel29";
            this.radLabel29.Text = "پیامک مناسبتی";
            // 
            // rbShowSingleSms
            // 
            this.rbShowSingleSms.Location = new System.Drawing.Point(170, 14);
            this.rbShowSingleSms.Name = "rbShowSingleSms";
            this.rbShowSingleSms.Size = new System.Drawing.Size(90, 28);
            this.rbShowSingleSms.Text = "نمایش";
            // 
            // rbUpdateSingleSms
            // 
            this.rbUpdateSingleSms.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateSingleSms.Name = "rbUpdateSingleSms";
            this.rbUpdateSingleSms.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateSingleSms.Text = "نمایش و ویرایش";
            // 
            // radGroupBox11
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox11.Controls.Add(this.rbUpdateDevice);
            this.radGroupBox11.Controls.Add(this.rbShowDevice);
            this.radGroupBox11.Controls.Add(this.radLabel21);
            this.radGroupBox11.HeaderText = "";
            this.radGroupBox11.Name = "radGroupBox11";
            this.radGroupBox11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox11.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel21
            // 
            this.radLabel21.Location = new System.Drawing.Point(270, 16);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Text = "تنظیمات دستگاه";
            // 
            // rbShowDevice
            // 
            this.rbShowDevice.Location = new System.Drawing.Point(170, 14);
            this.rbShowDevice.Name = "rbShowDevice";
            this.rbShowDevice.Size = new System.Drawing.Size(90, 28);
            this.rbShowDevice.Text = "نمایش";
            // 
            // rbUpdateDevice
            // 
            this.rbUpdateDevice.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateDevice.Name = "rbUpdateDevice";
            this.rbUpdateDevice.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateDevice.Text = "نمایش و ویرایش";
            // 
            // radGroupBox12
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox12.Controls.Add(this.rbUpdateSetSms);
            this.radGroupBox12.Controls.Add(this.rbShowSetSms);
            this.radGroupBox12.Controls.Add(this.radLabel22);
            this.radGroupBox12.HeaderText = "";
            this.radGroupBox12.Name = "radGroupBox12";
            this.radGroupBox12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox12.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel22
            // 
            this.radLabel22.Location = new System.Drawing.Point(270, 16);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Text = "تنظیمات پیامک";
            // 
            // rbShowSetSms
            // 
            this.rbShowSetSms.Location = new System.Drawing.Point(170, 14);
            this.rbShowSetSms.Name = "rbShowSetSms";
            this.rbShowSetSms.Size = new System.Drawing.Size(90, 28);
            this.rbShowSetSms.Text = "نمایش";
            // 
            // rbUpdateSetSms
            // 
            this.rbUpdateSetSms.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateSetSms.Name = "rbUpdateSetSms";
            this.rbUpdateSetSms.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateSetSms.Text = "نمایش و ویرایش";
            // 
            // radGroupBox13
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox13.Controls.Add(this.rbUpdatedateBase);
            this.radGroupBox13.Controls.Add(this.rbShowdateBase);
            this.radGroupBox13.Controls.Add(this.radLabel23);
            this.radGroupBox13.HeaderText = "";
            this.radGroupBox13.Name = "radGroupBox13";
            this.radGroupBox13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox13.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel23
            // 
            this.radLabel23.Location = new System.Drawing.Point(270, 16);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.Text = "تنظیمات پایگاه داده";
            // 
            // rbShowdateBase
            // 
            this.rbShowdateBase.Location = new System.Drawing.Point(170, 14);
            this.rbShowdateBase.Name = "rbShowdateBase";
            this.rbShowdateBase.Size = new System.Drawing.Size(90, 28);
            this.rbShowdateBase.Text = "نمایش";
            // 
            // rbUpdatedateBase
            // 
            this.rbUpdatedateBase.Location = new System.Drawing.Point(10, 14);
            this.rbUpdatedateBase.Name = "rbUpdatedateBase";
            this.rbUpdatedateBase.Size = new System.Drawing.Size(150, 28);
            this.rbUpdatedateBase.Text = "نمایش و ویرایش";
            // 
            // radGroupBox14
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox14.Controls.Add(this.rbUpdateSetSoft);
            this.radGroupBox14.Controls.Add(this.rbShowSetSoft);
            this.radGroupBox14.Controls.Add(this.radLabel24);
            this.radGroupBox14.HeaderText = "";
            this.radGroupBox14.Name = "radGroupBox14";
            this.radGroupBox14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox14.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel24
            // 
            this.radLabel24.Location = new System.Drawing.Point(270, 16);
            this.radLabel24.Name = "radLabel24";
            this.radLabel24.Text = "تنظیمات نرم افزار";
            // 
            // rbShowSetSoft
            // 
            this.rbShowSetSoft.Location = new System.Drawing.Point(170, 14);
            this.rbShowSetSoft.Name = "rbShowSetSoft";
            this.rbShowSetSoft.Size = new System.Drawing.Size(90, 28);
            this.rbShowSetSoft.Text = "نمایش";
            // 
            // rbUpdateSetSoft
            // 
            this.rbUpdateSetSoft.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateSetSoft.Name = "rbUpdateSetSoft";
            this.rbUpdateSetSoft.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateSetSoft.Text = "نمایش و ویرایش";
            // 
            // radGroupBox15
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox15.Controls.Add(this.rbUpdateSoft);
            this.radGroupBox15.Controls.Add(this.rbShowSoft);
            this.radGroupBox15.Controls.Add(this.radLabel25);
            this.radGroupBox15.HeaderText = "";
            this.radGroupBox15.Name = "radGroupBox15";
            this.radGroupBox15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox15.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel25
            // 
            this.radLabel25.Location = new System.Drawing.Point(270, 16);
            this.radLabel25.Name = "radLabel25";
            this.radLabel25.Text = "فعال سازی";
            // 
            // rbShowSoft
            // 
            this.rbShowSoft.Location = new System.Drawing.Point(170, 14);
            this.rbShowSoft.Name = "rbShowSoft";
            this.rbShowSoft.Size = new System.Drawing.Size(90, 28);
            this.rbShowSoft.Text = "نمایش";
            // 
            // rbUpdateSoft
            // 
            this.rbUpdateSoft.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateSoft.Name = "rbUpdateSoft";
            this.rbUpdateSoft.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateSoft.Text = "نمایش و ویرایش";
            // 
            // radGroupBox16
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox16.Controls.Add(this.rbUpdateUser);
            this.radGroupBox16.Controls.Add(this.rbShowUser);
            this.radGroupBox16.Controls.Add(this.radLabel26);
            this.radGroupBox16.HeaderText = "";
            this.radGroupBox16.Name = "radGroupBox16";
            this.radGroupBox16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox16.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel26
            // 
            this.radLabel26.Location = new System.Drawing.Point(270, 16);
            this.radLabel26.Name = "radLabel26";
            this.radLabel26.Text = "کاربران";
            // 
            // rbShowUser
            // 
            this.rbShowUser.Location = new System.Drawing.Point(170, 14);
            this.rbShowUser.Name = "rbShowUser";
            this.rbShowUser.Size = new System.Drawing.Size(90, 28);
            this.rbShowUser.Text = "نمایش";
            // 
            // rbUpdateUser
            // 
            this.rbUpdateUser.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateUser.Name = "rbUpdateUser";
            this.rbUpdateUser.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateUser.Text = "نمایش و ویرایش";
            // 
            // radGroupBox17
            // 
            // Show and Update are the two choices of one row, so each pair has its own box.
            this.radGroupBox17.Controls.Add(this.rbUpdateReminder);
            this.radGroupBox17.Controls.Add(this.rbShowReminder);
            this.radGroupBox17.Controls.Add(this.radLabel27);
            this.radGroupBox17.HeaderText = "";
            this.radGroupBox17.Name = "radGroupBox17";
            this.radGroupBox17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox17.Size = new System.Drawing.Size(400, 50);
            // 
            // radLabel27
            // 
            this.radLabel27.Location = new System.Drawing.Point(270, 16);
            this.radLabel27.Name = "radLabel27";
            this.radLabel27.Text = "یادآور";
            // 
            // rbShowReminder
            // 
            this.rbShowReminder.Location = new System.Drawing.Point(170, 14);
            this.rbShowReminder.Name = "rbShowReminder";
            this.rbShowReminder.Size = new System.Drawing.Size(90, 28);
            this.rbShowReminder.Text = "نمایش";
            // 
            // rbUpdateReminder
            // 
            this.rbUpdateReminder.Location = new System.Drawing.Point(10, 14);
            this.rbUpdateReminder.Name = "rbUpdateReminder";
            this.rbUpdateReminder.Size = new System.Drawing.Size(150, 28);
            this.rbUpdateReminder.Text = "نمایش و ویرایش";
            // 
            // uc_User
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.Controls.Add(this.tbAccess);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.radLabel5);
            this.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "uc_User";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1000, 700);
            this.Load += new System.EventHandler(this.uc_User_Load);
            this.ResumeLayout(false);
        }

        #endregion

        private MyTextBox txtPassLastMain;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private MyButton btnSaveMain;
        private MyTextBox txtUserNameMain;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel4;
        private MyTextBox txtPassNewMain;
        private System.Windows.Forms.Panel panel5;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private MyTextBox txtRePassMain;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel7;
        private MyTextBox txtUserNameClient;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private System.Windows.Forms.Panel panel8;
        private MyTextBox txtPassLastClient;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private System.Windows.Forms.Panel panel9;
        private MyTextBox txtPassNewClient;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private System.Windows.Forms.Panel panel10;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private MyTextBox txtRePassClient;
        private System.Windows.Forms.Panel panel11;
        private Telerik.WinControls.UI.RadPageViewPage tbContact;
        private Telerik.WinControls.UI.RadPageViewPage tbInsorance;
        private Telerik.WinControls.UI.RadPageViewPage tbSms;
        private Telerik.WinControls.UI.RadPageViewPage tbSetting;
        private Telerik.WinControls.UI.RadPageViewPage tbReminder;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadGroupBox gbContact;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox3;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox4;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox5;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox7;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox6;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox8;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox9;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox10;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox16;
        private Telerik.WinControls.UI.RadLabel radLabel26;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox15;
        private Telerik.WinControls.UI.RadLabel radLabel25;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox14;
        private Telerik.WinControls.UI.RadLabel radLabel24;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox13;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox12;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox11;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox17;
        private Telerik.WinControls.UI.RadLabel radLabel27;
        private MyButton btnSavelevelAccess;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateContact;
        private Telerik.WinControls.UI.RadRadioButton rbShowContact;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateGroup;
        private Telerik.WinControls.UI.RadRadioButton rbShowGroup;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateChart;
        private Telerik.WinControls.UI.RadRadioButton rbShowChart;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateArchive;
        private Telerik.WinControls.UI.RadRadioButton rbShowArchive;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateWage;
        private Telerik.WinControls.UI.RadRadioButton rbShowWage;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateInsoranceLife;
        private Telerik.WinControls.UI.RadRadioButton rbShowInsoranceLife;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateInsoranceType;
        private Telerik.WinControls.UI.RadRadioButton rbShowInsoranceType;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateRecive;
        private Telerik.WinControls.UI.RadRadioButton rbShowRecive;
        private Telerik.WinControls.UI.RadRadioButton rbUpdatedateil;
        private Telerik.WinControls.UI.RadRadioButton rbShowDetail;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateSend;
        private Telerik.WinControls.UI.RadRadioButton rbShowSend;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateUser;
        private Telerik.WinControls.UI.RadRadioButton rbShowUser;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateSoft;
        private Telerik.WinControls.UI.RadRadioButton rbShowSoft;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateSetSoft;
        private Telerik.WinControls.UI.RadRadioButton rbShowSetSoft;
        private Telerik.WinControls.UI.RadRadioButton rbUpdatedateBase;
        private Telerik.WinControls.UI.RadRadioButton rbShowdateBase;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateSetSms;
        private Telerik.WinControls.UI.RadRadioButton rbShowSetSms;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateDevice;
        private Telerik.WinControls.UI.RadRadioButton rbShowDevice;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateReminder;
        private Telerik.WinControls.UI.RadRadioButton rbShowReminder;
        public Telerik.WinControls.UI.RadLabel radLabel5;
        public Telerik.WinControls.UI.RadGroupBox gbUserMain;
        public Telerik.WinControls.UI.RadPageView tbAccess;
        public System.Windows.Forms.Panel panel12;
        public Telerik.WinControls.UI.RadLabel radLabel10;
        public Telerik.WinControls.UI.RadGroupBox gbUserClient;
        public System.Windows.Forms.Panel panel6;
        public System.Windows.Forms.Panel panel1;
        public MyButton btnSaveClient;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox2;
        private Telerik.WinControls.UI.RadRadioButton rbUpdatechartSms;
        private Telerik.WinControls.UI.RadRadioButton rbShowchartSms;
        private Telerik.WinControls.UI.RadLabel radLabel28;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox18;
        private Telerik.WinControls.UI.RadRadioButton rbUpdateSingleSms;
        private Telerik.WinControls.UI.RadRadioButton rbShowSingleSms;
        private Telerik.WinControls.UI.RadLabel radLabel29;
    }
}
