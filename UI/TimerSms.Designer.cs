namespace UI
{
    partial class TimerSms
    {
        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.gvTimerSmsList = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnAddSmsTimer = new UI.usercontrol.MyButton();
            this.btnEditSmsTimer = new UI.usercontrol.MyButton();
            this.btnDeleteSmsTimer = new UI.usercontrol.MyButton();
            this.btnselect = new UI.usercontrol.MyButton();
            this.lblRowCount = new Telerik.WinControls.UI.RadLabel();
            this.gbTimerSmsList = new Telerik.WinControls.UI.RadGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtSmsID = new UI.usercontrol.MyTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txttitleSms = new UI.usercontrol.MyTextBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.txtTextSms = new UI.usercontrol.MyTextBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtRegister = new UI.usercontrol.MyMaskedTextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.cboState = new System.Windows.Forms.ComboBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.txtCommand = new UI.usercontrol.MyTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.btnCleangroup = new UI.usercontrol.MyButton();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtSmsIDDetail = new System.Windows.Forms.TextBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.txtTitleDetail = new System.Windows.Forms.TextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.txtRegisterDetail = new System.Windows.Forms.TextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.txtStartDate = new System.Windows.Forms.TextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.txtState = new System.Windows.Forms.TextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtCommandDetail = new System.Windows.Forms.TextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtTExtDetail = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvTimerSmsList)).BeginInit();
            this.panel4.SuspendLayout();
            this.gbTimerSmsList.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.gvTimerSmsList);
            this.splitContainer1.Panel1.Controls.Add(this.panel4);
            this.splitContainer1.Panel1.Controls.Add(this.gbTimerSmsList);
            this.splitContainer1.Panel2.Controls.Add(this.radPageView1);
            this.splitContainer1.Size = new System.Drawing.Size(970, 640);
            this.splitContainer1.SplitterDistance = 420;
            this.splitContainer1.TabIndex = 0;
            // 
            // gbTimerSmsList
            // 
            this.gbTimerSmsList.Controls.Add(this.flowLayoutPanel2);
            this.gbTimerSmsList.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbTimerSmsList.Font = new System.Drawing.Font("B Mitra", 12F);
            this.gbTimerSmsList.HeaderText = "جستجو";
            this.gbTimerSmsList.Name = "gbTimerSmsList";
            this.gbTimerSmsList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbTimerSmsList.Size = new System.Drawing.Size(970, 110);
            this.gbTimerSmsList.TabIndex = 0;
            this.gbTimerSmsList.Text = "جستجو";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.panel3);
            this.flowLayoutPanel2.Controls.Add(this.panel2);
            this.flowLayoutPanel2.Controls.Add(this.panel6);
            this.flowLayoutPanel2.Controls.Add(this.panel5);
            this.flowLayoutPanel2.Controls.Add(this.panel8);
            this.flowLayoutPanel2.Controls.Add(this.panel9);
            this.flowLayoutPanel2.Controls.Add(this.btnCleangroup);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.TabIndex = 0;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtSmsID);
            this.panel3.Controls.Add(this.radLabel2);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(220, 38);
            this.panel3.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = true;
            this.radLabel2.Location = new System.Drawing.Point(120, 8);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Text = "شماره پیامک:";
            // 
            // txtSmsID
            // 
            this.txtSmsID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtSmsID.Location = new System.Drawing.Point(5, 4);
            this.txtSmsID.Name = "txtSmsID";
            this.txtSmsID.Size = new System.Drawing.Size(110, 30);
            this.txtSmsID.TabIndex = 0;
            this.txtSmsID.TextChanged += new System.EventHandler(this.txtSmsID_TextChanged);
            this.txtSmsID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSmsID_KeyPress_1);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txttitleSms);
            this.panel2.Controls.Add(this.radLabel1);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(220, 38);
            this.panel2.TabIndex = 1;
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = true;
            this.radLabel1.Location = new System.Drawing.Point(120, 8);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Text = "عنوان:";
            // 
            // txttitleSms
            // 
            this.txttitleSms.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txttitleSms.Location = new System.Drawing.Point(5, 4);
            this.txttitleSms.Name = "txttitleSms";
            this.txttitleSms.Size = new System.Drawing.Size(110, 30);
            this.txttitleSms.TabIndex = 0;
            this.txttitleSms.TextChanged += new System.EventHandler(this.txttitleSms_TextChanged);
            this.txttitleSms.TextChanged += new System.EventHandler(this.txttitleSms_TextChanged_1);
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.txtTextSms);
            this.panel6.Controls.Add(this.radLabel6);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(220, 38);
            this.panel6.TabIndex = 2;
            // 
            // radLabel6
            // 
            this.radLabel6.AutoSize = true;
            this.radLabel6.Location = new System.Drawing.Point(120, 8);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel6.Text = "متن پیامک:";
            // 
            // txtTextSms
            // 
            this.txtTextSms.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtTextSms.Location = new System.Drawing.Point(5, 4);
            this.txtTextSms.Name = "txtTextSms";
            this.txtTextSms.Size = new System.Drawing.Size(110, 30);
            this.txtTextSms.TabIndex = 0;
            this.txtTextSms.TextChanged += new System.EventHandler(this.txtTextSms_TextChanged);
            this.txtTextSms.TextChanged += new System.EventHandler(this.txtTextSms_TextChanged_1);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtRegister);
            this.panel5.Controls.Add(this.radLabel4);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(220, 38);
            this.panel5.TabIndex = 3;
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = true;
            this.radLabel4.Location = new System.Drawing.Point(120, 8);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Text = "تاریخ ثبت:";
            // 
            // txtRegister
            // 
            this.txtRegister.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtRegister.Location = new System.Drawing.Point(5, 4);
            this.txtRegister.Mask = "0000/00/00";
            this.txtRegister.Name = "txtRegister";
            this.txtRegister.Size = new System.Drawing.Size(110, 30);
            this.txtRegister.TabIndex = 0;
            this.txtRegister.TextChanged += new System.EventHandler(this.txtRegister_TextChanged);
            this.txtRegister.TextChanged += new System.EventHandler(this.txtRegister_TextChanged_1);
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.cboState);
            this.panel8.Controls.Add(this.radLabel7);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(260, 38);
            this.panel8.TabIndex = 4;
            // 
            // radLabel7
            // 
            this.radLabel7.AutoSize = true;
            this.radLabel7.Location = new System.Drawing.Point(165, 8);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel7.Text = "نحوه ارسال:";
            // 
            // cboState
            // 
            this.cboState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboState.Font = new System.Drawing.Font("B Mitra", 12F);
            this.cboState.FormattingEnabled = true;
            this.cboState.Location = new System.Drawing.Point(5, 4);
            this.cboState.Name = "cboState";
            this.cboState.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboState.Size = new System.Drawing.Size(155, 30);
            this.cboState.TabIndex = 0;
            this.cboState.SelectedIndexChanged += new System.EventHandler(this.cboState_SelectedIndexChanged);
            this.cboState.TextChanged += new System.EventHandler(this.cboState_TextChanged);
            this.cboState.Enter += new System.EventHandler(this.cboState_Enter);
            this.cboState.Leave += new System.EventHandler(this.cboState_Leave);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.txtCommand);
            this.panel9.Controls.Add(this.radLabel8);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(220, 38);
            this.panel9.TabIndex = 5;
            // 
            // radLabel8
            // 
            this.radLabel8.AutoSize = true;
            this.radLabel8.Location = new System.Drawing.Point(120, 8);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel8.Text = "توضیحات:";
            // 
            // txtCommand
            // 
            this.txtCommand.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.txtCommand.Location = new System.Drawing.Point(5, 4);
            this.txtCommand.Name = "txtCommand";
            this.txtCommand.Size = new System.Drawing.Size(110, 30);
            this.txtCommand.TabIndex = 0;
            this.txtCommand.TextChanged += new System.EventHandler(this.txtCommand_TextChanged);
            this.txtCommand.TextChanged += new System.EventHandler(this.txtCommand_TextChanged_1);
            // 
            // btnCleangroup
            // 
            this.btnCleangroup.Name = "btnCleangroup";
            this.btnCleangroup.TabIndex = 6;
            this.btnCleangroup.Text = "پاک کردن";
            this.btnCleangroup.Click += new System.EventHandler(this.btnCleangroup_Click_1);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnAddSmsTimer);
            this.panel4.Controls.Add(this.btnEditSmsTimer);
            this.panel4.Controls.Add(this.btnDeleteSmsTimer);
            this.panel4.Controls.Add(this.btnselect);
            this.panel4.Controls.Add(this.lblRowCount);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(970, 50);
            this.panel4.TabIndex = 2;
            // 
            // btnAddSmsTimer
            // 
            this.btnAddSmsTimer.Location = new System.Drawing.Point(841, 8);
            this.btnAddSmsTimer.Name = "btnAddSmsTimer";
            this.btnAddSmsTimer.TabIndex = 0;
            this.btnAddSmsTimer.Text = "پیامک جدید";
            this.btnAddSmsTimer.Click += new System.EventHandler(this.btnAddSmsTimer_Click);
            // 
            // btnEditSmsTimer
            // 
            this.btnEditSmsTimer.Location = new System.Drawing.Point(725, 8);
            this.btnEditSmsTimer.Name = "btnEditSmsTimer";
            this.btnEditSmsTimer.TabIndex = 1;
            this.btnEditSmsTimer.Text = "ویرایش";
            this.btnEditSmsTimer.Click += new System.EventHandler(this.btnEditSmsTimer_Click_1);
            // 
            // btnDeleteSmsTimer
            // 
            this.btnDeleteSmsTimer.Location = new System.Drawing.Point(609, 8);
            this.btnDeleteSmsTimer.Name = "btnDeleteSmsTimer";
            this.btnDeleteSmsTimer.TabIndex = 2;
            this.btnDeleteSmsTimer.Text = "حذف";
            this.btnDeleteSmsTimer.Click += new System.EventHandler(this.btnDeleteSmsTimer_Click_1);
            // 
            // btnselect
            // 
            this.btnselect.Location = new System.Drawing.Point(493, 8);
            this.btnselect.Name = "btnselect";
            this.btnselect.TabIndex = 3;
            this.btnselect.Text = "انتخاب";
            this.btnselect.Click += new System.EventHandler(this.btnselect_Click);
            // 
            // lblRowCount
            // 
            this.lblRowCount.AutoSize = true;
            this.lblRowCount.Location = new System.Drawing.Point(12, 15);
            this.lblRowCount.Name = "lblRowCount";
            this.lblRowCount.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblRowCount.Text = "تعداد سطرها :0";
            // 
            // gvTimerSmsList
            // 
            this.gvTimerSmsList.AllowUserToAddRows = false;
            this.gvTimerSmsList.AllowUserToDeleteRows = false;
            this.gvTimerSmsList.AutoGenerateColumns = false;
            this.gvTimerSmsList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gvTimerSmsList.BackgroundColor = System.Drawing.SystemColors.Window;
            this.gvTimerSmsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10});
            this.gvTimerSmsList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvTimerSmsList.MultiSelect = false;
            this.gvTimerSmsList.Name = "gvTimerSmsList";
            this.gvTimerSmsList.ReadOnly = true;
            this.gvTimerSmsList.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gvTimerSmsList.RowHeadersVisible = false;
            this.gvTimerSmsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvTimerSmsList.TabIndex = 1;
            this.gvTimerSmsList.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvTimerSmsList_CellClick);
            this.gvTimerSmsList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvTimerSmsList_CellContentClick);
            this.gvTimerSmsList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gvTimerSmsList_CellDoubleClick);
            this.gvTimerSmsList.CurrentCellChanged += new System.EventHandler(this.gvTimerSmsList_CurrentCellChanged);
            this.gvTimerSmsList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.gvTimerSmsList_DataBindingComplete);
            this.gvTimerSmsList.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvTimerSmsList_DataError);
            this.gvTimerSmsList.Click += new System.EventHandler(this.gvTimerSmsList_Click_2);
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "SmsID";
            this.Column1.HeaderText = "شماره";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Title";
            this.Column2.HeaderText = "عنوان";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Message";
            this.Column3.HeaderText = "متن پیامک";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "dtr";
            this.Column4.HeaderText = "تاریخ ثبت";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "dts";
            this.Column5.HeaderText = "زمان ارسال";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "startdt";
            this.Column6.HeaderText = "زمان شروع";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "Enddts";
            this.Column7.HeaderText = "زمان پایان";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "FullTypeSend";
            this.Column8.HeaderText = "نحوه ارسال";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column9
            // 
            this.Column9.DataPropertyName = "SmsDelay";
            this.Column9.HeaderText = "روزهای تاخیر";
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "Comment";
            this.Column10.HeaderText = "توضیحات";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView1.Font = new System.Drawing.Font("B Mitra", 12F);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radPageView1.TabIndex = 0;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.panel1);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Text = "جزییات پیامک";
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.radLabel3);
            this.panel1.Controls.Add(this.txtSmsIDDetail);
            this.panel1.Controls.Add(this.radLabel5);
            this.panel1.Controls.Add(this.txtTitleDetail);
            this.panel1.Controls.Add(this.radLabel9);
            this.panel1.Controls.Add(this.txtRegisterDetail);
            this.panel1.Controls.Add(this.radLabel10);
            this.panel1.Controls.Add(this.txtStartDate);
            this.panel1.Controls.Add(this.radLabel11);
            this.panel1.Controls.Add(this.txtState);
            this.panel1.Controls.Add(this.radLabel12);
            this.panel1.Controls.Add(this.txtCommandDetail);
            this.panel1.Controls.Add(this.radLabel13);
            this.panel1.Controls.Add(this.txtTExtDetail);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 0;
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = true;
            this.radLabel3.Location = new System.Drawing.Point(870, 10);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Text = "شماره پیامک:";
            // 
            // txtSmsIDDetail
            // 
            this.txtSmsIDDetail.Location = new System.Drawing.Point(740, 8);
            this.txtSmsIDDetail.Name = "txtSmsIDDetail";
            this.txtSmsIDDetail.ReadOnly = true;
            this.txtSmsIDDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtSmsIDDetail.Size = new System.Drawing.Size(120, 26);
            this.txtSmsIDDetail.TabIndex = 0;
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = true;
            this.radLabel5.Location = new System.Drawing.Point(640, 10);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel5.Text = "عنوان:";
            // 
            // txtTitleDetail
            // 
            this.txtTitleDetail.Location = new System.Drawing.Point(420, 8);
            this.txtTitleDetail.Name = "txtTitleDetail";
            this.txtTitleDetail.ReadOnly = true;
            this.txtTitleDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTitleDetail.Size = new System.Drawing.Size(210, 26);
            this.txtTitleDetail.TabIndex = 1;
            // 
            // radLabel9
            // 
            this.radLabel9.AutoSize = true;
            this.radLabel9.Location = new System.Drawing.Point(330, 10);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel9.Text = "تاریخ ثبت:";
            // 
            // txtRegisterDetail
            // 
            this.txtRegisterDetail.Location = new System.Drawing.Point(200, 8);
            this.txtRegisterDetail.Name = "txtRegisterDetail";
            this.txtRegisterDetail.ReadOnly = true;
            this.txtRegisterDetail.Size = new System.Drawing.Size(120, 26);
            this.txtRegisterDetail.TabIndex = 2;
            // 
            // radLabel10
            // 
            this.radLabel10.AutoSize = true;
            this.radLabel10.Location = new System.Drawing.Point(870, 45);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel10.Text = "تاریخ شروع:";
            // 
            // txtStartDate
            // 
            this.txtStartDate.Location = new System.Drawing.Point(740, 43);
            this.txtStartDate.Name = "txtStartDate";
            this.txtStartDate.ReadOnly = true;
            this.txtStartDate.Size = new System.Drawing.Size(120, 26);
            this.txtStartDate.TabIndex = 3;
            // 
            // radLabel11
            // 
            this.radLabel11.AutoSize = true;
            this.radLabel11.Location = new System.Drawing.Point(640, 45);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel11.Text = "نحوه ارسال:";
            // 
            // txtState
            // 
            this.txtState.Location = new System.Drawing.Point(420, 43);
            this.txtState.Name = "txtState";
            this.txtState.ReadOnly = true;
            this.txtState.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtState.Size = new System.Drawing.Size(210, 26);
            this.txtState.TabIndex = 4;
            // 
            // radLabel12
            // 
            this.radLabel12.AutoSize = true;
            this.radLabel12.Location = new System.Drawing.Point(330, 45);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel12.Text = "توضیحات:";
            // 
            // txtCommandDetail
            // 
            this.txtCommandDetail.Location = new System.Drawing.Point(10, 43);
            this.txtCommandDetail.Name = "txtCommandDetail";
            this.txtCommandDetail.ReadOnly = true;
            this.txtCommandDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtCommandDetail.Size = new System.Drawing.Size(310, 26);
            this.txtCommandDetail.TabIndex = 5;
            // 
            // radLabel13
            // 
            this.radLabel13.AutoSize = true;
            this.radLabel13.Location = new System.Drawing.Point(870, 80);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel13.Text = "متن پیامک:";
            // 
            // txtTExtDetail
            // 
            this.txtTExtDetail.Location = new System.Drawing.Point(10, 78);
            this.txtTExtDetail.Multiline = true;
            this.txtTExtDetail.Name = "txtTExtDetail";
            this.txtTExtDetail.ReadOnly = true;
            this.txtTExtDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTExtDetail.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtTExtDetail.Size = new System.Drawing.Size(850, 80);
            this.txtTExtDetail.TabIndex = 6;
            // 
            // TimerSms
            // 
            this.Controls.Add(this.splitContainer1);
            this.Font = new System.Drawing.Font("B Mitra", 12F);
            this.Name = "TimerSms";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(970, 640);
            this.Load += new System.EventHandler(this.TimerSms_Load);
            ((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvTimerSmsList)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.gbTimerSmsList.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel9.PerformLayout();
            this.radPageView1.ResumeLayout(false);
            this.radPageViewPage1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
