namespace UI
{
    partial class AddTimerSms
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.rpvSms = new Telerik.WinControls.UI.RadPageView();
            this.tbSms = new Telerik.WinControls.UI.RadPageViewPage();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtSmsID = new UI.usercontrol.MyTextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.DateRegister = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.tpTimeRegister = new Telerik.WinControls.UI.RadTimePicker();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtTitleSms = new UI.usercontrol.MyTextBox();
            this.btnSmsDefault = new UI.usercontrol.MyButton();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtMessage = new UI.usercontrol.MyTextBox();
            this.btnCleanSmstimer = new UI.usercontrol.MyButton();
            this.chkUnicode = new System.Windows.Forms.CheckBox();
            this.lblcountChar = new Telerik.WinControls.UI.RadLabel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtCommentTimer = new UI.usercontrol.MyTextBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.txtDelayedSMS = new UI.usercontrol.MyTextBox();
            this.oneSend = new Telerik.WinControls.UI.RadRadioButton();
            this.gbTimerNow = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.SendDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.tpSendtTime = new Telerik.WinControls.UI.RadTimePicker();
            this.countSend = new Telerik.WinControls.UI.RadRadioButton();
            this.gbTimerPeriod = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtEverytime = new UI.usercontrol.MyTextBox();
            this.cboTypeSendTitle = new System.Windows.Forms.ComboBox();
            this.radLabel19 = new Telerik.WinControls.UI.RadLabel();
            this.radLabel21 = new Telerik.WinControls.UI.RadLabel();
            this.StartDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.tpStartTime = new Telerik.WinControls.UI.RadTimePicker();
            this.radLabel23 = new Telerik.WinControls.UI.RadLabel();
            this.txtTermSms = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel22 = new Telerik.WinControls.UI.RadLabel();
            this.EndDate = new Telerik.WinControls.UI.RadDateTimePicker();
            this.tbContact = new Telerik.WinControls.UI.RadPageViewPage();
            this.gbMokhatabSmsTimer = new Telerik.WinControls.UI.RadGroupBox();
            this.gvMokhatabSms = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gbName = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtContactID = new UI.usercontrol.MyTextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtFullName = new UI.usercontrol.MyTextBox();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.txtMobile = new UI.usercontrol.MyTextBox();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.txtwork = new UI.usercontrol.MyTextBox();
            this.btnClean = new UI.usercontrol.MyButton();
            this.btnAddMokhatabTimer = new UI.usercontrol.MyButton();
            this.tbSmallSend = new Telerik.WinControls.UI.RadPageViewPage();
            this.gvSmallSend = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.State = new System.Windows.Forms.DataGridViewComboBoxColumn { CellTemplate = new System.Windows.Forms.DataGridViewLookupCell() };
            this.panel5 = new System.Windows.Forms.Panel();
            this.btnSaveTimer = new UI.usercontrol.MyButton();
            this.btnExit = new UI.usercontrol.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this.rpvSms)).BeginInit();
            this.rpvSms.SuspendLayout();
            this.tbSms.SuspendLayout();
            this.gbTimerNow.SuspendLayout();
            this.gbTimerPeriod.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermSms)).BeginInit();
            this.tbContact.SuspendLayout();
            this.gbMokhatabSmsTimer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMokhatabSms)).BeginInit();
            this.gbName.SuspendLayout();
            this.tbSmallSend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvSmallSend)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // rpvSms
            // 
            this.rpvSms.Controls.Add(this.tbSms);
            this.rpvSms.Controls.Add(this.tbContact);
            this.rpvSms.Controls.Add(this.tbSmallSend);
            this.rpvSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvSms.Name = "rpvSms";
            this.rpvSms.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rpvSms.RightToLeftLayout = true;
            this.rpvSms.TabIndex = 0;
            this.rpvSms.SelectedPageChanging += new System.EventHandler<Telerik.WinControls.UI.RadPageViewCancelEventArgs>(this.rpvSms_SelectedPageChanging);
            // 
            // tbSms
            // 
            this.tbSms.Controls.Add(this.radLabel1);
            this.tbSms.Controls.Add(this.txtSmsID);
            this.tbSms.Controls.Add(this.radLabel10);
            this.tbSms.Controls.Add(this.DateRegister);
            this.tbSms.Controls.Add(this.radLabel9);
            this.tbSms.Controls.Add(this.tpTimeRegister);
            this.tbSms.Controls.Add(this.radLabel2);
            this.tbSms.Controls.Add(this.txtTitleSms);
            this.tbSms.Controls.Add(this.btnSmsDefault);
            this.tbSms.Controls.Add(this.radLabel3);
            this.tbSms.Controls.Add(this.txtMessage);
            this.tbSms.Controls.Add(this.btnCleanSmstimer);
            this.tbSms.Controls.Add(this.chkUnicode);
            this.tbSms.Controls.Add(this.lblcountChar);
            this.tbSms.Controls.Add(this.radLabel8);
            this.tbSms.Controls.Add(this.txtCommentTimer);
            this.tbSms.Controls.Add(this.radLabel16);
            this.tbSms.Controls.Add(this.txtDelayedSMS);
            this.tbSms.Controls.Add(this.oneSend);
            this.tbSms.Controls.Add(this.gbTimerNow);
            this.tbSms.Controls.Add(this.countSend);
            this.tbSms.Controls.Add(this.gbTimerPeriod);
            this.tbSms.Name = "tbSms";
            this.tbSms.Text = "پیامک";
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(690, 12);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "شماره پیامک:";
            // 
            // txtSmsID
            // 
            this.txtSmsID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtSmsID.Location = new System.Drawing.Point(580, 8);
            this.txtSmsID.Name = "txtSmsID";
            this.txtSmsID.ReadOnly = true;
            this.txtSmsID.Size = new System.Drawing.Size(100, 30);
            this.txtSmsID.TabIndex = 0;
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(480, 12);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Text = "تاریخ ثبت:";
            // 
            // DateRegister
            // 
            this.DateRegister.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DateRegister.Location = new System.Drawing.Point(320, 8);
            this.DateRegister.Name = "DateRegister";
            this.DateRegister.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.DateRegister.Size = new System.Drawing.Size(150, 30);
            this.DateRegister.TabIndex = 1;
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(265, 12);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Text = "ساعت:";
            // 
            // tpTimeRegister
            // 
            this.tpTimeRegister.Location = new System.Drawing.Point(150, 8);
            this.tpTimeRegister.Name = "tpTimeRegister";
            this.tpTimeRegister.Size = new System.Drawing.Size(105, 30);
            this.tpTimeRegister.TabIndex = 2;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(690, 50);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "عنوان پیامک:";
            // 
            // txtTitleSms
            // 
            this.txtTitleSms.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtTitleSms.Location = new System.Drawing.Point(280, 46);
            this.txtTitleSms.Name = "txtTitleSms";
            this.txtTitleSms.Size = new System.Drawing.Size(400, 30);
            this.txtTitleSms.TabIndex = 3;
            // 
            // btnSmsDefault
            // 
            this.btnSmsDefault.Location = new System.Drawing.Point(20, 44);
            this.btnSmsDefault.Name = "btnSmsDefault";
            this.btnSmsDefault.Size = new System.Drawing.Size(150, 35);
            this.btnSmsDefault.TabIndex = 4;
            this.btnSmsDefault.Text = "پیامک های آماده";
            this.btnSmsDefault.Click += new System.EventHandler(this.btnSmsDefault_Click);
            this.btnSmsDefault.Click += new System.EventHandler(this.btnSmsDefault_Click_1);
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(690, 88);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "متن پیامک:";
            // 
            // txtMessage
            // 
            this.txtMessage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtMessage.Location = new System.Drawing.Point(280, 84);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(400, 110);
            this.txtMessage.TabIndex = 5;
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged);
            this.txtMessage.TextChanged += new System.EventHandler(this.txtMessage_TextChanged_1);
            // 
            // btnCleanSmstimer
            // 
            this.btnCleanSmstimer.Location = new System.Drawing.Point(20, 84);
            this.btnCleanSmstimer.Name = "btnCleanSmstimer";
            this.btnCleanSmstimer.Size = new System.Drawing.Size(150, 35);
            this.btnCleanSmstimer.TabIndex = 6;
            this.btnCleanSmstimer.Text = "پاک کردن متن";
            this.btnCleanSmstimer.Click += new System.EventHandler(this.btnCleanSmstimer_Click);
            this.btnCleanSmstimer.Click += new System.EventHandler(this.btnCleanSmstimer_Click_1);
            // 
            // chkUnicode
            // 
            this.chkUnicode.AutoSize = true;
            this.chkUnicode.Location = new System.Drawing.Point(180, 130);
            this.chkUnicode.Name = "chkUnicode";
            this.chkUnicode.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkUnicode.TabIndex = 7;
            this.chkUnicode.Text = "انگلیسی";
            this.chkUnicode.CheckedChanged += new System.EventHandler(this.chkUnicode_CheckedChanged);
            // 
            // lblcountChar
            // 
            this.lblcountChar.Location = new System.Drawing.Point(190, 165);
            this.lblcountChar.Name = "lblcountChar";
            this.lblcountChar.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lblcountChar.Text = "0/65-1";
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(690, 206);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Text = "توضیحات:";
            // 
            // txtCommentTimer
            // 
            this.txtCommentTimer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtCommentTimer.Location = new System.Drawing.Point(280, 202);
            this.txtCommentTimer.Name = "txtCommentTimer";
            this.txtCommentTimer.Size = new System.Drawing.Size(400, 30);
            this.txtCommentTimer.TabIndex = 8;
            // 
            // radLabel16
            // 
            this.radLabel16.Location = new System.Drawing.Point(90, 206);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.Text = "روزهای تاخیر مجاز:";
            // 
            // txtDelayedSMS
            // 
            this.txtDelayedSMS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtDelayedSMS.Location = new System.Drawing.Point(20, 202);
            this.txtDelayedSMS.Name = "txtDelayedSMS";
            this.txtDelayedSMS.Size = new System.Drawing.Size(60, 30);
            this.txtDelayedSMS.TabIndex = 9;
            this.txtDelayedSMS.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtDelayedSMS_KeyPress);
            // 
            // oneSend
            // 
            this.oneSend.AutoSize = true;
            this.oneSend.Location = new System.Drawing.Point(660, 245);
            this.oneSend.Name = "oneSend";
            this.oneSend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.oneSend.TabIndex = 10;
            this.oneSend.Text = "ارسال یکباره";
            this.oneSend.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.oneSend_ToggleStateChanged_1);
            // 
            // gbTimerNow
            // 
            this.gbTimerNow.Controls.Add(this.radLabel4);
            this.gbTimerNow.Controls.Add(this.SendDate);
            this.gbTimerNow.Controls.Add(this.radLabel5);
            this.gbTimerNow.Controls.Add(this.tpSendtTime);
            this.gbTimerNow.HeaderText = "زمان ارسال";
            this.gbTimerNow.Location = new System.Drawing.Point(420, 275);
            this.gbTimerNow.Name = "gbTimerNow";
            this.gbTimerNow.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbTimerNow.Size = new System.Drawing.Size(360, 110);
            this.gbTimerNow.TabIndex = 11;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(250, 30);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Text = "تاریخ ارسال:";
            // 
            // SendDate
            // 
            this.SendDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.SendDate.Location = new System.Drawing.Point(90, 26);
            this.SendDate.Name = "SendDate";
            this.SendDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.SendDate.Size = new System.Drawing.Size(150, 30);
            this.SendDate.TabIndex = 0;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(250, 68);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Text = "ساعت ارسال:";
            // 
            // tpSendtTime
            // 
            this.tpSendtTime.Location = new System.Drawing.Point(135, 64);
            this.tpSendtTime.Name = "tpSendtTime";
            this.tpSendtTime.Size = new System.Drawing.Size(105, 30);
            this.tpSendtTime.TabIndex = 1;
            // 
            // countSend
            // 
            this.countSend.AutoSize = true;
            this.countSend.Location = new System.Drawing.Point(290, 245);
            this.countSend.Name = "countSend";
            this.countSend.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.countSend.TabIndex = 12;
            this.countSend.Text = "ارسال دوره ای";
            this.countSend.ToggleStateChanged += new Telerik.WinControls.UI.StateChangedEventHandler(this.countSend_ToggleStateChanged_1);
            this.countSend.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.countSend_KeyPress);
            // 
            // gbTimerPeriod
            // 
            this.gbTimerPeriod.Controls.Add(this.radLabel6);
            this.gbTimerPeriod.Controls.Add(this.txtEverytime);
            this.gbTimerPeriod.Controls.Add(this.cboTypeSendTitle);
            this.gbTimerPeriod.Controls.Add(this.radLabel19);
            this.gbTimerPeriod.Controls.Add(this.radLabel21);
            this.gbTimerPeriod.Controls.Add(this.StartDate);
            this.gbTimerPeriod.Controls.Add(this.radLabel11);
            this.gbTimerPeriod.Controls.Add(this.tpStartTime);
            this.gbTimerPeriod.Controls.Add(this.radLabel23);
            this.gbTimerPeriod.Controls.Add(this.txtTermSms);
            this.gbTimerPeriod.Controls.Add(this.radLabel22);
            this.gbTimerPeriod.Controls.Add(this.EndDate);
            this.gbTimerPeriod.Enabled = false;
            this.gbTimerPeriod.HeaderText = "ارسال دوره ای";
            this.gbTimerPeriod.Location = new System.Drawing.Point(10, 275);
            this.gbTimerPeriod.Name = "gbTimerPeriod";
            this.gbTimerPeriod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbTimerPeriod.Size = new System.Drawing.Size(400, 220);
            this.gbTimerPeriod.TabIndex = 13;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(355, 30);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Text = "هر";
            // 
            // txtEverytime
            // 
            this.txtEverytime.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtEverytime.Location = new System.Drawing.Point(295, 26);
            this.txtEverytime.Name = "txtEverytime";
            this.txtEverytime.Size = new System.Drawing.Size(50, 30);
            this.txtEverytime.TabIndex = 0;
            this.txtEverytime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtEverytime_KeyPress);
            // 
            // cboTypeSendTitle
            // 
            this.cboTypeSendTitle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTypeSendTitle.FormattingEnabled = true;
            this.cboTypeSendTitle.Location = new System.Drawing.Point(175, 26);
            this.cboTypeSendTitle.Name = "cboTypeSendTitle";
            this.cboTypeSendTitle.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboTypeSendTitle.Size = new System.Drawing.Size(110, 30);
            this.cboTypeSendTitle.TabIndex = 1;
            this.cboTypeSendTitle.Enter += new System.EventHandler(this.cboTypeSendTitle_Enter);
            this.cboTypeSendTitle.Leave += new System.EventHandler(this.cboTypeSendTitle_Leave);
            // 
            // radLabel19
            // 
            this.radLabel19.Location = new System.Drawing.Point(125, 30);
            this.radLabel19.Name = "radLabel19";
            this.radLabel19.Text = "یکبار";
            // 
            // radLabel21
            // 
            this.radLabel21.Location = new System.Drawing.Point(300, 68);
            this.radLabel21.Name = "radLabel21";
            this.radLabel21.Text = "تاریخ شروع:";
            // 
            // StartDate
            // 
            this.StartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.StartDate.Location = new System.Drawing.Point(140, 64);
            this.StartDate.Name = "StartDate";
            this.StartDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartDate.Size = new System.Drawing.Size(150, 30);
            this.StartDate.TabIndex = 2;
            this.StartDate.ValueChanged += new System.EventHandler(this.StartDate_ValueChanged);
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(300, 106);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Text = "ساعت شروع:";
            // 
            // tpStartTime
            // 
            this.tpStartTime.Location = new System.Drawing.Point(185, 102);
            this.tpStartTime.Name = "tpStartTime";
            this.tpStartTime.Size = new System.Drawing.Size(105, 30);
            this.tpStartTime.TabIndex = 3;
            // 
            // radLabel23
            // 
            this.radLabel23.Location = new System.Drawing.Point(300, 144);
            this.radLabel23.Name = "radLabel23";
            this.radLabel23.Text = "مدت (سال):";
            // 
            // txtTermSms
            // 
            this.txtTermSms.Location = new System.Drawing.Point(230, 140);
            this.txtTermSms.Name = "txtTermSms";
            this.txtTermSms.Size = new System.Drawing.Size(60, 30);
            this.txtTermSms.TabIndex = 4;
            this.txtTermSms.TextChanged += new System.EventHandler(this.txtTermSms_TextChanged);
            this.txtTermSms.ValueChanged += new System.EventHandler(this.txtTermSms_ValueChanged);
            this.txtTermSms.Leave += new System.EventHandler(this.txtTermSms_Leave);
            // 
            // radLabel22
            // 
            this.radLabel22.Location = new System.Drawing.Point(300, 182);
            this.radLabel22.Name = "radLabel22";
            this.radLabel22.Text = "تاریخ پایان:";
            // 
            // EndDate
            // 
            this.EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EndDate.Location = new System.Drawing.Point(140, 178);
            this.EndDate.Name = "EndDate";
            this.EndDate.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.EndDate.Size = new System.Drawing.Size(150, 30);
            this.EndDate.TabIndex = 5;
            // 
            // tbContact
            // 
            this.tbContact.Controls.Add(this.gbMokhatabSmsTimer);
            this.tbContact.Controls.Add(this.gbName);
            this.tbContact.Name = "tbContact";
            this.tbContact.Text = "مخاطبین";
            // 
            // gbName
            // 
            this.gbName.Controls.Add(this.radLabel12);
            this.gbName.Controls.Add(this.txtContactID);
            this.gbName.Controls.Add(this.radLabel13);
            this.gbName.Controls.Add(this.txtFullName);
            this.gbName.Controls.Add(this.radLabel14);
            this.gbName.Controls.Add(this.txtMobile);
            this.gbName.Controls.Add(this.radLabel15);
            this.gbName.Controls.Add(this.txtwork);
            this.gbName.Controls.Add(this.btnClean);
            this.gbName.Controls.Add(this.btnAddMokhatabTimer);
            this.gbName.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbName.HeaderText = "جستجو";
            this.gbName.Name = "gbName";
            this.gbName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbName.Size = new System.Drawing.Size(790, 105);
            this.gbName.TabIndex = 0;
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(720, 30);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Text = "کد:";
            // 
            // txtContactID
            // 
            this.txtContactID.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtContactID.Location = new System.Drawing.Point(610, 26);
            this.txtContactID.Name = "txtContactID";
            this.txtContactID.Size = new System.Drawing.Size(100, 30);
            this.txtContactID.TabIndex = 0;
            this.txtContactID.TextChanged += new System.EventHandler(this.txtContactID_TextChanged);
            this.txtContactID.TextChanged += new System.EventHandler(this.txtContactID_TextChanged_1);
            this.txtContactID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContactID_KeyPress);
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(480, 30);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.Text = "نام:";
            // 
            // txtFullName
            // 
            this.txtFullName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtFullName.Location = new System.Drawing.Point(330, 26);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new System.Drawing.Size(140, 30);
            this.txtFullName.TabIndex = 1;
            this.txtFullName.TextChanged += new System.EventHandler(this.txtFirstName_TextChanged);
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(720, 66);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.Text = "موبایل:";
            // 
            // txtMobile
            // 
            this.txtMobile.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtMobile.Location = new System.Drawing.Point(610, 62);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(100, 30);
            this.txtMobile.TabIndex = 2;
            this.txtMobile.TextChanged += new System.EventHandler(this.txtMobile_TextChanged);
            this.txtMobile.TextChanged += new System.EventHandler(this.txtMobile_TextChanged_1);
            this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMobile_KeyPress);
            // 
            // radLabel15
            // 
            this.radLabel15.Location = new System.Drawing.Point(480, 66);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.Text = "شغل:";
            // 
            // txtwork
            // 
            this.txtwork.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.txtwork.Location = new System.Drawing.Point(330, 62);
            this.txtwork.Name = "txtwork";
            this.txtwork.Size = new System.Drawing.Size(140, 30);
            this.txtwork.TabIndex = 3;
            this.txtwork.TextChanged += new System.EventHandler(this.txtwork_TextChanged);
            this.txtwork.TextChanged += new System.EventHandler(this.txtwork_TextChanged_1);
            // 
            // btnClean
            // 
            this.btnClean.Location = new System.Drawing.Point(190, 24);
            this.btnClean.Name = "btnClean";
            this.btnClean.TabIndex = 4;
            this.btnClean.Text = "پاک کردن";
            this.btnClean.Click += new System.EventHandler(this.btnClean_Click_1);
            // 
            // btnAddMokhatabTimer
            // 
            this.btnAddMokhatabTimer.Location = new System.Drawing.Point(20, 24);
            this.btnAddMokhatabTimer.Name = "btnAddMokhatabTimer";
            this.btnAddMokhatabTimer.Size = new System.Drawing.Size(150, 35);
            this.btnAddMokhatabTimer.TabIndex = 5;
            this.btnAddMokhatabTimer.Text = "انتخاب مخاطبین";
            this.btnAddMokhatabTimer.Click += new System.EventHandler(this.btnAddMokhatabTimer_Click);
            // 
            // gbMokhatabSmsTimer
            // 
            this.gbMokhatabSmsTimer.Controls.Add(this.gvMokhatabSms);
            this.gbMokhatabSmsTimer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbMokhatabSmsTimer.HeaderText = "مخاطبین پیامک";
            this.gbMokhatabSmsTimer.Name = "gbMokhatabSmsTimer";
            this.gbMokhatabSmsTimer.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbMokhatabSmsTimer.TabIndex = 1;
            // 
            // gvMokhatabSms
            // 
            this.gvMokhatabSms.AllowUserToAddRows = false;
            this.gvMokhatabSms.AllowUserToDeleteRows = false;
            this.gvMokhatabSms.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvMokhatabSms.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvMokhatabSms.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.Column5});
            this.gvMokhatabSms.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvMokhatabSms.MultiSelect = false;
            this.gvMokhatabSms.Name = "gvMokhatabSms";
            this.gvMokhatabSms.ReadOnly = true;
            this.gvMokhatabSms.RowHeadersVisible = false;
            this.gvMokhatabSms.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvMokhatabSms.TabIndex = 0;
            this.gvMokhatabSms.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvMokhatabSms_DataError);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.DataPropertyName = "mokhatabID";
            this.dataGridViewTextBoxColumn1.HeaderText = "کد";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "firstName";
            this.dataGridViewTextBoxColumn2.HeaderText = "نام";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "lastName";
            this.dataGridViewTextBoxColumn3.HeaderText = "نام خانوادگی";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.DataPropertyName = "mobile1";
            this.dataGridViewTextBoxColumn4.HeaderText = "موبایل";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "work";
            this.Column5.HeaderText = "شغل";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // tbSmallSend
            // 
            this.tbSmallSend.Controls.Add(this.gvSmallSend);
            this.tbSmallSend.Name = "tbSmallSend";
            this.tbSmallSend.Text = "جزییات ارسال";
            // 
            // gvSmallSend
            // 
            this.gvSmallSend.AllowUserToAddRows = false;
            this.gvSmallSend.AllowUserToDeleteRows = false;
            this.gvSmallSend.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvSmallSend.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvSmallSend.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.State});
            this.gvSmallSend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvSmallSend.Name = "gvSmallSend";
            this.gvSmallSend.ReadOnly = true;
            this.gvSmallSend.RowHeadersVisible = false;
            this.gvSmallSend.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvSmallSend.TabIndex = 0;
            this.gvSmallSend.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvSmallSend_DataError);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "SmsID";
            this.dataGridViewTextBoxColumn5.HeaderText = "شماره پیامک";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "FullName";
            this.dataGridViewTextBoxColumn6.HeaderText = "نام مخاطب";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "Mobile";
            this.dataGridViewTextBoxColumn7.HeaderText = "موبایل";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "dtsend";
            this.dataGridViewTextBoxColumn8.HeaderText = "زمان ارسال";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "TitleSms";
            this.dataGridViewTextBoxColumn9.HeaderText = "عنوان پیامک";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // State
            // 
            this.State.DataPropertyName = "StateSendID";
            this.State.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.State.HeaderText = "وضعیت";
            this.State.Name = "State";
            this.State.ReadOnly = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.btnSaveTimer);
            this.panel5.Controls.Add(this.btnExit);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(800, 55);
            this.panel5.TabIndex = 1;
            // 
            // btnSaveTimer
            // 
            this.btnSaveTimer.Location = new System.Drawing.Point(670, 10);
            this.btnSaveTimer.Name = "btnSaveTimer";
            this.btnSaveTimer.TabIndex = 0;
            this.btnSaveTimer.Text = "ذخیره";
            this.btnSaveTimer.Click += new System.EventHandler(this.btnSaveTimer_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(20, 10);
            this.btnExit.Name = "btnExit";
            this.btnExit.TabIndex = 1;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // AddTimerSms
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(800, 620);
            this.Controls.Add(this.rpvSms);
            this.Controls.Add(this.panel5);
            this.Font = new System.Drawing.Font("B Mitra", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddTimerSms";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پیامک جدید";
            this.Load += new System.EventHandler(this.AddTimerSms_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddTimerSms_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.rpvSms)).EndInit();
            this.rpvSms.ResumeLayout(false);
            this.tbSms.ResumeLayout(false);
            this.tbSms.PerformLayout();
            this.gbTimerNow.ResumeLayout(false);
            this.gbTimerNow.PerformLayout();
            this.gbTimerPeriod.ResumeLayout(false);
            this.gbTimerPeriod.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermSms)).EndInit();
            this.tbContact.ResumeLayout(false);
            this.gbMokhatabSmsTimer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMokhatabSms)).EndInit();
            this.gbName.ResumeLayout(false);
            this.gbName.PerformLayout();
            this.tbSmallSend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvSmallSend)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel5;
        private UI.usercontrol.MyButton btnSaveTimer;
        private UI.usercontrol.MyButton btnAddMokhatabTimer;
        private UI.usercontrol.MyButton btnExit;
        private Telerik.WinControls.UI.RadPageView rpvSms;
        private Telerik.WinControls.UI.RadPageViewPage tbSms;
        private Telerik.WinControls.UI.RadRadioButton countSend;
        private Telerik.WinControls.UI.RadGroupBox gbTimerPeriod;
        private UI.usercontrol.MyButton btnCleanSmstimer;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadTimePicker tpStartTime;
        private UI.usercontrol.MyTextBox txtEverytime;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadRadioButton oneSend;
        private Telerik.WinControls.UI.RadGroupBox gbTimerNow;
        private Telerik.WinControls.UI.RadTimePicker tpSendtTime;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private UI.usercontrol.MyTextBox txtCommentTimer;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private System.Windows.Forms.CheckBox chkUnicode;
        private UI.usercontrol.MyTextBox txtMessage;
        private Telerik.WinControls.UI.RadLabel lblcountChar;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.Label label2;
        private UI.usercontrol.MyTextBox txtTitleSms;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTimePicker tpTimeRegister;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private UI.usercontrol.MyTextBox txtSmsID;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadPageViewPage tbContact;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadGroupBox gbName;
        private UI.usercontrol.MyTextBox txtContactID;
        private UI.usercontrol.MyButton btnClean;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private UI.usercontrol.MyTextBox txtwork;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private UI.usercontrol.MyTextBox txtMobile;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private UI.usercontrol.MyTextBox txtFullName;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadGroupBox gbMokhatabSmsTimer;
        private Telerik.WinControls.UI.RadPageViewPage tbSmallSend;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private UI.usercontrol.MyButton btnSmsDefault;
        private System.Windows.Forms.DataGridView gvMokhatabSms;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridView gvSmallSend;
        private System.Windows.Forms.ComboBox cboTypeSendTitle;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewComboBoxColumn State;
        private Telerik.WinControls.UI.RadDateTimePicker StartDate;
        private Telerik.WinControls.UI.RadDateTimePicker EndDate;
        private UI.usercontrol.MyTextBox txtDelayedSMS;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadSpinEditor txtTermSms;
        private Telerik.WinControls.UI.RadDateTimePicker SendDate;
        private Telerik.WinControls.UI.RadDateTimePicker DateRegister;
    }
}
