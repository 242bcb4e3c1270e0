/*
 * Lets the user set or remove the receipt date of one commission instalment while every other
 * field stays read-only. Load copies the instalment and policyholder into the boxes and shows any
 * stored receipt date in the Persian calendar. Save checks the masked date, writes a copy of the
 * instalment with only the receipt date replaced, passes the old and new records to
 * MyUserControl.WageUpdate, and closes with DialogResult.OK. Any failure is shown on the status
 * bar and the dialog stays open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BIZ;
using DATA;
using DAL;
using insurance_UI.Forms;
using UI.usercontrol;

namespace UI.Forms
{
    /// <summary>
    /// ویرایش تاریخ وصول یک قسط کارمزد
    /// </summary>
    public class EditWage : RadForm
    {
        WageDATA wage = null;
        MokhatabDATA person = null;
        private RadGroupBox gbWage;
        private RadLabel radLabel1;
        private TextBox txtFullName;
        private RadLabel radLabel2;
        private TextBox txtInsID;
        private RadLabel radLabel3;
        private TextBox txtMatDate;
        private RadLabel radLabel4;
        private TextBox txtWage;
        private RadLabel radLabel5;
        private TextBox txtAgentName;
        private RadLabel radLabel6;
        private MyMaskedTextBox txtRecDate;
        public MyButton btnSave;
        public MyButton btnClearRecDate;
        private MyButton btnExit;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Both arguments are dereferenced on load, so neither may be null.
        /// </summary>
        public EditWage(WageDATA wage, MokhatabDATA person)
        {
            InitializeComponent();
            this.wage = wage;
            this.person = person;
        }

        private void EditWage_Load(object sender, EventArgs e)
        {
            txtFullName.Text = person.fullName;
            txtInsID.Text = wage.InsID;
            txtMatDate.Text = wage.MtDate;
            txtWage.Text = wage.Wage.ToString();
            txtAgentName.Text = wage.Agent_Name;
            if (wage.Receipt_Date != null)
                txtRecDate.Text = MyDateBIZ.ConvertToPersian(Convert.ToDateTime(wage.Receipt_Date));
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // A blank box clears the receipt date, so the instalment is unpaid again.
                DateTime? receiptDate = null;
                // Three cases: a completed mask is parsed; a partly filled mask, such as only the
                // year typed (four assigned positions), is rejected; an empty mask leaves
                // receiptDate null.
                if (txtRecDate.MaskCompleted)
                {
                    try
                    {
                        receiptDate = MyDateBIZ.ToEnglishDateTime(txtRecDate.Text);
                    }
                    catch (Exception)
                    {
                        // Replaces any parse failure with a readable message for the status bar
                        // instead of the converter's own.
                        throw new Exception("تاریخ وصول درست وارد نشده است.");
                    }
                }
                else if (txtRecDate.MaskedTextProvider.AssignedEditPositionCount != 0)
                    throw new Exception("تاریخ وصول را کامل وارد کنید.");

                // Every field except the receipt date comes from the original instalment, so the
                // update changes nothing else.
                WageDATA newWage = new WageDATA(wage.InsID, wage.Person_ID, wage.Maturity_Date, receiptDate, wage.Wage, wage.Agent_Name, wage.EnableSms);
                try
                {
                    WageDAL.UpdateWage(newWage);
                }
                catch (Exception)
                {
                    throw new Exception("ویرایش کارمزد به درستی انجام نشد");
                }
                MyUserControl.WageUpdate(wage, newWage);
                GlobalClass.statusBar.SetSuccessfulMessage(string.Format("کارمزد بیمه نامه '{0}' با سررسید '{1}' با موفقیت ویرایش شد.", wage.InsID, wage.MtDate));
                // Tells a caller using ShowDialog that a change was saved; closing any other way
                // leaves the default result.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnClearRecDate_Click(object sender, EventArgs e)
        {
            txtRecDate.Clear();
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.gbWage = new RadGroupBox();
            this.radLabel1 = new RadLabel();
            this.txtFullName = new TextBox();
            this.radLabel2 = new RadLabel();
            this.txtInsID = new TextBox();
            this.radLabel3 = new RadLabel();
            this.txtMatDate = new TextBox();
            this.radLabel4 = new RadLabel();
            this.txtWage = new TextBox();
            this.radLabel5 = new RadLabel();
            this.txtAgentName = new TextBox();
            this.radLabel6 = new RadLabel();
            this.txtRecDate = new MyMaskedTextBox();
            this.btnSave = new MyButton();
            this.btnClearRecDate = new MyButton();
            this.btnExit = new MyButton();
            this.gbWage.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbWage
            // 
            this.gbWage.Controls.Add(this.radLabel1);
            this.gbWage.Controls.Add(this.txtFullName);
            this.gbWage.Controls.Add(this.radLabel2);
            this.gbWage.Controls.Add(this.txtInsID);
            this.gbWage.Controls.Add(this.radLabel3);
            this.gbWage.Controls.Add(this.txtMatDate);
            this.gbWage.Controls.Add(this.radLabel4);
            this.gbWage.Controls.Add(this.txtWage);
            this.gbWage.Controls.Add(this.radLabel5);
            this.gbWage.Controls.Add(this.txtAgentName);
            this.gbWage.Controls.Add(this.radLabel6);
            this.gbWage.Controls.Add(this.txtRecDate);
            this.gbWage.Controls.Add(this.btnSave);
            this.gbWage.Controls.Add(this.btnClearRecDate);
            this.gbWage.Controls.Add(this.btnExit);
            this.gbWage.Dock = DockStyle.Fill;
            this.gbWage.HeaderText = "کارمزد";
            this.gbWage.Name = "gbWage";
            this.gbWage.RightToLeft = RightToLeft.Yes;
            this.gbWage.Size = new Size(370, 320);
            this.gbWage.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new Point(240, 30);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(120, 26);
            this.radLabel1.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel1.Text = "بیمه گذار :";
            // 
            // txtFullName
            // 
            this.txtFullName.Location = new Point(20, 30);
            this.txtFullName.Name = "txtFullName";
            this.txtFullName.ReadOnly = true;
            this.txtFullName.Size = new Size(215, 30);
            this.txtFullName.TabStop = false;
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new Point(240, 68);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new Size(120, 26);
            this.radLabel2.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel2.Text = "شماره بیمه نامه :";
            // 
            // txtInsID
            // 
            this.txtInsID.Location = new Point(20, 68);
            this.txtInsID.Name = "txtInsID";
            this.txtInsID.ReadOnly = true;
            this.txtInsID.Size = new Size(215, 30);
            this.txtInsID.TabStop = false;
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new Point(240, 106);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new Size(120, 26);
            this.radLabel3.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel3.Text = "تاریخ سررسید :";
            // 
            // txtMatDate
            // 
            this.txtMatDate.Location = new Point(20, 106);
            this.txtMatDate.Name = "txtMatDate";
            this.txtMatDate.ReadOnly = true;
            this.txtMatDate.Size = new Size(215, 30);
            this.txtMatDate.TabStop = false;
            // 
            // radLabel4
            // 
            this.radLabel4.AutoSize = false;
            this.radLabel4.Location = new Point(240, 144);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.Size = new Size(120, 26);
            this.radLabel4.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel4.Text = "کارمزد :";
            // 
            // txtWage
            // 
            this.txtWage.Location = new Point(20, 144);
            this.txtWage.Name = "txtWage";
            this.txtWage.ReadOnly = true;
            this.txtWage.Size = new Size(215, 30);
            this.txtWage.TabStop = false;
            // 
            // radLabel5
            // 
            this.radLabel5.AutoSize = false;
            this.radLabel5.Location = new Point(240, 182);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.Size = new Size(120, 26);
            this.radLabel5.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel5.Text = "نماینده فروش :";
            // 
            // txtAgentName
            // 
            this.txtAgentName.Location = new Point(20, 182);
            this.txtAgentName.Name = "txtAgentName";
            this.txtAgentName.ReadOnly = true;
            this.txtAgentName.Size = new Size(215, 30);
            this.txtAgentName.TabStop = false;
            // 
            // radLabel6
            // 
            this.radLabel6.AutoSize = false;
            this.radLabel6.Location = new Point(240, 220);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.Size = new Size(120, 26);
            this.radLabel6.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel6.Text = "تاریخ وصول :";
            // 
            // txtRecDate
            // 
            this.txtRecDate.Location = new Point(105, 220);
            this.txtRecDate.Mask = "0000/00/00";
            this.txtRecDate.Name = "txtRecDate";
            this.txtRecDate.Size = new Size(130, 30);
            this.txtRecDate.TabIndex = 0;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(255, 265);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(95, 30);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnClearRecDate
            // 
            this.btnClearRecDate.Location = new Point(100, 265);
            this.btnClearRecDate.Name = "btnClearRecDate";
            this.btnClearRecDate.Size = new Size(150, 30);
            this.btnClearRecDate.TabIndex = 2;
            this.btnClearRecDate.Text = "حذف تاریخ وصول";
            this.btnClearRecDate.Click += new EventHandler(this.btnClearRecDate_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(10, 265);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(85, 30);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // EditWage
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(370, 320);
            this.Controls.Add(this.gbWage);
            this.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditWage";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ویرایش کارمزد";
            this.Load += new EventHandler(this.EditWage_Load);
            this.gbWage.ResumeLayout(false);
            this.gbWage.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
