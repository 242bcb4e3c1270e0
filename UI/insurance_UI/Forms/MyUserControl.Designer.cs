using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using UI.usercontrol;

namespace insurance_UI.Forms
{
    partial class MyUserControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.LeftPanel = new RadPanel();
            this.splitContainer1 = new SplitContainer();
            this.GVWage = new DataGridView();
            this.ID = new DataGridViewTextBoxColumn();
            this.Col = new DataGridViewComboBoxColumn { CellTemplate = new DataGridViewLookupCell() };
            this.Agent_Name = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new DataGridViewTextBoxColumn();
            this.colReceipt = new DataGridViewTextBoxColumn();
            this.lblCount1 = new RadLabel();
            this.radPageView1 = new RadPageView();
            this.radPageViewPage1 = new RadPageViewPage();
            this.panel12 = new Panel();
            this.radLabel1 = new RadLabel();
            this.radLabel2 = new RadLabel();
            this.radLabel3 = new RadLabel();
            this.radLabel4 = new RadLabel();
            this.radLabel5 = new RadLabel();
            this.radLabel11 = new RadLabel();
            this.txtInsuranceID = new TextBox();
            this.txtFullName = new TextBox();
            this.txtTermInsurance = new TextBox();
            this.txtPaymentMethod = new TextBox();
            this.txtStartTime = new TextBox();
            this.txtEndTime = new TextBox();
            this.panel2 = new Panel();
            this.btnUpdateWage = new MyButton();
            this.btnEdit = new MyButton();
            this.btnCalculatefees = new MyButton();
            this.btnSetSendSms = new MyButton();
            this.panel1 = new Panel();
            this.GBSearch = new RadGroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.panel8 = new Panel();
            this.radLabel8 = new RadLabel();
            this.txtInsID = new MyTextBox();
            this.panel9 = new Panel();
            this.radLabel7 = new RadLabel();
            this.cboFullName = new ComboBox();
            this.panel3 = new Panel();
            this.radLabel12 = new RadLabel();
            this.txtMarketer = new MyTextBox();
            this.panel11 = new Panel();
            this.radLabel9 = new RadLabel();
            this.txtMatDate1 = new MyMaskedTextBox();
            this.radLabel10 = new RadLabel();
            this.txtMatDate2 = new MyMaskedTextBox();
            this.panel16 = new Panel();
            this.checkPaid = new RadCheckBox();
            this.panel18 = new Panel();
            this.checkWaitPaid = new RadCheckBox();
            this.panel17 = new Panel();
            this.checkArrears = new RadCheckBox();
            this.panel10 = new Panel();
            this.checkPayFuture = new RadCheckBox();
            this.panel14 = new Panel();
            this.checkSelectColor = new RadCheckBox();
            this.btnClearField = new MyButton();
            this.LeftPanel.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GVWage)).BeginInit();
            this.radPageView1.SuspendLayout();
            this.radPageViewPage1.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.GBSearch.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // LeftPanel
            // 
            this.LeftPanel.Controls.Add(this.splitContainer1);
            this.LeftPanel.Controls.Add(this.panel2);
            this.LeftPanel.Dock = DockStyle.Fill;
            this.LeftPanel.Location = new Point(0, 0);
            this.LeftPanel.Name = "LeftPanel";
            this.LeftPanel.Size = new Size(750, 600);
            this.LeftPanel.TabIndex = 1;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 45);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.GVWage);
            this.splitContainer1.Panel1.Controls.Add(this.lblCount1);
            this.splitContainer1.Panel2.Controls.Add(this.radPageView1);
            this.splitContainer1.Size = new Size(750, 555);
            this.splitContainer1.SplitterDistance = 380;
            this.splitContainer1.TabIndex = 1;
            // 
            // GVWage
            // 
            this.GVWage.AllowUserToAddRows = false;
            this.GVWage.AllowUserToDeleteRows = false;
            this.GVWage.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.GVWage.BackgroundColor = Color.White;
            this.GVWage.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.GVWage.Columns.AddRange(new DataGridViewColumn[] {
            this.ID,
            this.Col,
            this.Agent_Name,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.colReceipt});
            this.GVWage.Dock = DockStyle.Fill;
            this.GVWage.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.GVWage.Location = new Point(0, 0);
            this.GVWage.MultiSelect = false;
            this.GVWage.Name = "GVWage";
            this.GVWage.ReadOnly = true;
            this.GVWage.RightToLeft = RightToLeft.Yes;
            this.GVWage.RowHeadersVisible = false;
            this.GVWage.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.GVWage.Size = new Size(750, 350);
            this.GVWage.TabIndex = 0;
            this.GVWage.CellDoubleClick += new DataGridViewCellEventHandler(this.GVWage_CellDoubleClick_1);
            this.GVWage.CurrentCellChanged += new System.EventHandler(this.GVWage_CurrentCellChanged);
            this.GVWage.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.GVWage_DataBindingComplete_1);
            this.GVWage.DataError += new DataGridViewDataErrorEventHandler(this.GVWage_DataError);
            this.GVWage.Click += new System.EventHandler(this.GVWage_Click);
            // 
            // ID
            // 
            this.ID.DataPropertyName = "InsID";
            this.ID.HeaderText = "شماره بیمه نامه";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            // 
            // Col
            // 
            this.Col.DataPropertyName = "Person_ID";
            this.Col.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.Col.HeaderText = "نام و نام خانوادگی";
            this.Col.Name = "Col";
            this.Col.ReadOnly = true;
            // 
            // Agent_Name
            // 
            this.Agent_Name.DataPropertyName = "Agent_Name";
            this.Agent_Name.HeaderText = "نماینده فروش";
            this.Agent_Name.Name = "Agent_Name";
            this.Agent_Name.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.DataPropertyName = "MtDate";
            this.dataGridViewTextBoxColumn2.HeaderText = "تاریخ سررسید";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.DataPropertyName = "Wage";
            this.dataGridViewTextBoxColumn3.HeaderText = "کارمزد";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // colReceipt
            // 
            this.colReceipt.DataPropertyName = "RecDate";
            this.colReceipt.HeaderText = "تاریخ وصول";
            this.colReceipt.Name = "colReceipt";
            this.colReceipt.ReadOnly = true;
            // 
            // lblCount1
            // 
            this.lblCount1.Dock = DockStyle.Bottom;
            this.lblCount1.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.lblCount1.Location = new Point(0, 350);
            this.lblCount1.Name = "lblCount1";
            this.lblCount1.RightToLeft = RightToLeft.Yes;
            this.lblCount1.Size = new Size(750, 30);
            this.lblCount1.TabIndex = 1;
            this.lblCount1.Text = "تعداد سطرها :";
            // 
            // radPageView1
            // 
            this.radPageView1.Controls.Add(this.radPageViewPage1);
            this.radPageView1.Dock = DockStyle.Fill;
            this.radPageView1.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.radPageView1.Location = new Point(0, 0);
            this.radPageView1.Name = "radPageView1";
            this.radPageView1.RightToLeft = RightToLeft.Yes;
            this.radPageView1.Size = new Size(750, 171);
            this.radPageView1.TabIndex = 0;
            // 
            // radPageViewPage1
            // 
            this.radPageViewPage1.Controls.Add(this.panel12);
            this.radPageViewPage1.Name = "radPageViewPage1";
            this.radPageViewPage1.Text = "مشخصات بیمه نامه";
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.radLabel1);
            this.panel12.Controls.Add(this.txtInsuranceID);
            this.panel12.Controls.Add(this.radLabel2);
            this.panel12.Controls.Add(this.txtFullName);
            this.panel12.Controls.Add(this.radLabel3);
            this.panel12.Controls.Add(this.txtTermInsurance);
            this.panel12.Controls.Add(this.radLabel4);
            this.panel12.Controls.Add(this.txtPaymentMethod);
            this.panel12.Controls.Add(this.radLabel5);
            this.panel12.Controls.Add(this.txtStartTime);
            this.panel12.Controls.Add(this.radLabel11);
            this.panel12.Controls.Add(this.txtEndTime);
            this.panel12.Dock = DockStyle.Fill;
            this.panel12.Name = "panel12";
            this.panel12.RightToLeft = RightToLeft.Yes;
            this.panel12.Size = new Size(742, 135);
            this.panel12.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new Point(620, 10);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(118, 26);
            this.radLabel1.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel1.Text = "شماره بیمه نامه :";
            // 
            // txtInsuranceID
            // 
            this.txtInsuranceID.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtInsuranceID.Location = new Point(497, 10);
            this.txtInsuranceID.Name = "txtInsuranceID";
            this.txtInsuranceID.ReadOnly = true;
            this.txtInsuranceID.Size = new Size(118, 30);
            this.txtInsuranceID.TabIndex = 1;
            // 
            // radLabel2
            // 
            this.radLabel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new Point(620, 50);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new Size(118, 26);
            this.radLabel2.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel2.Text = "بیمه گذار :";
            // 
            // txtFullName
            // 
            this.txtFullName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtFullName.Location = new Point(497, 50);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.ReadOnly = true;
            this.txtFullName.Size = new Size(118, 30);
            this.txtFullName.TabIndex = 2;
            // 
            // radLabel3
            // 
            this.radLabel3.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new Point(374, 10);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new Size(118, 26);
            this.radLabel3.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel3.Text = "مدت بیمه نامه :";
            // 
            // txtTermInsurance
            // 
            this.txtTermInsurance.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtTermInsurance.Location = new Point(251, 10);
            this.txtTermInsurance.Name = "txtTermInsurance";
            this.txtTermInsurance.ReadOnly = true;
            this.txtTermInsurance.Size = new Size(118, 30);
            this.txtTermInsurance.TabIndex = 3;
            // 
            // radLabel4
            // 
            this.radLabel4.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new Point(374, 50);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new Size(118, 26);
            this.radLabel4.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel4.Text = "روش پرداخت :";
            // 
            // txtPaymentMethod
            // 
            this.txtPaymentMethod.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtPaymentMethod.Location = new Point(251, 50);
            this.txtPaymentMethod.Name = "txtPaymentMethod";
            this.txtPaymentMethod.ReadOnly = true;
            this.txtPaymentMethod.Size = new Size(118, 30);
            this.txtPaymentMethod.TabIndex = 4;
            // 
            // radLabel5
            // 
            this.radLabel5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel5.AutoSize = false;
            this.radLabel5.Location = new Point(128, 10);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new Size(118, 26);
            this.radLabel5.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel5.Text = "تاریخ شروع :";
            // 
            // txtStartTime
            // 
            this.txtStartTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtStartTime.Location = new Point(5, 10);
            this.txtStartTime.Name = "txtStartTime";
            this.txtStartTime.ReadOnly = true;
            this.txtStartTime.Size = new Size(118, 30);
            this.txtStartTime.TabIndex = 5;
            // 
            // radLabel11
            // 
            this.radLabel11.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel11.AutoSize = false;
            this.radLabel11.Location = new Point(128, 50);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.Size = new Size(118, 26);
            this.radLabel11.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel11.Text = "تاریخ پایان :";
            // 
            // txtEndTime
            // 
            this.txtEndTime.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.txtEndTime.Location = new Point(5, 50);
            this.txtEndTime.Name = "txtEndTime";
            this.txtEndTime.ReadOnly = true;
            this.txtEndTime.Size = new Size(118, 30);
            this.txtEndTime.TabIndex = 6;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnUpdateWage);
            this.panel2.Controls.Add(this.btnEdit);
            this.panel2.Controls.Add(this.btnCalculatefees);
            this.panel2.Controls.Add(this.btnSetSendSms);
            this.panel2.Dock = DockStyle.Top;
            this.panel2.Location = new Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.RightToLeft = RightToLeft.Yes;
            this.panel2.Size = new Size(750, 45);
            this.panel2.TabIndex = 0;
            // 
            // btnUpdateWage
            // 
            this.btnUpdateWage.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnUpdateWage.Location = new Point(560, 5);
            this.btnUpdateWage.Name = "btnUpdateWage";
            this.btnUpdateWage.Size = new Size(185, 35);
            this.btnUpdateWage.TabIndex = 0;
            this.btnUpdateWage.Text = "بروز رسانی از اکسل";
            this.btnUpdateWage.Click += new System.EventHandler(this.btnUpdateWage_Click_1);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnEdit.Location = new Point(445, 5);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new Size(110, 35);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = "ویرایش";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click_1);
            // 
            // btnCalculatefees
            // 
            this.btnCalculatefees.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCalculatefees.Location = new Point(275, 5);
            this.btnCalculatefees.Name = "btnCalculatefees";
            this.btnCalculatefees.Size = new Size(165, 35);
            this.btnCalculatefees.TabIndex = 2;
            this.btnCalculatefees.Text = "محاسبه کارمزد نماینده";
            this.btnCalculatefees.Click += new System.EventHandler(this.btnCalculatefees_Click);
            // 
            // btnSetSendSms
            // 
            this.btnSetSendSms.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnSetSendSms.Location = new Point(100, 5);
            this.btnSetSendSms.Name = "btnSetSendSms";
            this.btnSetSendSms.Size = new Size(170, 35);
            this.btnSetSendSms.TabIndex = 3;
            this.btnSetSendSms.Text = "تنظیم پیامک تاخیر";
            this.btnSetSendSms.Click += new System.EventHandler(this.btnSetSendSms_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.GBSearch);
            this.panel1.Dock = DockStyle.Right;
            this.panel1.Location = new Point(750, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(270, 600);
            this.panel1.TabIndex = 0;
            // 
            // GBSearch
            // 
            this.GBSearch.Controls.Add(this.flowLayoutPanel1);
            this.GBSearch.Dock = DockStyle.Fill;
            this.GBSearch.Font = new Font("B Mitra", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(178)));
            this.GBSearch.HeaderText = "جستجو";
            this.GBSearch.Name = "GBSearch";
            this.GBSearch.RightToLeft = RightToLeft.Yes;
            this.GBSearch.TabIndex = 0;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.panel8);
            this.flowLayoutPanel1.Controls.Add(this.panel9);
            this.flowLayoutPanel1.Controls.Add(this.panel3);
            this.flowLayoutPanel1.Controls.Add(this.panel11);
            this.flowLayoutPanel1.Controls.Add(this.panel16);
            this.flowLayoutPanel1.Controls.Add(this.panel18);
            this.flowLayoutPanel1.Controls.Add(this.panel17);
            this.flowLayoutPanel1.Controls.Add(this.panel10);
            this.flowLayoutPanel1.Controls.Add(this.panel14);
            this.flowLayoutPanel1.Controls.Add(this.btnClearField);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.TopDown;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.RightToLeft = RightToLeft.Yes;
            this.flowLayoutPanel1.TabIndex = 0;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.radLabel8);
            this.panel8.Controls.Add(this.txtInsID);
            this.panel8.Name = "panel8";
            this.panel8.Size = new Size(235, 70);
            this.panel8.TabIndex = 0;
            // 
            // radLabel8
            // 
            this.radLabel8.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel8.AutoSize = false;
            this.radLabel8.Location = new Point(5, 3);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.Size = new Size(225, 26);
            this.radLabel8.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel8.Text = "شماره بیمه نامه :";
            // 
            // txtInsID
            // 
            this.txtInsID.Location = new Point(5, 32);
            this.txtInsID.Name = "txtInsID";
            this.txtInsID.RightToLeft = RightToLeft.No;
            this.txtInsID.Size = new Size(225, 32);
            this.txtInsID.TabIndex = 0;
            this.txtInsID.TextChanged += new System.EventHandler(this.txtInsID_TextChanged_1);
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.radLabel7);
            this.panel9.Controls.Add(this.cboFullName);
            this.panel9.Name = "panel9";
            this.panel9.Size = new Size(235, 70);
            this.panel9.TabIndex = 1;
            // 
            // radLabel7
            // 
            this.radLabel7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel7.AutoSize = false;
            this.radLabel7.Location = new Point(5, 3);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.Size = new Size(225, 26);
            this.radLabel7.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel7.Text = "نام و نام خانوادگی :";
            // 
            // cboFullName
            // 
            this.cboFullName.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.cboFullName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFullName.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.cboFullName.Location = new Point(5, 32);
            this.cboFullName.Name = "cboFullName";
            this.cboFullName.RightToLeft = RightToLeft.Yes;
            this.cboFullName.Size = new Size(225, 32);
            this.cboFullName.TabIndex = 0;
            this.cboFullName.SelectedIndexChanged += new System.EventHandler(this.cboFullName_SelectedIndexChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radLabel12);
            this.panel3.Controls.Add(this.txtMarketer);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(235, 70);
            this.panel3.TabIndex = 2;
            // 
            // radLabel12
            // 
            this.radLabel12.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel12.AutoSize = false;
            this.radLabel12.Location = new Point(5, 3);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.Size = new Size(225, 26);
            this.radLabel12.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel12.Text = "نماینده فروش :";
            // 
            // txtMarketer
            // 
            this.txtMarketer.Location = new Point(5, 32);
            this.txtMarketer.Name = "txtMarketer";
            this.txtMarketer.Size = new Size(225, 32);
            this.txtMarketer.TabIndex = 0;
            this.txtMarketer.TextChanged += new System.EventHandler(this.txtMarketer_TextChanged);
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.radLabel9);
            this.panel11.Controls.Add(this.txtMatDate1);
            this.panel11.Controls.Add(this.radLabel10);
            this.panel11.Controls.Add(this.txtMatDate2);
            this.panel11.Name = "panel11";
            this.panel11.Size = new Size(235, 75);
            this.panel11.TabIndex = 3;
            // 
            // radLabel9
            // 
            this.radLabel9.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel9.AutoSize = false;
            this.radLabel9.Location = new Point(122, 3);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.Size = new Size(108, 26);
            this.radLabel9.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel9.Text = "سررسید از :";
            // 
            // txtMatDate1
            // 
            this.txtMatDate1.Location = new Point(5, 3);
            this.txtMatDate1.Mask = "0000/00/00";
            this.txtMatDate1.Name = "txtMatDate1";
            this.txtMatDate1.Size = new Size(115, 32);
            this.txtMatDate1.TabIndex = 0;
            this.txtMatDate1.TextChanged += new System.EventHandler(this.txtMatDate1_TextChanged);
            // 
            // radLabel10
            // 
            this.radLabel10.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.radLabel10.AutoSize = false;
            this.radLabel10.Location = new Point(122, 40);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.Size = new Size(108, 26);
            this.radLabel10.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel10.Text = "تا :";
            // 
            // txtMatDate2
            // 
            this.txtMatDate2.Location = new Point(5, 40);
            this.txtMatDate2.Mask = "0000/00/00";
            this.txtMatDate2.Name = "txtMatDate2";
            this.txtMatDate2.Size = new Size(115, 32);
            this.txtMatDate2.TabIndex = 1;
            this.txtMatDate2.TextChanged += new System.EventHandler(this.txtMatDate2_TextChanged);
            // 
            // panel16
            // 
            this.panel16.Controls.Add(this.checkPaid);
            this.panel16.Name = "panel16";
            this.panel16.Size = new Size(235, 32);
            this.panel16.TabIndex = 4;
            // 
            // checkPaid
            // 
            this.checkPaid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkPaid.Checked = true;
            this.checkPaid.Location = new Point(30, 3);
            this.checkPaid.Name = "checkPaid";
            this.checkPaid.RightToLeft = RightToLeft.Yes;
            this.checkPaid.Size = new Size(200, 26);
            this.checkPaid.TabIndex = 0;
            this.checkPaid.Text = "پرداخت شده";
            this.checkPaid.ToggleStateChanged += new StateChangedEventHandler(this.checkPaid_ToggleStateChanged_1);
            // 
            // panel18
            // 
            this.panel18.Controls.Add(this.checkWaitPaid);
            this.panel18.Name = "panel18";
            this.panel18.Size = new Size(235, 32);
            this.panel18.TabIndex = 5;
            // 
            // checkWaitPaid
            // 
            this.checkWaitPaid.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkWaitPaid.Checked = true;
            this.checkWaitPaid.Location = new Point(30, 3);
            this.checkWaitPaid.Name = "checkWaitPaid";
            this.checkWaitPaid.RightToLeft = RightToLeft.Yes;
            this.checkWaitPaid.Size = new Size(200, 26);
            this.checkWaitPaid.TabIndex = 0;
            this.checkWaitPaid.Text = "در انتظار پرداخت";
            this.checkWaitPaid.ToggleStateChanged += new StateChangedEventHandler(this.checkWaitPaid_ToggleStateChanged_1);
            // 
            // panel17
            // 
            this.panel17.Controls.Add(this.checkArrears);
            this.panel17.Name = "panel17";
            this.panel17.Size = new Size(235, 32);
            this.panel17.TabIndex = 6;
            // 
            // checkArrears
            // 
            this.checkArrears.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkArrears.Checked = true;
            this.checkArrears.Location = new Point(30, 3);
            this.checkArrears.Name = "checkArrears";
            this.checkArrears.RightToLeft = RightToLeft.Yes;
            this.checkArrears.Size = new Size(200, 26);
            this.checkArrears.TabIndex = 0;
            this.checkArrears.Text = "معوق";
            this.checkArrears.ToggleStateChanged += new StateChangedEventHandler(this.checkArrears_ToggleStateChanged_1);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.checkPayFuture);
            this.panel10.Name = "panel10";
            this.panel10.Size = new Size(235, 32);
            this.panel10.TabIndex = 7;
            // 
            // checkPayFuture
            // 
            this.checkPayFuture.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkPayFuture.Location = new Point(30, 3);
            this.checkPayFuture.Name = "checkPayFuture";
            this.checkPayFuture.RightToLeft = RightToLeft.Yes;
            this.checkPayFuture.Size = new Size(200, 26);
            this.checkPayFuture.TabIndex = 0;
            this.checkPayFuture.Text = "سررسید آینده";
            this.checkPayFuture.ToggleStateChanged += new StateChangedEventHandler(this.checkPayFuture_ToggleStateChanged_1);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.checkSelectColor);
            this.panel14.Name = "panel14";
            this.panel14.Size = new Size(235, 32);
            this.panel14.TabIndex = 8;
            // 
            // checkSelectColor
            // 
            this.checkSelectColor.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.checkSelectColor.Location = new Point(30, 3);
            this.checkSelectColor.Name = "checkSelectColor";
            this.checkSelectColor.RightToLeft = RightToLeft.Yes;
            this.checkSelectColor.Size = new Size(200, 26);
            this.checkSelectColor.TabIndex = 0;
            this.checkSelectColor.Text = "رنگی کردن سطرها";
            this.checkSelectColor.ToggleStateChanged += new StateChangedEventHandler(this.checkSelectColor_ToggleStateChanged);
            // 
            // btnClearField
            // 
            this.btnClearField.Name = "btnClearField";
            this.btnClearField.Size = new Size(150, 35);
            this.btnClearField.TabIndex = 9;
            this.btnClearField.Text = "پاک کردن فیلترها";
            this.btnClearField.Click += new System.EventHandler(this.btnClearField_Click_1);
            // 
            // MyUserControl
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.LeftPanel);
            this.Controls.Add(this.panel1);
            this.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.Name = "MyUserControl";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(1020, 600);
            this.Load += new System.EventHandler(this.MyUserControl_Load);
            this.LeftPanel.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.GVWage)).EndInit();
            this.radPageView1.ResumeLayout(false);
            this.radPageViewPage1.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel12.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.GBSearch.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
