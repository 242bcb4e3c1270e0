/*
 * Creates or edits one default SMS record (title, message text and comment) for the list form that
 * opened it. The constructor that was called sets the mode: a null smsDefault means add, anything
 * else means edit. Saving writes through the business layer first and only then updates the owning
 * list form and the status bar, so a thrown error leaves the list untouched and the dialog open.
 */
using System;
using System.Windows.Forms;
using DATA;
using DAL;
using BIZ.Classes;

namespace UI.form
{
    /// <summary>
    /// افزودن و ویرایش یک پیامک مناسبتی
    /// </summary>
    public partial class SmsOccasion_fm : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Owning list form; both branches of save call back into it, so it must not be null.
        /// </summary>
        SMSDefault_fm contex = null;
        SmsDefaultDATA smsDefault = null;

        public SmsOccasion_fm(SMSDefault_fm contex)
        {
            InitializeComponent();
            this.contex = contex;
        }

        public SmsOccasion_fm(SMSDefault_fm contex, SmsDefaultDATA smsDefault)
        {
            InitializeComponent();
            this.contex = contex;
            this.smsDefault = smsDefault;
            txtTitle.Text = smsDefault.Title;
            txtMessage.Text = smsDefault.Message;
            txtComment.Text = smsDefault.Comment;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (smsDefault == null)
                {
                    // The new id is one more than the current maximum, e.g. a maximum of 7 gives
                    // 8.
                    SmsDefaultDATA newSms = new SmsDefaultDATA(SmsDefaultDAL.GetMaxId() + 1, txtTitle.Text.Trim(),
                        txtMessage.Text.Trim(), txtComment.Text.Trim());
                    SmsDefaultBIZ.AddsmsDefault(newSms);
                    contex.AddSMSDefault(newSms);
                    GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک شماره '{0}' با عنوان '{1}' با موفقیت ثبت شد.", newSms.SmsID, newSms.Title));
                }
                else
                {
                    SmsDefaultDATA editSms = new SmsDefaultDATA(smsDefault.SmsID, txtTitle.Text.Trim(),
                        txtMessage.Text.Trim(), txtComment.Text.Trim());
                    SmsDefaultBIZ.EditsmsDefault(editSms);
                    contex.EditSmsDefault(editSms);
                    GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک شماره '{0}' با عنوان '{1}' با موفقیت ویرایش شد.", editSms.SmsID, editSms.Title));
                }
                // Reached only when the write and the list update both succeeded; a failure skips
                // it and keeps the typed text for another try.
                Close();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
