using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace UI.usercontrol
{
    partial class BimeeList
    {
        private System.ComponentModel.IContainer components = null;

        private DataGridView gvBimee;
        private DataGridViewTextBoxColumn colID;
        private DataGridViewTextBoxColumn colBimeeShodeID;
        private DataGridViewComboBoxColumn colContact;
        private DataGridViewComboBoxColumn colBimee;
        private DataGridViewComboBoxColumn colStateCost;
        private DataGridViewTextBoxColumn colMoneyCost;
        private DataGridViewTextBoxColumn colStartDate;
        private DataGridViewTextBoxColumn colEndDate;
        private DataGridViewTextBoxColumn colStateInstallments;
        private DataGridViewTextBoxColumn colTozihat;
        private DataGridViewTextBoxColumn colDts;
        private FlowLayoutPanel pnlButtons;
        public MyButton btnAddBimee;
        public MyButton btnEditBimee;
        public MyButton btnDeleteBimee;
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
            this.gvBimee = new DataGridView();
            this.colID = new DataGridViewTextBoxColumn();
            this.colBimeeShodeID = new DataGridViewTextBoxColumn();
            this.colContact = new DataGridViewComboBoxColumn { CellTemplate = new DataGridViewLookupCell() };
            this.colBimee = new DataGridViewComboBoxColumn { CellTemplate = new DataGridViewLookupCell() };
            this.colStateCost = new DataGridViewComboBoxColumn { CellTemplate = new DataGridViewLookupCell() };
            this.colMoneyCost = new DataGridViewTextBoxColumn();
            this.colStartDate = new DataGridViewTextBoxColumn();
            this.colEndDate = new DataGridViewTextBoxColumn();
            this.colStateInstallments = new DataGridViewTextBoxColumn();
            this.colTozihat = new DataGridViewTextBoxColumn();
            this.colDts = new DataGridViewTextBoxColumn();
            this.pnlButtons = new FlowLayoutPanel();
            this.btnAddBimee = new MyButton();
            this.btnEditBimee = new MyButton();
            this.btnDeleteBimee = new MyButton();
            this.btnSendSms = new MyButton();
            this.lblCount = new RadLabel();
            ((System.ComponentModel.ISupportInitialize)(this.gvBimee)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // gvBimee
            // 
            this.gvBimee.AllowUserToAddRows = false;
            this.gvBimee.AllowUserToDeleteRows = false;
            this.gvBimee.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.gvBimee.BackgroundColor = Color.White;
            this.gvBimee.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gvBimee.Columns.AddRange(new DataGridViewColumn[] {
            this.colID,
            this.colBimeeShodeID,
            this.colContact,
            this.colBimee,
            this.colStateCost,
            this.colMoneyCost,
            this.colStartDate,
            this.colEndDate,
            this.colStateInstallments,
            this.colTozihat,
            this.colDts});
            this.gvBimee.Dock = DockStyle.Fill;
            this.gvBimee.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.gvBimee.MultiSelect = false;
            this.gvBimee.Name = "gvBimee";
            this.gvBimee.ReadOnly = true;
            this.gvBimee.RightToLeft = RightToLeft.Yes;
            this.gvBimee.RowHeadersVisible = false;
            this.gvBimee.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.gvBimee.TabIndex = 0;
            this.gvBimee.CellDoubleClick += new DataGridViewCellEventHandler(this.gvBimee_CellDoubleClick);
            this.gvBimee.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.gvBimee_DataBindingComplete);
            // 
            // colID
            // 
            this.colID.DataPropertyName = "IDAutonum";
            this.colID.FillWeight = 50F;
            this.colID.HeaderText = "شماره";
            this.colID.Name = "colID";
            this.colID.ReadOnly = true;
            // 
            // colBimeeShodeID
            // 
            this.colBimeeShodeID.DataPropertyName = "BimeeShodeID";
            this.colBimeeShodeID.FillWeight = 100F;
            this.colBimeeShodeID.HeaderText = "شماره بیمه نامه";
            this.colBimeeShodeID.Name = "colBimeeShodeID";
            this.colBimeeShodeID.ReadOnly = true;
            // 
            // colContact
            // 
            this.colContact.DataPropertyName = "MokhatabID";
            this.colContact.FillWeight = 150F;
            this.colContact.HeaderText = "بیمه گذار";
            this.colContact.Name = "colContact";
            this.colContact.DisplayMember = "fullName";
            this.colContact.ValueMember = "mokhatabID";
            this.colContact.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.colContact.ReadOnly = true;
            // 
            // colBimee
            // 
            this.colBimee.DataPropertyName = "BimeeID";
            this.colBimee.FillWeight = 100F;
            this.colBimee.HeaderText = "نوع بیمه";
            this.colBimee.Name = "colBimee";
            this.colBimee.DisplayMember = "BimeeName";
            this.colBimee.ValueMember = "BimeeID";
            this.colBimee.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.colBimee.ReadOnly = true;
            // 
            // colStateCost
            // 
            this.colStateCost.DataPropertyName = "StateCostID";
            this.colStateCost.FillWeight = 100F;
            this.colStateCost.HeaderText = "روش پرداخت";
            this.colStateCost.Name = "colStateCost";
            this.colStateCost.DisplayMember = "StateTitle";
            this.colStateCost.ValueMember = "StatecostID";
            this.colStateCost.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.colStateCost.ReadOnly = true;
            // 
            // colMoneyCost
            // 
            this.colMoneyCost.DataPropertyName = "MoneyCost";
            this.colMoneyCost.FillWeight = 100F;
            this.colMoneyCost.HeaderText = "مبلغ";
            this.colMoneyCost.Name = "colMoneyCost";
            this.colMoneyCost.ReadOnly = true;
            // 
            // colStartDate
            // 
            this.colStartDate.DataPropertyName = "StartDate";
            this.colStartDate.FillWeight = 100F;
            this.colStartDate.HeaderText = "شروع بیمه";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.ReadOnly = true;
            // 
            // colEndDate
            // 
            this.colEndDate.DataPropertyName = "EndDate";
            this.colEndDate.FillWeight = 100F;
            this.colEndDate.HeaderText = "پایان بیمه";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.ReadOnly = true;
            // 
            // colStateInstallments
            // 
            this.colStateInstallments.DataPropertyName = "StateInstallments";
            this.colStateInstallments.FillWeight = 100F;
            this.colStateInstallments.HeaderText = "وضعیت اقساط";
            this.colStateInstallments.Name = "colStateInstallments";
            this.colStateInstallments.ReadOnly = true;
            // 
            // colTozihat
            // 
            this.colTozihat.DataPropertyName = "Tozihat";
            this.colTozihat.FillWeight = 120F;
            this.colTozihat.HeaderText = "توضیحات";
            this.colTozihat.Name = "colTozihat";
            this.colTozihat.ReadOnly = true;
            // 
            // colDts
            // 
            this.colDts.DataPropertyName = "dts";
            this.colDts.FillWeight = 110F;
            this.colDts.HeaderText = "تاریخ ثبت";
            this.colDts.Name = "colDts";
            this.colDts.ReadOnly = true;
            // 
            // pnlButtons
            // 
            this.pnlButtons.Controls.Add(this.btnAddBimee);
            this.pnlButtons.Controls.Add(this.btnEditBimee);
            this.pnlButtons.Controls.Add(this.btnDeleteBimee);
            this.pnlButtons.Controls.Add(this.btnSendSms);
            this.pnlButtons.Controls.Add(this.lblCount);
            this.pnlButtons.Dock = DockStyle.Bottom;
            this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
            this.pnlButtons.Name = "pnlButtons";
            this.pnlButtons.Padding = new Padding(5);
            this.pnlButtons.RightToLeft = RightToLeft.No;
            this.pnlButtons.Size = new Size(900, 48);
            this.pnlButtons.TabIndex = 1;
            // 
            // btnAddBimee
            // 
            this.btnAddBimee.Name = "btnAddBimee";
            this.btnAddBimee.TabIndex = 2;
            this.btnAddBimee.Text = "افزودن";
            this.btnAddBimee.Click += new EventHandler(this.btnAddBimee_Click);
            // 
            // btnEditBimee
            // 
            this.btnEditBimee.Name = "btnEditBimee";
            this.btnEditBimee.TabIndex = 3;
            this.btnEditBimee.Text = "ویرایش";
            this.btnEditBimee.Click += new EventHandler(this.btnEditBimee_Click);
            // 
            // btnDeleteBimee
            // 
            this.btnDeleteBimee.Name = "btnDeleteBimee";
            this.btnDeleteBimee.TabIndex = 4;
            this.btnDeleteBimee.Text = "حذف";
            this.btnDeleteBimee.Click += new EventHandler(this.btnDeleteBimee_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new Size(140, 35);
            this.btnSendSms.TabIndex = 5;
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
            // BimeeList
            // 
            this.Controls.Add(this.gvBimee);
            this.Controls.Add(this.pnlButtons);
            this.Name = "BimeeList";
            this.RightToLeft = RightToLeft.Yes;
            this.Size = new Size(900, 500);
            this.Load += new EventHandler(this.BimeeList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gvBimee)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
