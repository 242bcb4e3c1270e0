/*
 * Lets the user pick a payment method and edit its delayed-payment SMS settings: whether the SMS
 * is enabled, how many days late a payment must be, and the message text. Load reads every setting
 * once into smsPayDelays and binds the combo to the payment methods. Each selection change looks
 * up the matching cached setting and copies it into the controls. Save builds a new record from
 * the controls, writes it through SmsPayDelayDAL, and only after that brings the cached entry in
 * line. Failures are reported on the shared status bar, and a failed save leaves the form open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using DATA;
using DAL;
using UI.usercontrol;

namespace UI.Forms
{
    /// <summary>
    /// تنظیم پیامک تاخیر پرداخت برای هر روش پرداخت
    /// </summary>
    public class SetSmsPayDelay_fm : RadForm
    {
        /// <summary>
        /// Stays null if Load fails before GetAllSmsPayDelay returns; SelectedSmsPayDelay then
        /// returns null, so the selection and save handlers do nothing or report no selection.
        /// </summary>
        List<SmsPayDelayDATA> smsPayDelays = null;
        private RadGroupBox gbSmsPayDelay;
        private RadLabel radLabel1;
        private ComboBox cboPayMethod;
        private RadCheckBox checkEnableSms;
        private RadLabel radLabel2;
        private RadSpinEditor spnDayDelayed;
        private RadLabel radLabel3;
        private MyTextBox txtTextSms;
        public MyButton btnSave;
        private MyButton btnExit;
        private System.ComponentModel.IContainer components = null;

        public SetSmsPayDelay_fm()
        {
            InitializeComponent();
        }

        private void SetSmsPayDelay_fm_Load(object sender, EventArgs e)
        {
            try
            {
                smsPayDelays = SmsPayDelayDAL.GetAllSmsPayDelay();
                var payMethods = PayMethod_DAL.GETAllPayMethod();
                cboPayMethod.DisplayMember = "Title";
                cboPayMethod.ValueMember = "PaymentID";
                // فقط روش هایی که تنظیم پیامک دارند نمایش داده می شوند
                cboPayMethod.DataSource = (from p in payMethods
                                           where smsPayDelays.Any(s => s.PaymentID == p.PaymentID)
                                           select p).ToList();
                // Called directly so the controls show the values of the method selected after
                // binding, instead of waiting for the user to change the selection.
                cboPayMethod_SelectedIndexChanged(null, null);
            }
            catch (Exception)
            {
                GlobalClass.statusBar.SetFailedMessage("تنظیمات پیامک تاخیر پرداخت بارگذاری نشد.");
            }
        }

        private SmsPayDelayDATA SelectedSmsPayDelay()
        {
            // SelectedIndex is -1 when the combo is empty, for example after a failed load. Single
            // needs exactly one setting per PaymentID; none or several would throw.
            if (cboPayMethod.SelectedIndex == -1 || smsPayDelays == null) return null;
            return smsPayDelays.Single(s => s.PaymentID.Equals(Convert.ToInt32(cboPayMethod.SelectedValue)));
        }

        private void cboPayMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            SmsPayDelayDATA smsPayDelay = SelectedSmsPayDelay();
            // With no selection, the controls keep whatever values they already hold.
            if (smsPayDelay == null) return;
            checkEnableSms.Checked = smsPayDelay.EnableSms;
            spnDayDelayed.Value = smsPayDelay.DayDelayed;
            txtTextSms.Text = smsPayDelay.TextSms;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                SmsPayDelayDATA smsPayDelay = SelectedSmsPayDelay();
                if (smsPayDelay == null)
                    throw new Exception("روش پرداخت را انتخاب کنید.");
                // A separate object is built so the cached entry stays unchanged if the write
                // throws. The spinner's decimal is converted to int and the text is trimmed.
                SmsPayDelayDATA edit = new SmsPayDelayDATA(smsPayDelay.PaymentID, checkEnableSms.Checked, Convert.ToInt32(spnDayDelayed.Value), txtTextSms.Text.Trim());
                try
                {
                    SmsPayDelayDAL.EditSmsPayDelay(edit);
                }
                catch (Exception)
                {
                    // The DAL error is replaced by a fixed message, which the outer catch shows.
                    throw new Exception("ذخیره تنظیمات پیامک تاخیر پرداخت انجام نشد.");
                }
                // Reached only after EditSmsPayDelay returned without throwing.
                smsPayDelay.Copy(edit);
                GlobalClass.statusBar.SetSuccessfulMessage(string.Format("تنظیمات پیامک روش پرداخت '{0}' با موفقیت ذخیره شد.", cboPayMethod.Text));
                // A caller using ShowDialog sees OK only after a save; closing through Exit gives
                // Cancel.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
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

        /// <summary>
        /// The combo is a DropDownList, so only bound methods can be chosen. The day spinner's
        /// maximum is 365.
        /// </summary>
        private void InitializeComponent()
        {
            this.gbSmsPayDelay = new RadGroupBox();
            this.radLabel1 = new RadLabel();
            this.cboPayMethod = new ComboBox();
            this.checkEnableSms = new RadCheckBox();
            this.radLabel2 = new RadLabel();
            this.spnDayDelayed = new RadSpinEditor();
            this.radLabel3 = new RadLabel();
            this.txtTextSms = new MyTextBox();
            this.btnSave = new MyButton();
            this.btnExit = new MyButton();
            this.gbSmsPayDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnDayDelayed)).BeginInit();
            this.SuspendLayout();
            // 
            // gbSmsPayDelay
            // 
            this.gbSmsPayDelay.Controls.Add(this.radLabel1);
            this.gbSmsPayDelay.Controls.Add(this.cboPayMethod);
            this.gbSmsPayDelay.Controls.Add(this.checkEnableSms);
            this.gbSmsPayDelay.Controls.Add(this.radLabel2);
            this.gbSmsPayDelay.Controls.Add(this.spnDayDelayed);
            this.gbSmsPayDelay.Controls.Add(this.radLabel3);
            this.gbSmsPayDelay.Controls.Add(this.txtTextSms);
            this.gbSmsPayDelay.Controls.Add(this.btnSave);
            this.gbSmsPayDelay.Controls.Add(this.btnExit);
            this.gbSmsPayDelay.Dock = DockStyle.Fill;
            this.gbSmsPayDelay.HeaderText = "پیامک تاخیر پرداخت";
            this.gbSmsPayDelay.Name = "gbSmsPayDelay";
            this.gbSmsPayDelay.RightToLeft = RightToLeft.Yes;
            this.gbSmsPayDelay.Size = new Size(400, 310);
            this.gbSmsPayDelay.TabIndex = 0;
            // 
            // radLabel1
            // 
            this.radLabel1.AutoSize = false;
            this.radLabel1.Location = new Point(245, 30);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Size = new Size(145, 26);
            this.radLabel1.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel1.Text = "روش پرداخت :";
            // 
            // cboPayMethod
            // 
            this.cboPayMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboPayMethod.Location = new Point(40, 30);
            this.cboPayMethod.Name = "cboPayMethod";
            this.cboPayMethod.RightToLeft = RightToLeft.Yes;
            this.cboPayMethod.Size = new Size(200, 30);
            this.cboPayMethod.TabIndex = 0;
            this.cboPayMethod.SelectedIndexChanged += new EventHandler(this.cboPayMethod_SelectedIndexChanged);
            // 
            // checkEnableSms
            // 
            this.checkEnableSms.Location = new Point(140, 70);
            this.checkEnableSms.Name = "checkEnableSms";
            this.checkEnableSms.RightToLeft = RightToLeft.Yes;
            this.checkEnableSms.Size = new Size(250, 26);
            this.checkEnableSms.TabIndex = 1;
            this.checkEnableSms.Text = "ارسال پیامک تاخیر فعال باشد";
            // 
            // radLabel2
            // 
            this.radLabel2.AutoSize = false;
            this.radLabel2.Location = new Point(295, 108);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Size = new Size(95, 26);
            this.radLabel2.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel2.Text = "روز تاخیر :";
            // 
            // spnDayDelayed
            // 
            this.spnDayDelayed.Location = new Point(190, 108);
            this.spnDayDelayed.Maximum = new decimal(new int[] { 365, 0, 0, 0 });
            this.spnDayDelayed.Name = "spnDayDelayed";
            this.spnDayDelayed.RightToLeft = RightToLeft.No;
            this.spnDayDelayed.Size = new Size(100, 30);
            this.spnDayDelayed.TabIndex = 2;
            // 
            // radLabel3
            // 
            this.radLabel3.AutoSize = false;
            this.radLabel3.Location = new Point(295, 146);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Size = new Size(95, 26);
            this.radLabel3.TextAlignment = ContentAlignment.MiddleRight;
            this.radLabel3.Text = "متن پیامک :";
            // 
            // txtTextSms
            // 
            this.txtTextSms.Location = new Point(20, 146);
            this.txtTextSms.Multiline = true;
            this.txtTextSms.Name = "txtTextSms";
            this.txtTextSms.ScrollBars = ScrollBars.Vertical;
            this.txtTextSms.Size = new Size(270, 100);
            this.txtTextSms.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(190, 260);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(100, 30);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(80, 260);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(100, 30);
            this.btnExit.TabIndex = 5;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new EventHandler(this.btnExit_Click);
            // 
            // SetSmsPayDelay_fm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(400, 310);
            this.Controls.Add(this.gbSmsPayDelay);
            this.Font = new Font("B Mitra", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SetSmsPayDelay_fm";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تنظیم پیامک تاخیر پرداخت";
            this.Load += new EventHandler(this.SetSmsPayDelay_fm_Load);
            this.gbSmsPayDelay.ResumeLayout(false);
            this.gbSmsPayDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spnDayDelayed)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
