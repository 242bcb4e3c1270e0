using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace UI.usercontrol
{
    partial class MokhatabList
    {
        private System.ComponentModel.IContainer components = null;

        private FlowLayoutPanel pnlSearch;
        private RadLabel radLabel1;
        private MyTextBox txtFullName;
        private RadLabel radLabel2;
        private MyTextBox txtMobile;
        private MyButton btnClean;
        private DataGridView gvMokhatab;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colFullName;
        private DataGridViewTextBoxColumn colMobile1;
        private DataGridViewTextBoxColumn colMobile2;
        private DataGridViewTextBoxColumn colTelephone1;
        private DataGridViewTextBoxColumn colCity;
        private DataGridViewTextBoxColumn colWork;
        private DataGridViewTextBoxColumn colDtr;
        private FlowLayoutPanel pnlButtons;
        public MyButton btnAddMokhatab;
        public MyButton btnEditMokhatab;
        public MyButton btnDeleteMokhatab;
        private MyButton btnSendSms;
        private RadLabel lblCount;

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
            this.pnlSearch = new FlowLayoutPanel();
            this.radLabel1 = new RadLabel();
            this.txtFullName = new MyTextBox();
            this.radLabel2 = new RadLabel();
            this.txtMobile = new MyTextBox();
            this.btnClean = new MyButton();
            this.gvMokhatab = new DataGridView();
            this.colID = new DataGridViewTextBoxColumn();
            this.colFullName = new DataGridViewTextBoxColumn();
            this.colMobile1 = new DataGridViewTextBoxColumn();
            this.colMobile2 = new DataGridViewTextBoxColumn();
            this.colTelephone1 = new DataGridViewTextBoxColumn();
            this.colCity = new DataGridViewTextBoxColumn();
            this.colWork = new DataGridViewTextBoxColumn();
            this.colDtr = new DataGridViewTextBoxColumn();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnAddMokhatab = new MyButton();
            this.btnEditMokhatab = new MyButton();
            this.btnDeleteMokhatab = new MyButton();
            this.btnSendSms = new MyButton();
            this.lblCount = new RadLabel();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gvMokhatab)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.radLabel1);
            this.pnlSearch.Controls.Add(this.txtFullName);
            this.pnlSearch.Controls.Add(this.radLabel2);
            this.pnlSearch.Controls.Add(this.txtMobile);
            this.pnlSearch.Controls.Add(this.btnClean);
            this.pnlSearch.Dock = DockStyle.Top;
            this.pnlSearch.FlowDirection = FlowDirection.RightToLeft;
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Padding = new Padding(5);
            this.pnlSearch.RightToLeft = RightToLeft.No;
            this.pnlSearch.Size = new Size(900, 48);
            this.pnlSearch.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel1.Margin = new Padding(3, 8, 3, 3);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = RightToLeft.Yes;
            this.radLabel1.Size = new Size(120, 26);
            this.radLabel1.Text = "نام و نام خانوادگی :";
            // 
            // txtFullName
            // 
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.Size = new Size(180, 30);
            this.txtFullName.TabIndex = 1;
            this.txtFullName.TextChanged += new EventHandler(this.txtFullName_TextChanged);
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel2.Margin = new Padding(15, 8, 3, 3);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = RightToLeft.Yes;
            this.radLabel2.Size = new Size(60, 26);
            this.radLabel2.Text = "موبایل :";
            // 
            // txtMobile
            // 
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new Size(140, 30);
            this.txtMobile.TabIndex = 2;
            this.txtMobile.TextChanged += new EventHandler(this.txtMobile_TextChanged);
            this.txtMobile.KeyPress += new KeyPressEventHandler(this.txtMobile_KeyPress);
            // 
            // btnClean
            // 
            this.btnClean.Margin = new Padding(15, 3, 3, 3);
            this.btnClean.Name = "btnClean";
            this.btnClean.TabIndex = 3;
            this.btnClean.Text = "پاک کردن";
            this.btnClean.Click += new EventHandler(this.btnClean_Click);
            // 
            // gvMokhatab
            // 
            this.gvMokhatab.AllowUserToAddRows = false;
            this.gvMokhatab.AllowUserToDeleteRows = false;
            this.gvMokhatab.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gvMokhatab.BackgroundColor = Color.White;
            this.gvMokhatab.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvMokhatab.Columns.AddRange(new DataGridViewColumn[] {
            this.colID,
            this.colFullName,
            this.colMobile1,
            this.colMobile2,
            this.colTelephone1,
            this.colCity,
            this.colWork,
            this.colDtr});
            this.gvMokhatab.Dock = DockStyle.Fill;
            this.gvMokhatab.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.gvMokhatab.MultiSelect = false;
            this.gvMokhatab.Name = "gvMokhatab";
            this.gvMokhatab.ReadOnly = true;
            this.gvMokhatab.RightToLeft = RightToLeft.Yes;
            this.gvMokhatab.RowHeadersVisible = false;
            this.gvMokhatab.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gvMokhatab.TabIndex = 4;
            this.gvMokhatab.CellDoubleClick += new DataGridViewCellEventHandler(this.gvMokhatab_CellDoubleClick);
            this.gvMokhatab.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.gvMokhatab_DataBindingComplete);
            this.gvMokhatab.DataError += new DataGridViewDataErrorEventHandler(this.gvMokhatab_DataError);
            // 
            // colID
            // 
            this.colID.DataPropertyName = "mokhatabID";
            this.colID.FillWeight = 50F;
            this.colID.HeaderText = "شماره";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            // 
            // colFullName
            // 
            this.colFullName.DataPropertyName = "fullName";
            this.colFullName.FillWeight = 150F;
            this.colFullName.HeaderText = "نام و نام خانوادگی";
            this.colFullName.Name = "colFullName";
            this.colFullName.ReadOnly = true;
            // 
            // colMobile1
            // 
            this.colMobile1.DataPropertyName = "mobile1";
            this.colMobile1.HeaderText = "موبایل 1";
            this.colMobile1.Name = "colMobile1";
            this.colMobile1.ReadOnly = true;
            // 
            // colMobile2
            // 
            this.colMobile2.DataPropertyName = "mobile2";
            this.colMobile2.HeaderText = "موبایل 2";
            this.colMobile2.Name = "colMobile2";
            this.colMobile2.ReadOnly = true;
            // 
            // colTelephone1
            // 
            this.colTelephone1.DataPropertyName = "telePhone1";
            this.colTelephone1.HeaderText = "تلفن";
            this.colTelephone1.Name = "colTelephone1";
            this.colTelephone1.ReadOnly = true;
            // 
            // colCity
            // 
            this.colCity.DataPropertyName = "city";
            this.colCity.HeaderText = "شهر";
            this.colCity.Name = "colCity";
            this.colCity.ReadOnly = true;
            // 
            // colWork
            // 
            this.colWork.DataPropertyName = "work";
            this.colWork.HeaderText = "شغل";
            this.colWork.Name = "colWork";
            this.colWork.ReadOnly = true;
            // 
            // colDtr
            // 
            this.colDtr.DataPropertyName = "dtr";
            this.colDtr.HeaderText = "تاریخ ثبت";
            this.colDtr.Name = "colDtr";
            this.colDtr.ReadOnly = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAddMokhatab);
            this.pnlButtons.Controls.Add(this.btnEditMokhatab);
            this.pnlButtons.Controls.Add(this.btnDeleteMokhatab);
            this.pnlButtons.Controls.Add(this.btnSendSms);
            this.pnlButtons.Controls.Add(this.lblCount);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new Padding(5);
            this.pnlButtons.RightToLeft = RightToLeft.No;
            this.pnlButtons.Size = new Size(900, 48);
            this.pnlButtons.TabIndex = 5;
            // 
            // btnAddMokhatab
            // 
            this.btnAddMokhatab.Name = "btnAddMokhatab";
            this.btnAddMokhatab.TabIndex = 6;
            this.btnAddMokhatab.Text = "افزودن";
            this.btnAddMokhatab.Click += new EventHandler(this.btnAddMokhatab_Click);
            // 
            // btnEditMokhatab
            // 
            this.btnEditMokhatab.Name = "btnEditMokhatab";
            this.btnEditMokhatab.TabIndex = 7;
            this.btnEditMokhatab.Text = "ویرایش";
            this.btnEditMokhatab.Click += new EventHandler(this.btnEditMokhatab_Click);
            // 
            // btnDeleteMokhatab
            // 
            this.btnDeleteMokhatab.Name = "btnDeleteMokhatab";
            this.btnDeleteMokhatab.TabIndex = 8;
            this.btnDeleteMokhatab.Text = "حذف";
            this.btnDeleteMokhatab.Click += new EventHandler(this.btnDeleteMokhatab_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new Size(140, 35);
            this.btnSendSms.TabIndex = 9;
            this.btnSendSms.Text = "ارسال پیامک";
            this.btnSendSms.Click += new EventHandler(this.btnSendSms_Click);
            // 
            // lblCount
            // 
            this.lblCount.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.lblCount.Margin = new Padding(30, 8, 3, 3);
            this.lblCount.Name = "lblCount";
            this.lblCount.RightToLeft = RightToLeft.Yes;
            this.lblCount.Size = new Size(140, 26);
            this.lblCount.Text = "تعداد سطرها :";
            // 
            // MokhatabList
            // 
            this.Controls.Add(this.gvMokhatab);
            this.Controls.Add(this.pnlButtons);
            this.Controls.Add(this.pnlSearch);
            this.Name = "MokhatabList";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 500);
            this.Load += new EventHandler(this.MokhatabList_Load);
            this.pnlSearch.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gvMokhatab)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
