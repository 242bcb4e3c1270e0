/*
 * Shows the stored occasion SMS templates in a grid and lets the user add, edit, delete, filter
 * and pick one. The constructor used decides the mode: with an AddTimerSms caller, a TimerSms
 * control is hosted on the send page; otherwise that page is removed, and a Mokhatab caller may be
 * kept. Load reads every template into Smsdefaults, binds the grid to it, and runs again after
 * each add or edit dialog closes. Search filters that in-memory list and binds the grid to a new
 * list of the matches.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using DATA;
using BIZ;
using DAL;
using System.Xml.Linq;
using System.Data.OleDb;

namespace UI.form
{
    public partial class SMSDefault_fm : Telerik.WinControls.UI.RadForm
    {
        private Telerik.WinControls.UI.RadPageViewPage tbSmsDefault;
        private System.Windows.Forms.Panel panel1;
        private Telerik.WinControls.UI.RadGroupBox gbSmsDefault;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.DataGridView gvSmsDefault;
        private System.Windows.Forms.Panel panel3;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private UI.usercontrol.MyTextBox txtSmsID;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.Panel panel5;
        private UI.usercontrol.MyTextBox txttitleSms;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private System.Windows.Forms.Panel panel6;
        private UI.usercontrol.MyTextBox txtTextSms;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private UI.usercontrol.MyButton btnCleangroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        public Telerik.WinControls.UI.RadPageView rpvDefaultSms;
        public Telerik.WinControls.UI.RadPageViewPage tbSendSms;
        public UI.usercontrol.MyButton btnselect;
        public UI.usercontrol.MyButton btnAddSms;
        public UI.usercontrol.MyButton btnDeleteSms;
        public UI.usercontrol.MyButton btnEditSms;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Replaced by a fresh list on every load. The Add, Edit and Delete methods change
        /// whichever list is held at that moment.
        /// </summary>
        List<SmsDefaultDATA> Smsdefaults = new List<SmsDefaultDATA>();
        BindingSource smssource = new BindingSource();
        /// <summary>
        /// At most one of contex and contexPerson is set, by the constructor. btnselect_Click
        /// checks contex first, then contexPerson, and falls back to editing when both are null.
        /// </summary>
        AddTimerSms contex = null;
        Mokhatab contexPerson = null;
        public SMSDefault_fm()
        {
            InitializeComponent();
            // Only the constructor that takes an AddTimerSms caller keeps the send page; here it
            // is dropped and just the list page remains.
            rpvDefaultSms.Pages.Remove(tbSendSms);
        }

        public SMSDefault_fm(Mokhatab contexPerson)
        {
            InitializeComponent();
            rpvDefaultSms.Pages.Remove(tbSendSms);
            this.contexPerson = contexPerson;
        }
        public SMSDefault_fm(AddTimerSms frm)
        {
            InitializeComponent();
            // TimerSms is given both the calling form and this form, then fills the send page.
            TimerSms forme = new TimerSms(frm, this);
            forme.Dock = DockStyle.Fill;
            tbSendSms.Controls.Add(forme);
            contex = frm;
        }
        #region متد های اصلی فرم
        /// <summary>
        ///  با این متد پیامک مناسبتی جدید به لیست اضافه می شود.
        /// </summary>
        /// <param name="newsmsDefault"></param>
        public void AddSMSDefault(SmsDefaultDATA newsmsDefault)
        {
            // Only the in-memory list changes here. Unlike DeleteSmsDefault, nothing is written
            // through the data layer.
            Smsdefaults.Add(newsmsDefault);
            smssource.ResetBindings(false);
        }

        /// <summary>
        /// با این متد پیامک مناسبتی انتخاب شده ویرایش می شود
        /// </summary>
        /// <param name="editSmsDefault"></param>
        public void EditSmsDefault(SmsDefaultDATA editSmsDefault)
        {
            // The argument is not looked up in the list. The grid's selected row is taken as the
            // target, and its bound object is updated in place with copy, so its reference stays
            // the same. With no selected row this index throws.
            SmsDefaultDATA item = gvSmsDefault.SelectedRows[0].DataBoundItem as SmsDefaultDATA;
            item.copy(editSmsDefault);
            smssource.ResetBindings(false);
        }

        /// <summary>
        /// با این متد پیامک مناسبتی حذف می شوند.
        /// </summary>
        /// <param name="deleteSmsDefault"></param>
        public void DeleteSmsDefault(SmsDefaultDATA deleteSmsDefault)
        {
            // The database row is deleted by SmsID before the list entry is removed. If the data
            // layer throws, the list and grid stay unchanged and the caller's catch reports the
            // error.
            SmsDefaultDAL.DeleteSmsdefault(deleteSmsDefault.SmsID);
            Smsdefaults.Remove(deleteSmsDefault);
            smssource.ResetBindings(false);
        }
        #endregion

        #region رویداد های فرم

        /// <summary>
        /// وقتی فرم شروع به بارگزاری می کند تمام پیامک های مناسبتی از بانک اطلاعاتی خوانده شده و در گرید نمایش داده می شوند
        /// </summary>
        private void SMSDefault_fm_Load(object sender, EventArgs e)
        {
            try
            {
                // Each call swaps in a new list, and both the binding source and the grid are
                // pointed at it. Any search filter shown before is replaced by the full set.
                Smsdefaults = SmsDefaultDAL.GetAllSmsDefault();
                smssource.DataSource = Smsdefaults;
                gvSmsDefault.DataSource = Smsdefaults;
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }


        private void gvSmsDefault_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only errors on cells holding DBNull are cancelled. Other data errors keep the grid's
            // default handling.
            if (gvSmsDefault.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }


        private void btnAddSms_Click(object sender, EventArgs e)
        {
            try
            {
                SmsOccasion_fm frm = new SmsOccasion_fm(this);
                frm.ShowDialog();
                // The templates are reread from the database after the dialog closes, whatever
                // result the dialog returned.
                SMSDefault_fm_Load(null, null);

            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);


            }
        }
        #endregion

        private void btnselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvSmsDefault.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای انتخاب وجود ندارد.");
                    return;

                }
                // The object behind the first selected row is passed on. The form closes only when
                // a caller received it.
                SmsDefaultDATA smsdefault = gvSmsDefault.SelectedRows[0].DataBoundItem as SmsDefaultDATA;
                if (contex != null)
                {
                    contex.AddSmsOccassion(smsdefault);
                    this.Close();
                }
                else if (contexPerson != null)
                {
                    contexPerson.AddSmsOccassion(smsdefault);
                    this.Close();
                }
                else
                {
                    btnEditSms_Click(null, null);
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);

            }
        }

        private void gvSmsDefault_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Row index -1 is the header row, so header double-clicks are ignored.
                if (gvSmsDefault.Rows.Count == 0 || e.RowIndex < 0) return;
                // Double-clicking a row does the same as the select button, including opening the
                // edit dialog when no calling form was given.
                btnselect_Click(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void Search()
        {
            try
            {
                // The ID prefix filter always applies, and an empty ID box matches every item,
                // since any string starts with the empty string. For example, typing 12 keeps IDs
                // 12, 120 and 1234. Title and message use substring matching on the trimmed text,
                // and the checks before them test the untrimmed text.
                IEnumerable<SmsDefaultDATA> searchitem = Smsdefaults.Where(w => w.SmsID.ToString().StartsWith(txtSmsID.Text.Trim()));
                if (!string.IsNullOrEmpty(txttitleSms.Text))
                    searchitem = searchitem.Where(w => w.Title.Contains(txttitleSms.Text.Trim()));

                if (!string.IsNullOrEmpty(txtTextSms.Text))
                    searchitem = searchitem.Where(w => w.Message.Contains(txtTextSms.Text.Trim()));


                if (searchitem == null)
                    gvSmsDefault.DataSource = smssource;
                else
                    gvSmsDefault.DataSource = searchitem.ToList();

            }
            catch (Exception)
            {

                // Any failure while filtering is shown as this fixed message instead of the
                // exception text.
                GlobalClass.statusBar.SetFailedMessage("عملیات جستجو انجام نشد.");
            }
        }

        /// <summary>
        /// Each change in any of the three boxes runs a full filter over the whole list.
        /// </summary>
        private void txtSmsID_TextChanged(object sender, EventArgs e)
        {
            Search();

        }

        private void txttitleSms_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtTextSms_TextChanged(object sender, EventArgs e)
        {
            Search();

        }

        private void btnCleangroup_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing each box raises its TextChanged, so Search runs three times. The last
                // run, with all boxes empty, shows every template again.
                txtSmsID.Clear();
                txtTextSms.Clear();
                txttitleSms.Clear();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void txtSmsID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digit keys and Backspace get through, so typed input keeps the ID filter
            // numeric.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back)
                e.Handled = true;
        }

        private void SMSDefault_fm_KeyDown(object sender, KeyEventArgs e)
        {
            // F1 to F4 map to add, edit, delete and clear. Each key is checked on its own.
            if (e.KeyCode == Keys.F1)
            {
                btnAddSms_Click(null, null);
            }
            if (e.KeyCode == Keys.F2)
            {
                btnEditSms_Click(null, null);
            }
            if (e.KeyCode == Keys.F3)
            {
                btnDeleteSms_Click(null, null);
            }
            if (e.KeyCode == Keys.F4)
            {
                btnCleangroup_Click(null, null);
            }
        }

        private void btnEditSms_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvSmsDefault.Rows.Count == 0)
                {
                    // This is caught below, so the message ends up in the status bar.
                    throw new Exception("سطری برای ویرایش اطلاعات وجود ندارد");
                }
                SmsDefaultDATA smsitem = gvSmsDefault.SelectedRows[0].DataBoundItem as SmsDefaultDATA;
                // The edit dialog is given this form and the selected item; EditSmsDefault above
                // updates the selected row's object.
                SmsOccasion_fm editform = new SmsOccasion_fm(this, smsitem);
                editform.Text = "ویراش پیامک مناسباتی";
                editform.ShowDialog();
                // The list is reloaded from the database after the edit dialog closes.
                SMSDefault_fm_Load(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnDeleteSms_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvSmsDefault.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای حذف  اطلاعات وجود ندارد.");
                    return;
                }

                // The delete runs only when the user answers Yes.
                if (RadMessageBox.Show(Message.DeleteSmsdefault, Message.TitleWarning, MessageBoxButtons.YesNo, RadMessageIcon.Question)
                    == System.Windows.Forms.DialogResult.Yes)
                {
                    // The item is read after confirmation, from the row selected at that moment.
                    SmsDefaultDATA item = gvSmsDefault.SelectedRows[0].DataBoundItem as SmsDefaultDATA;
                    DeleteSmsDefault(item);
                    // Search runs again so the grid shows the current filter applied to the list
                    // without the deleted item.
                    Search();
                    // The success message uses the removed item's SmsID, which the object still
                    // holds.
                    GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک شماره '{0}' با موفقیت حذف شد.", item.SmsID));
                }

            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // The designer's components container is released only on an explicit dispose, not
            // from a finalizer.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
