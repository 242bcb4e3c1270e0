namespace UI
{
    partial class InsurenceLife
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rpvInsoranceLife = new Telerik.WinControls.UI.RadPageView();
            this.tbInsoranceLife = new Telerik.WinControls.UI.RadPageViewPage();
            this.gbInsoranceLife = new Telerik.WinControls.UI.RadGroupBox();
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtID = new UI.usercontrol.MyTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.cboFullName = new System.Windows.Forms.ComboBox();
            this.radLabel16 = new Telerik.WinControls.UI.RadLabel();
            this.txtFullNameInsured = new UI.usercontrol.MyTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.RegisterTime = new AmirCalendar.FarsiCalendar();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.cboCapitalID = new System.Windows.Forms.ComboBox();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.cboPaymentMethod = new System.Windows.Forms.ComboBox();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.txtMonthlyPayment = new UI.usercontrol.MyTextBox();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.txtFinalPrice = new UI.usercontrol.MyTextBox();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtTermInsurance = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.StartTime = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.EndTime = new Telerik.WinControls.UI.RadDateTimePicker();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.txtWage = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtPreInsPerm = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtPreIns = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.txtFireInsurance = new Telerik.WinControls.UI.RadSpinEditor();
            this.radLabel15 = new Telerik.WinControls.UI.RadLabel();
            this.txtAgentName = new UI.usercontrol.MyTextBox();
            this.btnSelect = new UI.usercontrol.MyButton();
            this.tbWageInsLife = new Telerik.WinControls.UI.RadPageViewPage();
            this.radGroupBox1 = new Telerik.WinControls.UI.RadGroupBox();
            this.gvWage = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col = new System.Windows.Forms.DataGridViewComboBoxColumn { CellTemplate = new System.Windows.Forms.DataGridViewLookupCell() };
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnAdd = new UI.usercontrol.MyButton();
            this.btnCancel = new UI.usercontrol.MyButton();
            this.MultiAdd = new Telerik.WinControls.UI.RadCheckBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.rpvInsoranceLife.SuspendLayout();
            this.tbInsoranceLife.SuspendLayout();
            this.gbInsoranceLife.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermInsurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreInsPerm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreIns)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFireInsurance)).BeginInit();
            this.tbWageInsLife.SuspendLayout();
            this.radGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvWage)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // rpvInsoranceLife
            // 
            this.rpvInsoranceLife.Controls.Add(this.tbInsoranceLife);
            this.rpvInsoranceLife.Controls.Add(this.tbWageInsLife);
            this.rpvInsoranceLife.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rpvInsoranceLife.Font = new System.Drawing.Font("B Mitra", 12F);
            this.rpvInsoranceLife.Location = new System.Drawing.Point(0, 0);
            this.rpvInsoranceLife.Name = "rpvInsoranceLife";
            this.rpvInsoranceLife.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.rpvInsoranceLife.SelectedIndex = 0;
            this.rpvInsoranceLife.Size = new System.Drawing.Size(760, 420);
            this.rpvInsoranceLife.TabIndex = 0;
            this.rpvInsoranceLife.SelectedPageChanging += new System.EventHandler<Telerik.WinControls.UI.RadPageViewCancelEventArgs>(this.rpvInsoranceLife_SelectedPageChanging);
            // 
            // tbInsoranceLife
            // 
            this.tbInsoranceLife.Controls.Add(this.gbInsoranceLife);
            this.tbInsoranceLife.Name = "tbInsoranceLife";
            this.tbInsoranceLife.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbInsoranceLife.Size = new System.Drawing.Size(752, 385);
            this.tbInsoranceLife.TabIndex = 0;
            this.tbInsoranceLife.Text = "مشخصات بیمه عمر";
            // 
            // gbInsoranceLife
            // 
            this.gbInsoranceLife.Controls.Add(this.radLabel1);
            this.gbInsoranceLife.Controls.Add(this.txtID);
            this.gbInsoranceLife.Controls.Add(this.radLabel2);
            this.gbInsoranceLife.Controls.Add(this.cboFullName);
            this.gbInsoranceLife.Controls.Add(this.radLabel16);
            this.gbInsoranceLife.Controls.Add(this.txtFullNameInsured);
            this.gbInsoranceLife.Controls.Add(this.radLabel3);
            this.gbInsoranceLife.Controls.Add(this.RegisterTime);
            this.gbInsoranceLife.Controls.Add(this.radLabel4);
            this.gbInsoranceLife.Controls.Add(this.cboCapitalID);
            this.gbInsoranceLife.Controls.Add(this.radLabel5);
            this.gbInsoranceLife.Controls.Add(this.cboPaymentMethod);
            this.gbInsoranceLife.Controls.Add(this.radLabel6);
            this.gbInsoranceLife.Controls.Add(this.txtMonthlyPayment);
            this.gbInsoranceLife.Controls.Add(this.radLabel7);
            this.gbInsoranceLife.Controls.Add(this.txtFinalPrice);
            this.gbInsoranceLife.Controls.Add(this.radLabel8);
            this.gbInsoranceLife.Controls.Add(this.txtTermInsurance);
            this.gbInsoranceLife.Controls.Add(this.radLabel9);
            this.gbInsoranceLife.Controls.Add(this.StartTime);
            this.gbInsoranceLife.Controls.Add(this.radLabel10);
            this.gbInsoranceLife.Controls.Add(this.EndTime);
            this.gbInsoranceLife.Controls.Add(this.radLabel11);
            this.gbInsoranceLife.Controls.Add(this.txtWage);
            this.gbInsoranceLife.Controls.Add(this.radLabel12);
            this.gbInsoranceLife.Controls.Add(this.txtPreInsPerm);
            this.gbInsoranceLife.Controls.Add(this.radLabel13);
            this.gbInsoranceLife.Controls.Add(this.txtPreIns);
            this.gbInsoranceLife.Controls.Add(this.radLabel14);
            this.gbInsoranceLife.Controls.Add(this.txtFireInsurance);
            this.gbInsoranceLife.Controls.Add(this.radLabel15);
            this.gbInsoranceLife.Controls.Add(this.txtAgentName);
            this.gbInsoranceLife.Controls.Add(this.btnSelect);
            this.gbInsoranceLife.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbInsoranceLife.Font = new System.Drawing.Font("B Mitra", 12F);
            this.gbInsoranceLife.HeaderText = "";
            this.gbInsoranceLife.Location = new System.Drawing.Point(0, 0);
            this.gbInsoranceLife.Name = "gbInsoranceLife";
            this.gbInsoranceLife.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbInsoranceLife.Size = new System.Drawing.Size(752, 385);
            this.gbInsoranceLife.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel1.Location = new System.Drawing.Point(620, 29);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel1.Text = "شماره بیمه:";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(415, 25);
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(200, 30);
            this.txtID.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel2.Location = new System.Drawing.Point(620, 73);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Text = "بیمه گذار:";
            // 
            // cboFullName
            // 
            this.cboFullName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFullName.Font = new System.Drawing.Font("B Mitra", 12F);
            this.cboFullName.FormattingEnabled = true;
            this.cboFullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboFullName.Location = new System.Drawing.Point(465, 69);
            this.cboFullName.Name = "cboFullName";
            this.cboFullName.Size = new System.Drawing.Size(150, 30);
            this.cboFullName.TabIndex = 1;
            this.cboFullName.SelectedIndexChanged += new System.EventHandler(this.cboFullName_SelectedIndexChanged);
            // 
            // btnSelect
            // 
            this.btnSelect.Location = new System.Drawing.Point(415, 67);
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Padding = new System.Windows.Forms.Padding(0);
            this.btnSelect.Size = new System.Drawing.Size(45, 34);
            this.btnSelect.TabIndex = 2;
            this.btnSelect.Text = "+";
            this.btnSelect.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // radLabel16
            // 
            this.radLabel16.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel16.Location = new System.Drawing.Point(620, 117);
            this.radLabel16.Name = "radLabel16";
            this.radLabel16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel16.Text = "نام بیمه شده:";
            // 
            // txtFullNameInsured
            // 
            this.txtFullNameInsured.Location = new System.Drawing.Point(415, 113);
            this.txtFullNameInsured.Name = "txtFullNameInsured";
            this.txtFullNameInsured.Size = new System.Drawing.Size(200, 30);
            this.txtFullNameInsured.TabIndex = 3;
            this.txtFullNameInsured.TextChanged += new System.EventHandler(this.txtFullNameInsured_TextChanged);
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel3.Location = new System.Drawing.Point(620, 161);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Text = "تاریخ ثبت:";
            // 
            // RegisterTime
            // 
            this.RegisterTime.Font = new System.Drawing.Font("B Mitra", 12F);
            this.RegisterTime.Location = new System.Drawing.Point(415, 157);
            this.RegisterTime.Name = "RegisterTime";
            this.RegisterTime.Size = new System.Drawing.Size(200, 30);
            this.RegisterTime.TabIndex = 4;
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel4.Location = new System.Drawing.Point(620, 205);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Text = "ضریب سرمایه:";
            // 
            // cboCapitalID
            // 
            this.cboCapitalID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCapitalID.Font = new System.Drawing.Font("B Mitra", 12F);
            this.cboCapitalID.FormattingEnabled = true;
            this.cboCapitalID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboCapitalID.Location = new System.Drawing.Point(415, 201);
            this.cboCapitalID.Name = "cboCapitalID";
            this.cboCapitalID.Size = new System.Drawing.Size(200, 30);
            this.cboCapitalID.TabIndex = 5;
            // 
            // radLabel5
            // 
            this.radLabel5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel5.Location = new System.Drawing.Point(620, 249);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel5.Text = "روش پرداخت:";
            // 
            // cboPaymentMethod
            // 
            this.cboPaymentMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboPaymentMethod.Font = new System.Drawing.Font("B Mitra", 12F);
            this.cboPaymentMethod.FormattingEnabled = true;
            this.cboPaymentMethod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPaymentMethod.Location = new System.Drawing.Point(415, 245);
            this.cboPaymentMethod.Name = "cboPaymentMethod";
            this.cboPaymentMethod.Size = new System.Drawing.Size(200, 30);
            this.cboPaymentMethod.TabIndex = 6;
            this.cboPaymentMethod.SelectedIndexChanged += new System.EventHandler(this.cboPaymentMethod_SelectedIndexChanged);
            // 
            // radLabel6
            // 
            this.radLabel6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel6.Location = new System.Drawing.Point(620, 293);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel6.Text = "حق بیمه ماهانه:";
            // 
            // txtMonthlyPayment
            // 
            this.txtMonthlyPayment.Location = new System.Drawing.Point(415, 289);
            this.txtMonthlyPayment.Name = "txtMonthlyPayment";
            this.txtMonthlyPayment.Size = new System.Drawing.Size(200, 30);
            this.txtMonthlyPayment.TabIndex = 7;
            this.txtMonthlyPayment.TextChanged += new System.EventHandler(this.txtMonthlyPayment_TextChanged);
            this.txtMonthlyPayment.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMonthlyPayment_KeyPress);
            // 
            // radLabel7
            // 
            this.radLabel7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel7.Location = new System.Drawing.Point(620, 337);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel7.Text = "مبلغ نهایی:";
            // 
            // txtFinalPrice
            // 
            this.txtFinalPrice.ReadOnly = true;
            this.txtFinalPrice.Location = new System.Drawing.Point(415, 333);
            this.txtFinalPrice.Name = "txtFinalPrice";
            this.txtFinalPrice.Size = new System.Drawing.Size(200, 30);
            this.txtFinalPrice.TabIndex = 8;
            this.txtFinalPrice.TextChanged += new System.EventHandler(this.txtFinalPrice_TextChanged);
            // 
            // radLabel8
            // 
            this.radLabel8.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel8.Location = new System.Drawing.Point(235, 29);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel8.Text = "مدت بیمه (سال):";
            // 
            // txtTermInsurance
            // 
            this.txtTermInsurance.Font = new System.Drawing.Font("B Mitra", 12F);
            this.txtTermInsurance.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.txtTermInsurance.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtTermInsurance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTermInsurance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtTermInsurance.Location = new System.Drawing.Point(30, 25);
            this.txtTermInsurance.Name = "txtTermInsurance";
            this.txtTermInsurance.Size = new System.Drawing.Size(200, 30);
            this.txtTermInsurance.TabIndex = 9;
            this.txtTermInsurance.Value = new decimal(new int[] { 5, 0, 0, 0 });
            this.txtTermInsurance.ValueChanged += new System.EventHandler(this.txtTermInsurance_ValueChanged);
            this.txtTermInsurance.TextChanged += new System.EventHandler(this.txtTermInsurance_TextChanged);
            this.txtTermInsurance.Leave += new System.EventHandler(this.txtTermInsurance_Leave);
            // 
            // radLabel9
            // 
            this.radLabel9.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel9.Location = new System.Drawing.Point(235, 73);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel9.Text = "تاریخ شروع:";
            // 
            // StartTime
            // 
            this.StartTime.Font = new System.Drawing.Font("B Mitra", 12F);
            this.StartTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.StartTime.Location = new System.Drawing.Point(30, 69);
            this.StartTime.Name = "StartTime";
            this.StartTime.Size = new System.Drawing.Size(200, 30);
            this.StartTime.TabIndex = 10;
            this.StartTime.ValueChanged += new System.EventHandler(this.StartTime_ValueChanged);
            // 
            // radLabel10
            // 
            this.radLabel10.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel10.Location = new System.Drawing.Point(235, 117);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel10.Text = "تاریخ پایان:";
            // 
            // EndTime
            // 
            this.EndTime.Font = new System.Drawing.Font("B Mitra", 12F);
            this.EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EndTime.Location = new System.Drawing.Point(30, 113);
            this.EndTime.Name = "EndTime";
            this.EndTime.Size = new System.Drawing.Size(200, 30);
            this.EndTime.TabIndex = 11;
            // 
            // radLabel11
            // 
            this.radLabel11.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel11.Location = new System.Drawing.Point(235, 161);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel11.Text = "درصد کارمزد:";
            // 
            // txtWage
            // 
            this.txtWage.Font = new System.Drawing.Font("B Mitra", 12F);
            this.txtWage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtWage.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWage.Location = new System.Drawing.Point(30, 157);
            this.txtWage.Name = "txtWage";
            this.txtWage.Size = new System.Drawing.Size(200, 30);
            this.txtWage.TabIndex = 12;
            // 
            // radLabel12
            // 
            this.radLabel12.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel12.Location = new System.Drawing.Point(235, 205);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel12.Text = "درصد افزایش حق بیمه:";
            // 
            // txtPreInsPerm
            // 
            this.txtPreInsPerm.Font = new System.Drawing.Font("B Mitra", 12F);
            this.txtPreInsPerm.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPreInsPerm.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPreInsPerm.Location = new System.Drawing.Point(30, 201);
            this.txtPreInsPerm.Name = "txtPreInsPerm";
            this.txtPreInsPerm.Size = new System.Drawing.Size(200, 30);
            this.txtPreInsPerm.TabIndex = 13;
            // 
            // radLabel13
            // 
            this.radLabel13.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel13.Location = new System.Drawing.Point(235, 249);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel13.Text = "درصد افزایش سرمایه:";
            // 
            // txtPreIns
            // 
            this.txtPreIns.Font = new System.Drawing.Font("B Mitra", 12F);
            this.txtPreIns.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPreIns.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPreIns.Location = new System.Drawing.Point(30, 245);
            this.txtPreIns.Name = "txtPreIns";
            this.txtPreIns.Size = new System.Drawing.Size(200, 30);
            this.txtPreIns.TabIndex = 14;
            // 
            // radLabel14
            // 
            this.radLabel14.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel14.Location = new System.Drawing.Point(235, 293);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel14.Text = "درصد بیمه آتش سوزی:";
            // 
            // txtFireInsurance
            // 
            this.txtFireInsurance.Font = new System.Drawing.Font("B Mitra", 12F);
            this.txtFireInsurance.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtFireInsurance.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtFireInsurance.Location = new System.Drawing.Point(30, 289);
            this.txtFireInsurance.Name = "txtFireInsurance";
            this.txtFireInsurance.Size = new System.Drawing.Size(200, 30);
            this.txtFireInsurance.TabIndex = 15;
            // 
            // radLabel15
            // 
            this.radLabel15.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.radLabel15.Location = new System.Drawing.Point(235, 337);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel15.Text = "نام نماینده:";
            // 
            // txtAgentName
            // 
            this.txtAgentName.Location = new System.Drawing.Point(30, 333);
            this.txtAgentName.Name = "txtAgentName";
            this.txtAgentName.Size = new System.Drawing.Size(200, 30);
            this.txtAgentName.TabIndex = 16;
            // 
            // tbWageInsLife
            // 
            this.tbWageInsLife.Controls.Add(this.radGroupBox1);
            this.tbWageInsLife.Name = "tbWageInsLife";
            this.tbWageInsLife.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tbWageInsLife.Size = new System.Drawing.Size(752, 385);
            this.tbWageInsLife.TabIndex = 1;
            this.tbWageInsLife.Text = "پیش نمایش کارمزد";
            // 
            // radGroupBox1
            // 
            this.radGroupBox1.Controls.Add(this.gvWage);
            this.radGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radGroupBox1.Font = new System.Drawing.Font("B Mitra", 12F);
            this.radGroupBox1.HeaderText = "اقساط کارمزد";
            this.radGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.radGroupBox1.Name = "radGroupBox1";
            this.radGroupBox1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radGroupBox1.Size = new System.Drawing.Size(752, 385);
            this.radGroupBox1.TabIndex = 0;
            // 
            // gvWage
            // 
            this.gvWage.AllowUserToAddRows = false;
            this.gvWage.AllowUserToDeleteRows = false;
            this.gvWage.BackgroundColor = System.Drawing.Color.White;
            this.gvWage.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvWage.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.Col,
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn6});
            this.gvWage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvWage.Location = new System.Drawing.Point(3, 25);
            this.gvWage.Name = "gvWage";
            this.gvWage.ReadOnly = true;
            this.gvWage.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gvWage.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gvWage.Size = new System.Drawing.Size(746, 357);
            this.gvWage.TabIndex = 0;
            this.gvWage.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.gvWage_DataError);
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.DataPropertyName = "InsID";
            this.dataGridViewTextBoxColumn5.HeaderText = "شماره بیمه";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            // 
            // Col
            // 
            this.Col.DataPropertyName = "Person_ID";
            this.Col.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Col.HeaderText = "بیمه گذار";
            this.Col.Name = "Col";
            this.Col.ReadOnly = true;
            this.Col.Width = 150;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.DataPropertyName = "MtDate";
            this.dataGridViewTextBoxColumn7.HeaderText = "تاریخ سررسید";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.DataPropertyName = "RecDate";
            this.dataGridViewTextBoxColumn8.HeaderText = "تاریخ وصول";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.DataPropertyName = "Wage";
            this.dataGridViewTextBoxColumn9.HeaderText = "کارمزد";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.DataPropertyName = "Agent_Name";
            this.dataGridViewTextBoxColumn6.HeaderText = "نماینده";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.ReadOnly = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnAdd);
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.MultiAdd);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 420);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(760, 50);
            this.panel1.TabIndex = 1;
            // 
            // btnAdd
            // 
            this.btnAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAdd.Location = new System.Drawing.Point(640, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "ثبت";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnCancel.Location = new System.Drawing.Point(524, 8);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click_1);
            // 
            // MultiAdd
            // 
            this.MultiAdd.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.MultiAdd.AutoSize = true;
            this.MultiAdd.Font = new System.Drawing.Font("B Mitra", 12F);
            this.MultiAdd.Location = new System.Drawing.Point(20, 14);
            this.MultiAdd.Name = "MultiAdd";
            this.MultiAdd.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.MultiAdd.TabIndex = 2;
            this.MultiAdd.Text = "ثبت چندتایی";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // InsurenceLife
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(760, 470);
            this.Controls.Add(this.rpvInsoranceLife);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("B Mitra", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "InsurenceLife";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ثبت بیمه عمر";
            this.Load += new System.EventHandler(this.InsurenceLife_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InsurenceLife_KeyDown);
            this.rpvInsoranceLife.ResumeLayout(false);
            this.tbInsoranceLife.ResumeLayout(false);
            this.gbInsoranceLife.ResumeLayout(false);
            this.gbInsoranceLife.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtTermInsurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreInsPerm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPreIns)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFireInsurance)).EndInit();
            this.tbWageInsLife.ResumeLayout(false);
            this.radGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvWage)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
