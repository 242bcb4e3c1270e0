using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace UI.usercontrol
{
    partial class BimeeForm
    {
        private System.ComponentModel.IContainer components = null;

        private RadLabel radLabel1;
        private ComboBox cboFullName;
        private RadLabel radLabel2;
        private MyTextBox txtBimeeShodeID;
        private RadLabel radLabel3;
        private ComboBox cboBimee;
        private RadLabel radLabel4;
        private ComboBox cboStateCost;
        private RadLabel radLabel5;
        private MyTextBox txtMoneyCost;
        private RadLabel radLabel6;
        private DateTimePicker StartDate;
        private RadLabel radLabel7;
        private DateTimePicker EndDate;
        private RadLabel radLabel8;
        private MyTextBox txtStateInstallments;
        private RadLabel radLabel9;
        private MyTextBox txtTozihat;
        private MyButton btnSave;
        private MyButton btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel1 = new RadLabel();
            this.cboFullName = new ComboBox();
            this.radLabel2 = new RadLabel();
            this.txtBimeeShodeID = new MyTextBox();
            this.radLabel3 = new RadLabel();
            this.cboBimee = new ComboBox();
            this.radLabel4 = new RadLabel();
            this.cboStateCost = new ComboBox();
            this.radLabel5 = new RadLabel();
            this.txtMoneyCost = new MyTextBox();
            this.radLabel6 = new RadLabel();
            this.StartDate = new DateTimePicker();
            this.radLabel7 = new RadLabel();
            this.EndDate = new DateTimePicker();
            this.radLabel8 = new RadLabel();
            this.txtStateInstallments = new MyTextBox();
            this.radLabel9 = new RadLabel();
            this.txtTozihat = new MyTextBox();
            this.btnSave = new MyButton();
            this.btnCancel = new MyButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel1.Location = new Point(390, 17);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = RightToLeft.Yes;
            this.radLabel1.Size = new Size(115, 26);
            this.radLabel1.Text = "بیمه گذار :";
            // 
            // cboFullName
            // 
            this.cboFullName.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboFullName.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.cboFullName.RightToLeft = RightToLeft.Yes;
            this.cboFullName.Location = new Point(15, 15);
            this.cboFullName.Name = "cboFullName";
            this.cboFullName.Size = new Size(365, 30);
            this.cboFullName.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel2.Location = new Point(390, 55);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = RightToLeft.Yes;
            this.radLabel2.Size = new Size(115, 26);
            this.radLabel2.Text = "شماره بیمه نامه :";
            // 
            // txtBimeeShodeID
            // 
            this.txtBimeeShodeID.Location = new Point(15, 53);
            this.txtBimeeShodeID.Name = "txtBimeeShodeID";
            this.txtBimeeShodeID.Size = new Size(365, 30);
            this.txtBimeeShodeID.TabIndex = 1;
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel3.Location = new Point(390, 93);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = RightToLeft.Yes;
            this.radLabel3.Size = new Size(115, 26);
            this.radLabel3.Text = "نوع بیمه :";
            // 
            // cboBimee
            // 
            this.cboBimee.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboBimee.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.cboBimee.RightToLeft = RightToLeft.Yes;
            this.cboBimee.Location = new Point(15, 91);
            this.cboBimee.Name = "cboBimee";
            this.cboBimee.Size = new Size(365, 30);
            this.cboBimee.TabIndex = 2;
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel4.Location = new Point(390, 131);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = RightToLeft.Yes;
            this.radLabel4.Size = new Size(115, 26);
            this.radLabel4.Text = "روش پرداخت :";
            // 
            // cboStateCost
            // 
            this.cboStateCost.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboStateCost.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.cboStateCost.RightToLeft = RightToLeft.Yes;
            this.cboStateCost.Location = new Point(15, 129);
            this.cboStateCost.Name = "cboStateCost";
            this.cboStateCost.Size = new Size(365, 30);
            this.cboStateCost.TabIndex = 3;
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel5.Location = new Point(390, 169);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RightToLeft = RightToLeft.Yes;
            this.radLabel5.Size = new Size(115, 26);
            this.radLabel5.Text = "مبلغ :";
            // 
            // txtMoneyCost
            // 
            this.txtMoneyCost.Location = new Point(15, 167);
            this.txtMoneyCost.Name = "txtMoneyCost";
            this.txtMoneyCost.Size = new Size(365, 30);
            this.txtMoneyCost.TabIndex = 4;
            this.txtMoneyCost.KeyPress += new KeyPressEventHandler(this.txtMoneyCost_KeyPress);
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel6.Location = new Point(390, 207);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RightToLeft = RightToLeft.Yes;
            this.radLabel6.Size = new Size(115, 26);
            this.radLabel6.Text = "شروع بیمه :";
            // 
            // StartDate
            // 
            this.StartDate.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.StartDate.Format = DateTimePickerFormat.Short;
            this.StartDate.Location = new Point(15, 205);
            this.StartDate.Name = "StartDate";
            this.StartDate.Size = new Size(365, 30);
            this.StartDate.TabIndex = 5;
            // 
            // radLabel7
            // 
            this.radLabel7.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel7.Location = new Point(390, 245);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RightToLeft = RightToLeft.Yes;
            this.radLabel7.Size = new Size(115, 26);
            this.radLabel7.Text = "پایان بیمه :";
            // 
            // EndDate
            // 
            this.EndDate.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.EndDate.Format = DateTimePickerFormat.Short;
            this.EndDate.Location = new Point(15, 243);
            this.EndDate.Name = "EndDate";
            this.EndDate.Size = new Size(365, 30);
            this.EndDate.TabIndex = 6;
            // 
            // radLabel8
            // 
            this.radLabel8.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel8.Location = new Point(390, 283);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.RightToLeft = RightToLeft.Yes;
            this.radLabel8.Size = new Size(115, 26);
            this.radLabel8.Text = "وضعیت اقساط :";
            // 
            // txtStateInstallments
            // 
            this.txtStateInstallments.Location = new Point(15, 281);
            this.txtStateInstallments.Name = "txtStateInstallments";
            this.txtStateInstallments.Size = new Size(365, 30);
            this.txtStateInstallments.TabIndex = 7;
            // 
            // radLabel9
            // 
            this.radLabel9.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel9.Location = new Point(390, 321);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RightToLeft = RightToLeft.Yes;
            this.radLabel9.Size = new Size(115, 26);
            this.radLabel9.Text = "توضیحات :";
            // 
            // txtTozihat
            // 
            this.txtTozihat.Location = new Point(15, 319);
            this.txtTozihat.Name = "txtTozihat";
            this.txtTozihat.Size = new Size(365, 30);
            this.txtTozihat.TabIndex = 8;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(395, 362);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(279, 362);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // BimeeForm
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(520, 410);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.cboFullName);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtBimeeShodeID);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.cboBimee);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.cboStateCost);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.txtMoneyCost);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.StartDate);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.EndDate);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.txtStateInstallments);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.txtTozihat);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BimeeForm";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "افزودن بیمه اموال";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
