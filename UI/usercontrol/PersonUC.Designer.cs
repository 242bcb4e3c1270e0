namespace UI.usercontrol
{
    partial class PersonUC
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gbSearch = new Telerik.WinControls.UI.RadGroupBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtInsID = new UI.usercontrol.MyTextBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.radLabel5 = new Telerik.WinControls.UI.RadLabel();
            this.cboFullName = new System.Windows.Forms.ComboBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radLabel8 = new Telerik.WinControls.UI.RadLabel();
            this.txtDateReg1 = new UI.usercontrol.MyMaskedTextBox();
            this.radLabel9 = new Telerik.WinControls.UI.RadLabel();
            this.txtDateReg2 = new UI.usercontrol.MyMaskedTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radLabel7 = new Telerik.WinControls.UI.RadLabel();
            this.txtTermIns = new UI.usercontrol.MyTextBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.radLabel6 = new Telerik.WinControls.UI.RadLabel();
            this.cboPayMethod = new System.Windows.Forms.ComboBox();
            this.btnResetField = new UI.usercontrol.MyButton();
            this.radPageView1 = new Telerik.WinControls.UI.RadPageView();
            this.radPageViewPage1 = new Telerik.WinControls.UI.RadPageViewPage();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtInfoInsID = new System.Windows.Forms.TextBox();
            this.radLabel12 = new Telerik.WinControls.UI.RadLabel();
            this.txtInfoFullName = new System.Windows.Forms.TextBox();
            this.radLabel13 = new Telerik.WinControls.UI.RadLabel();
            this.txtTotalPay = new System.Windows.Forms.TextBox();
            this.radLabel11 = new Telerik.WinControls.UI.RadLabel();
            this.txtPaid = new System.Windows.Forms.TextBox();
            this.radLabel10 = new Telerik.WinControls.UI.RadLabel();
            this.txtNotPaid = new System.Windows.Forms.TextBox();
            this.radLabel4 = new Telerik.WinControls.UI.RadLabel();
            this.txtLastPaid = new System.Windows.Forms.TextBox();
            this.radLabel14 = new Telerik.WinControls.UI.RadLabel();
            this.txtArrears = new System.Windows.Forms.TextBox();
            this.grdInsLife = new System.Windows.Forms.DataGridView();
            this.InsID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PersonID = new System.Windows.Forms.DataGridViewComboBoxColumn { CellTemplate = new System.Windows.Forms.DataGridViewLookupCell() };
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Agent_Name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.PaymentID = new System.Windows.Forms.DataGridViewComboBoxColumn { CellTemplate = new System.Windows.Forms.DataGridViewLookupCell() };
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Capital = new System.Windows.Forms.DataGridViewComboBoxColumn { CellTemplate = new System.Windows.Forms.DataGridViewLookupCell() };
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ارسالپیامکToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel17 = new System.Windows.Forms.Panel();
            this.btnAddIns1 = new UI.usercontrol.MyButton();
            this.btneditInsLife1 = new UI.usercontrol.MyButton();
            this.btnInsLife1 = new UI.usercontrol.MyButton();
            this.btnExportExcel = new UI.usercontrol.MyButton();
            this.btnAddIns = new UI.usercontrol.MyButton();
            this.panel15 = new System.Windows.Forms.Panel();
            this.lblCount4 = new Telerik.WinControls.UI.RadLabel();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.gbSearch.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel14.SuspendLayout();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdInsLife)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel15.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.grdInsLife);
            this.splitContainer1.Panel2.Controls.Add(this.panel15);
            this.splitContainer1.Panel2.Controls.Add(this.panel17);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 600);
            this.splitContainer1.SplitterDistance = 300;
            this.splitContainer1.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radPageView1);
            this.panel1.Controls.Add(this.gbSearch);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel1.Size = new System.Drawing.Size(300, 600);
            this.panel1.TabIndex = 0;
            // 
            // gbSearch
            // 
            this.gbSearch.Controls.Add(this.flowLayoutPanel2);
            this.gbSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.gbSearch.Font = new System.Drawing.Font("B Mitra", 12F);
            this.gbSearch.HeaderText = "جستجو";
            this.gbSearch.Location = new System.Drawing.Point(0, 0);
            this.gbSearch.Name = "gbSearch";
            this.gbSearch.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.gbSearch.Size = new System.Drawing.Size(300, 320);
            this.gbSearch.TabIndex = 0;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.panel2);
            this.flowLayoutPanel2.Controls.Add(this.panel11);
            this.flowLayoutPanel2.Controls.Add(this.panel3);
            this.flowLayoutPanel2.Controls.Add(this.panel4);
            this.flowLayoutPanel2.Controls.Add(this.panel14);
            this.flowLayoutPanel2.Controls.Add(this.btnResetField);
            this.flowLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 25);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.flowLayoutPanel2.Size = new System.Drawing.Size(294, 292);
            this.flowLayoutPanel2.TabIndex = 0;
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radLabel2);
            this.panel2.Controls.Add(this.txtInsID);
            this.panel2.Location = new System.Drawing.Point(6, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(285, 36);
            this.panel2.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(180, 6);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel2.Text = "شماره بیمه:";
            // 
            // txtInsID
            // 
            this.txtInsID.Location = new System.Drawing.Point(5, 3);
            this.txtInsID.Name = "txtInsID";
            this.txtInsID.Size = new System.Drawing.Size(170, 30);
            this.txtInsID.TabIndex = 0;
            this.txtInsID.TextChanged += new System.EventHandler(this.txtInsID_TextChanged_1);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.radLabel5);
            this.panel11.Controls.Add(this.cboFullName);
            this.panel11.Location = new System.Drawing.Point(6, 42);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(285, 36);
            this.panel11.TabIndex = 1;
            // 
            // radLabel5
            // 
            this.radLabel5.Location = new System.Drawing.Point(180, 6);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel5.Text = "بیمه گذار:";
            // 
            // cboFullName
            // 
            this.cboFullName.Font = new System.Drawing.Font("B Mitra", 12F);
            this.cboFullName.FormattingEnabled = true;
            this.cboFullName.Location = new System.Drawing.Point(5, 3);
            this.cboFullName.Name = "cboFullName";
            this.cboFullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboFullName.Size = new System.Drawing.Size(170, 30);
            this.cboFullName.TabIndex = 0;
            this.cboFullName.TextChanged += new System.EventHandler(this.cboFullName_TextChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radLabel8);
            this.panel3.Controls.Add(this.txtDateReg1);
            this.panel3.Controls.Add(this.radLabel9);
            this.panel3.Controls.Add(this.txtDateReg2);
            this.panel3.Location = new System.Drawing.Point(6, 81);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(285, 72);
            this.panel3.TabIndex = 2;
            // 
            // radLabel8
            // 
            this.radLabel8.Location = new System.Drawing.Point(180, 6);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel8.Text = "ثبت از تاریخ:";
            // 
            // txtDateReg1
            // 
            this.txtDateReg1.Location = new System.Drawing.Point(5, 3);
            this.txtDateReg1.Mask = "0000/00/00";
            this.txtDateReg1.Name = "txtDateReg1";
            this.txtDateReg1.Size = new System.Drawing.Size(170, 30);
            this.txtDateReg1.TabIndex = 0;
            this.txtDateReg1.TextChanged += new System.EventHandler(this.txtDateReg1_TextChanged_1);
            // 
            // radLabel9
            // 
            this.radLabel9.Location = new System.Drawing.Point(180, 42);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel9.Text = "تا تاریخ:";
            // 
            // txtDateReg2
            // 
            this.txtDateReg2.Location = new System.Drawing.Point(5, 39);
            this.txtDateReg2.Mask = "0000/00/00";
            this.txtDateReg2.Name = "txtDateReg2";
            this.txtDateReg2.Size = new System.Drawing.Size(170, 30);
            this.txtDateReg2.TabIndex = 1;
            this.txtDateReg2.TextChanged += new System.EventHandler(this.txtDateReg2_TextChanged_1);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radLabel7);
            this.panel4.Controls.Add(this.txtTermIns);
            this.panel4.Location = new System.Drawing.Point(6, 156);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(285, 36);
            this.panel4.TabIndex = 3;
            // 
            // radLabel7
            // 
            this.radLabel7.Location = new System.Drawing.Point(180, 6);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel7.Text = "مدت بیمه:";
            // 
            // txtTermIns
            // 
            this.txtTermIns.Location = new System.Drawing.Point(5, 3);
            this.txtTermIns.Name = "txtTermIns";
            this.txtTermIns.Size = new System.Drawing.Size(170, 30);
            this.txtTermIns.TabIndex = 0;
            this.txtTermIns.TextChanged += new System.EventHandler(this.txtTermIns_TextChanged_1);
            this.txtTermIns.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtTermIns_KeyPress);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.radLabel6);
            this.panel14.Controls.Add(this.cboPayMethod);
            this.panel14.Location = new System.Drawing.Point(6, 195);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(285, 36);
            this.panel14.TabIndex = 4;
            // 
            // radLabel6
            // 
            this.radLabel6.Location = new System.Drawing.Point(180, 6);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel6.Text = "روش پرداخت:";
            // 
            // cboPayMethod
            // 
            this.cboPayMethod.Font = new System.Drawing.Font("B Mitra", 12F);
            this.cboPayMethod.FormattingEnabled = true;
            this.cboPayMethod.Location = new System.Drawing.Point(5, 3);
            this.cboPayMethod.Name = "cboPayMethod";
            this.cboPayMethod.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.cboPayMethod.Size = new System.Drawing.Size(170, 30);
            this.cboPayMethod.TabIndex = 0;
            this.cboPayMethod.TextChanged += new System.EventHandler(this.cboPayMethod_TextChanged);
            // 
            // btnResetField
            // 
            this.btnResetField.Location = new System.Drawing.Point(181, 234);
            this.btnResetField.Name = "btnResetField";
            this.btnResetField.TabIndex = 5;
            this.btnResetField.Text = "پاک کردن";
            this.btnResetField.Click += new System.EventHandler(this.btnResetField_Click_1);
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radPageView1.Font = new System.Drawing.Font("B Mitra", 12F);
            this.radPageView1.Location = new System.Drawing.Point(0, 320);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radPageView1.SelectedIndex = 0;
            this.radPageView1.Size = new System.Drawing.Size(300, 280);
            this.radPageView1.TabIndex = 1;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.radLabel3);
            this.radPageViewPage1.Controls.Add(this.txtInfoInsID);
            this.radPageViewPage1.Controls.Add(this.radLabel12);
            this.radPageViewPage1.Controls.Add(this.txtInfoFullName);
            this.radPageViewPage1.Controls.Add(this.radLabel13);
            this.radPageViewPage1.Controls.Add(this.txtTotalPay);
            this.radPageViewPage1.Controls.Add(this.radLabel11);
            this.radPageViewPage1.Controls.Add(this.txtPaid);
            this.radPageViewPage1.Controls.Add(this.radLabel10);
            this.radPageViewPage1.Controls.Add(this.txtNotPaid);
            this.radPageViewPage1.Controls.Add(this.radLabel4);
            this.radPageViewPage1.Controls.Add(this.txtLastPaid);
            this.radPageViewPage1.Controls.Add(this.radLabel14);
            this.radPageViewPage1.Controls.Add(this.txtArrears);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radPageViewPage1.Size = new System.Drawing.Size(292, 255);
            this.radPageViewPage1.TabIndex = 0;
            this.radPageViewPage1.Text = "وضعیت اقساط";
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(175, 8);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel3.Text = "شماره بیمه:";
            // 
            // txtInfoInsID
            // 
            this.txtInfoInsID.Location = new System.Drawing.Point(8, 5);
            this.txtInfoInsID.Name = "txtInfoInsID";
            this.txtInfoInsID.ReadOnly = true;
            this.txtInfoInsID.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInfoInsID.Size = new System.Drawing.Size(160, 26);
            this.txtInfoInsID.TabIndex = 0;
            // 
            // radLabel12
            // 
            this.radLabel12.Location = new System.Drawing.Point(175, 42);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel12.Text = "بیمه گذار:";
            // 
            // txtInfoFullName
            // 
            this.txtInfoFullName.Location = new System.Drawing.Point(8, 39);
            this.txtInfoFullName.Name = "txtInfoFullName";
            this.txtInfoFullName.ReadOnly = true;
            this.txtInfoFullName.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtInfoFullName.Size = new System.Drawing.Size(160, 26);
            this.txtInfoFullName.TabIndex = 1;
            // 
            // radLabel13
            // 
            this.radLabel13.Location = new System.Drawing.Point(175, 76);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel13.Text = "کل اقساط:";
            // 
            // txtTotalPay
            // 
            this.txtTotalPay.Location = new System.Drawing.Point(8, 73);
            this.txtTotalPay.Name = "txtTotalPay";
            this.txtTotalPay.ReadOnly = true;
            this.txtTotalPay.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtTotalPay.Size = new System.Drawing.Size(160, 26);
            this.txtTotalPay.TabIndex = 2;
            // 
            // radLabel11
            // 
            this.radLabel11.Location = new System.Drawing.Point(175, 110);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel11.Text = "پرداخت شده:";
            // 
            // txtPaid
            // 
            this.txtPaid.Location = new System.Drawing.Point(8, 107);
            this.txtPaid.Name = "txtPaid";
            this.txtPaid.ReadOnly = true;
            this.txtPaid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtPaid.Size = new System.Drawing.Size(160, 26);
            this.txtPaid.TabIndex = 3;
            // 
            // radLabel10
            // 
            this.radLabel10.Location = new System.Drawing.Point(175, 144);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel10.Text = "پرداخت نشده:";
            // 
            // txtNotPaid
            // 
            this.txtNotPaid.Location = new System.Drawing.Point(8, 141);
            this.txtNotPaid.Name = "txtNotPaid";
            this.txtNotPaid.ReadOnly = true;
            this.txtNotPaid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtNotPaid.Size = new System.Drawing.Size(160, 26);
            this.txtNotPaid.TabIndex = 4;
            // 
            // radLabel4
            // 
            this.radLabel4.Location = new System.Drawing.Point(175, 178);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel4.Text = "آخرین پرداخت:";
            // 
            // txtLastPaid
            // 
            this.txtLastPaid.Location = new System.Drawing.Point(8, 175);
            this.txtLastPaid.Name = "txtLastPaid";
            this.txtLastPaid.ReadOnly = true;
            this.txtLastPaid.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtLastPaid.Size = new System.Drawing.Size(160, 26);
            this.txtLastPaid.TabIndex = 5;
            // 
            // radLabel14
            // 
            this.radLabel14.Location = new System.Drawing.Point(175, 212);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.radLabel14.Text = "معوقه:";
            // 
            // txtArrears
            // 
            this.txtArrears.Location = new System.Drawing.Point(8, 209);
            this.txtArrears.Name = "txtArrears";
            this.txtArrears.ReadOnly = true;
            this.txtArrears.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.txtArrears.Size = new System.Drawing.Size(160, 26);
            this.txtArrears.TabIndex = 6;
            // 
            // grdInsLife
            // 
            this.grdInsLife.AllowUserToAddRows = false;
            this.grdInsLife.AllowUserToDeleteRows = false;
            this.grdInsLife.BackgroundColor = System.Drawing.Color.White;
            this.grdInsLife.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdInsLife.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.InsID,
            this.PersonID,
            this.Column1,
            this.Agent_Name,
            this.Column2,
            this.PaymentID,
            this.Column3,
            this.Column8,
            this.Column4,
            this.Column6,
            this.Column7,
            this.Capital,
            this.Column5,
            this.Column11,
            this.Column10});
            this.grdInsLife.ContextMenuStrip = this.contextMenuStrip1;
            this.grdInsLife.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInsLife.Location = new System.Drawing.Point(0, 45);
            this.grdInsLife.MultiSelect = false;
            this.grdInsLife.Name = "grdInsLife";
            this.grdInsLife.ReadOnly = true;
            this.grdInsLife.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.grdInsLife.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdInsLife.Size = new System.Drawing.Size(696, 520);
            this.grdInsLife.TabIndex = 1;
            this.grdInsLife.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grdInsLife_CellDoubleClick);
            this.grdInsLife.CurrentCellChanged += new System.EventHandler(this.grdInsLife_CurrentCellChanged);
            this.grdInsLife.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.grdInsLife_DataBindingComplete);
            this.grdInsLife.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grdInsLife_DataError);
            this.grdInsLife.Click += new System.EventHandler(this.grdInsLife_Click);
            this.grdInsLife.DoubleClick += new System.EventHandler(this.grdInsLife_DoubleClick);
            // 
            // InsID
            // 
            this.InsID.DataPropertyName = "InsID";
            this.InsID.HeaderText = "شماره بیمه";
            this.InsID.Name = "InsID";
            this.InsID.ReadOnly = true;
            // 
            // PersonID
            // 
            this.PersonID.DataPropertyName = "PersonID";
            this.PersonID.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.PersonID.HeaderText = "بیمه گذار";
            this.PersonID.Name = "PersonID";
            this.PersonID.ReadOnly = true;
            this.PersonID.Width = 150;
            // 
            // Column1
            // 
            this.Column1.DataPropertyName = "FullNameInsured";
            this.Column1.HeaderText = "بیمه شده";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Width = 150;
            // 
            // Agent_Name
            // 
            this.Agent_Name.DataPropertyName = "Agent_Name";
            this.Agent_Name.HeaderText = "نماینده";
            this.Agent_Name.Name = "Agent_Name";
            this.Agent_Name.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.DataPropertyName = "Monthly_Payment";
            this.Column2.HeaderText = "حق بیمه";
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            // 
            // PaymentID
            // 
            this.PaymentID.DataPropertyName = "PaymentID";
            this.PaymentID.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.PaymentID.HeaderText = "روش پرداخت";
            this.PaymentID.Name = "PaymentID";
            this.PaymentID.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.DataPropertyName = "Term_Insurance";
            this.Column3.HeaderText = "مدت بیمه";
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            // 
            // Column8
            // 
            this.Column8.DataPropertyName = "RegTime";
            this.Column8.HeaderText = "تاریخ ثبت";
            this.Column8.Name = "Column8";
            this.Column8.ReadOnly = true;
            // 
            // Column4
            // 
            this.Column4.DataPropertyName = "ST";
            this.Column4.HeaderText = "تاریخ شروع";
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column6
            // 
            this.Column6.DataPropertyName = "ET";
            this.Column6.HeaderText = "تاریخ پایان";
            this.Column6.Name = "Column6";
            this.Column6.ReadOnly = true;
            // 
            // Column7
            // 
            this.Column7.DataPropertyName = "Percent_Wage";
            this.Column7.HeaderText = "درصد کارمزد";
            this.Column7.Name = "Column7";
            this.Column7.ReadOnly = true;
            // 
            // Capital
            // 
            this.Capital.DataPropertyName = "Capital_ID";
            this.Capital.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.Capital.HeaderText = "ضریب سرمایه";
            this.Capital.Name = "Capital";
            this.Capital.ReadOnly = true;
            // 
            // Column5
            // 
            this.Column5.DataPropertyName = "Percent_Increase_premiums";
            this.Column5.HeaderText = "درصد افزایش حق بیمه";
            this.Column5.Name = "Column5";
            this.Column5.ReadOnly = true;
            // 
            // Column11
            // 
            this.Column11.DataPropertyName = "Percent_Increase";
            this.Column11.HeaderText = "درصد افزایش سرمایه";
            this.Column11.Name = "Column11";
            this.Column11.ReadOnly = true;
            // 
            // Column10
            // 
            this.Column10.DataPropertyName = "Percent_FireInsurance";
            this.Column10.HeaderText = "درصد بیمه آتش سوزی";
            this.Column10.Name = "Column10";
            this.Column10.ReadOnly = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ارسالپیامکToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.contextMenuStrip1.Size = new System.Drawing.Size(140, 26);
            // 
            // ارسالپیامکToolStripMenuItem
            // 
            this.ارسالپیامکToolStripMenuItem.Name = "ارسالپیامکToolStripMenuItem";
            this.ارسالپیامکToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.ارسالپیامکToolStripMenuItem.Text = "ارسال پیامک";
            this.ارسالپیامکToolStripMenuItem.Click += new System.EventHandler(this.ارسالپیامکToolStripMenuItem_Click);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.btnAddIns1);
            this.panel17.Controls.Add(this.btneditInsLife1);
            this.panel17.Controls.Add(this.btnInsLife1);
            this.panel17.Controls.Add(this.btnExportExcel);
            this.panel17.Controls.Add(this.btnAddIns);
            this.panel17.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel17.Location = new System.Drawing.Point(0, 0);
            this.panel17.Name = "panel17";
            this.panel17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel17.Size = new System.Drawing.Size(696, 45);
            this.panel17.TabIndex = 0;
            // 
            // btnAddIns1
            // 
            this.btnAddIns1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnAddIns1.Location = new System.Drawing.Point(580, 5);
            this.btnAddIns1.Name = "btnAddIns1";
            this.btnAddIns1.TabIndex = 0;
            this.btnAddIns1.Text = "افزودن";
            this.btnAddIns1.Click += new System.EventHandler(this.btnAddIns1_Click);
            // 
            // btneditInsLife1
            // 
            this.btneditInsLife1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btneditInsLife1.Location = new System.Drawing.Point(464, 5);
            this.btneditInsLife1.Name = "btneditInsLife1";
            this.btneditInsLife1.TabIndex = 1;
            this.btneditInsLife1.Text = "ویرایش";
            this.btneditInsLife1.Click += new System.EventHandler(this.btneditInsLife1_Click);
            // 
            // btnInsLife1
            // 
            this.btnInsLife1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnInsLife1.Location = new System.Drawing.Point(348, 5);
            this.btnInsLife1.Name = "btnInsLife1";
            this.btnInsLife1.TabIndex = 2;
            this.btnInsLife1.Text = "حذف";
            this.btnInsLife1.Click += new System.EventHandler(this.btnInsLife1_Click);
            // 
            // btnExportExcel
            // 
            this.btnExportExcel.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.btnExportExcel.Location = new System.Drawing.Point(212, 5);
            this.btnExportExcel.Name = "btnExportExcel";
            this.btnExportExcel.Size = new System.Drawing.Size(130, 35);
            this.btnExportExcel.TabIndex = 3;
            this.btnExportExcel.Text = "خروجی اکسل";
            this.btnExportExcel.Click += new System.EventHandler(this.btnExportExcel_Click);
            // 
            // btnAddIns
            // 
            this.btnAddIns.Location = new System.Drawing.Point(116, 5);
            this.btnAddIns.Name = "btnAddIns";
            this.btnAddIns.TabIndex = 4;
            this.btnAddIns.Text = "افزودن";
            this.btnAddIns.Visible = false;
            // 
            // panel15
            // 
            this.panel15.Controls.Add(this.lblCount4);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel15.Location = new System.Drawing.Point(0, 565);
            this.panel15.Name = "panel15";
            this.panel15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.panel15.Size = new System.Drawing.Size(696, 35);
            this.panel15.TabIndex = 2;
            // 
            // lblCount4
            // 
            this.lblCount4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.lblCount4.Location = new System.Drawing.Point(560, 7);
            this.lblCount4.Name = "lblCount4";
            this.lblCount4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lblCount4.Text = "تعداد سطرها :";
            // 
            // PersonUC
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.splitContainer1);
            this.Name = "PersonUC";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(1000, 600);
            this.Load += new System.EventHandler(this.PersonUC_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.gbSearch.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.panel11.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.panel14.ResumeLayout(false);
            this.panel14.PerformLayout();
            this.radPageViewPage1.ResumeLayout(false);
            this.radPageViewPage1.PerformLayout();
            this.radPageView1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdInsLife)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel15.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private Telerik.WinControls.RadThemeManager radThemeManager1;
        private Telerik.WinControls.UI.RadLabel lblConutGrdIns;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadGroupBox gbSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel2;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private MyTextBox txtInsID;
        private System.Windows.Forms.Panel panel11;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private MyMaskedTextBox txtDateReg2;
        private MyMaskedTextBox txtDateReg1;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private System.Windows.Forms.Panel panel4;
        private MyTextBox txtTermIns;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private System.Windows.Forms.Panel panel14;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private MyButton btnResetField;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private System.Windows.Forms.Panel panel17;
        private MyButton btnAddIns;
        private MyButton btnEditInsLife;
        private MyButton btnDelInsLife;
        private Telerik.WinControls.UI.RadLabel lblcount3;
        private System.Windows.Forms.ToolStripMenuItem ارسالپیامکToolStripMenuItem;
        private Telerik.WinControls.UI.RadLabel lblCount2;
        private System.Windows.Forms.Panel panel15;
        private Telerik.WinControls.UI.RadLabel lblCount4;
        private System.Windows.Forms.DataGridView grdInsLife;
        private System.Windows.Forms.ComboBox cboFullName;
        private System.Windows.Forms.ComboBox cboPayMethod;
        private System.Windows.Forms.TextBox txtInfoInsID;
        private System.Windows.Forms.TextBox txtInfoFullName;
        private System.Windows.Forms.TextBox txtLastPaid;
        private System.Windows.Forms.TextBox txtTotalPay;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private System.Windows.Forms.TextBox txtPaid;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private System.Windows.Forms.TextBox txtNotPaid;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private System.Windows.Forms.TextBox txtArrears;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        public MyButton btnAddIns1;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.Panel panel5;
        public MyButton btneditInsLife1;
        public MyButton btnInsLife1;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private System.Windows.Forms.DataGridViewTextBoxColumn InsID;
        private System.Windows.Forms.DataGridViewComboBoxColumn PersonID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Agent_Name;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewComboBoxColumn PaymentID;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewComboBoxColumn Capital;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column11;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column10;
        public MyButton btnExportExcel;
    }
}
