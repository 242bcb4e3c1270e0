/*
 * Keeps an in-memory list of contacts loaded from MokhatabDAL and shows a filtered view of it in a
 * read-only grid. Every change goes to the business or data layer first and then to the list,
 * after which Search rebuilds the grid from the list and refreshes the row count. Search runs on
 * load, on each keystroke in either filter box and after add, edit or delete. Adding is capped at
 * LicenseCount contacts, checked both before the dialog opens and again when the contact is
 * stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using DATA;
using BIZ.Classes;

namespace UI.usercontrol
{
    /// <summary>
    /// فهرست مخاطبین: جستجو، افزودن، ویرایش، حذف و ارسال پیامک
    /// </summary>
    public partial class MokhatabList : UserControl
    {
        /// <summary>
        /// Master copy of all contacts; the grid only ever shows a filtered copy built by Search.
        /// </summary>
        List<MokhatabDATA> mokhatabs = new List<MokhatabDATA>();
        /// <summary>
        /// Read once, when the screen is created, as InsurenceLife does.
        /// </summary>
        int LicenseCount = Convert.ToInt32(Setting.Default.License);

        #region Constructors

        /// <summary>
        /// The license value is converted during field initialization, so non-numeric setting text
        /// throws here and the control is never created.
        /// </summary>
        public MokhatabList()
        {
            InitializeComponent();
        }

        #endregion

        #region Method

        /// <summary>
        /// The same capacity check as InsurenceLife.Addmokhatb, then MokhatabBIZ stores the contact.
        /// </summary>
        public void AddMokhatab(MokhatabDATA newMokhatab)
        {
            // Example: with LicenseCount 50 and 50 contacts held, the warning is shown and nothing
            // is stored.
            if (mokhatabs.Count >= LicenseCount)
            {
                GlobalClass.statusBar.SetWarningMessage(string.Format("ظرفیت افزودن مخاطب تا '{0}' نفر فعال سازی شده است.", LicenseCount));
                return;
            }

            // Storing comes before the list update, so if this throws the list and grid stay
            // unchanged.
            MokhatabBIZ.AddMokhatab(newMokhatab);
            mokhatabs.Add(newMokhatab);
            Search();
            GlobalClass.statusBar.SetSuccessfulMessage(string.Format("مخاطب '{0}' با شماره '{1}' با موفقیت ثبت شد.", newMokhatab.fullName, newMokhatab.mokhatabID));
        }

        public void EditMokhatab(MokhatabDATA editMokhatab)
        {
            MokhatabBIZ.EditMokhatab(editMokhatab);
            // Single throws when no contact or more than one contact has this ID. Copying into the
            // existing object keeps the instance in the list rather than replacing it.
            mokhatabs.Single(s => s.mokhatabID.Equals(editMokhatab.mokhatabID)).copy(editMokhatab);
            Search();
            GlobalClass.statusBar.SetSuccessfulMessage(string.Format("مخاطب '{0}' با شماره '{1}' با موفقیت ویرایش شد.", editMokhatab.fullName, editMokhatab.mokhatabID));
        }

        /// <summary>
        /// Does not refresh the grid; the caller must run Search afterwards.
        /// </summary>
        public void DeleteMokhatab(MokhatabDATA deleteMokhatab)
        {
            DAL.MokhatabDAL.DeleteMokhatab(deleteMokhatab.mokhatabID);
            mokhatabs.Remove(deleteMokhatab);
        }

        #endregion

        #region Event

        private void MokhatabList_Load(object sender, EventArgs e)
        {
            try
            {
                this.Dock = DockStyle.Fill;
                // Only the designer columns appear, each bound through its DataPropertyName.
                gvMokhatab.AutoGenerateColumns = false;
                gvMokhatab.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                try
                {
                    mokhatabs = DAL.MokhatabDAL.GetAllMokhatab();
                }
                catch
                {
                    // Replaces the data-layer error with a fixed message and skips Search, so the
                    // list stays empty.
                    throw new Exception("بارگذاری اطلاعات مخاطبین انجام نشد.");
                }
                Search();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        void Search()
        {
            try
            {
                // Filters are applied to the in-memory list; the database is not queried again.
                var result = mokhatabs.AsEnumerable();

                if (!string.IsNullOrEmpty(txtFullName.Text.Trim()))
                    result = result.Where(w => w.fullName.Contains(txtFullName.Text.Trim()));

                if (!string.IsNullOrEmpty(txtMobile.Text.Trim()))
                    result = result.Where(w => w.mobile1.StartsWith(txtMobile.Text.Trim()) || w.mobile2.StartsWith(txtMobile.Text.Trim()));

                gvMokhatab.DataSource = new SortableBindingList.MySortableBindingList<MokhatabDATA>(result.ToList());
                // Called directly so the count label is updated right after every rebind. The
                // handler ignores its arguments, so passing nulls is fine.
                gvMokhatab_DataBindingComplete(null, null);
            }
            catch (Exception)
            {
                // Any error while filtering or binding ends here, and the grid keeps its previous
                // data source.
                GlobalClass.statusBar.SetFailedMessage("عملیات جستجو انجام نشد.");
            }
        }

        private void txtFullName_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtMobile_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtMobile_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace get through; every other typed key is swallowed.
            if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
                e.Handled = true;
        }

        public void btnClean_Click(object sender, EventArgs e)
        {
            // Each Clear raises TextChanged, which runs Search, so the full list returns without
            // an explicit call.
            txtFullName.Clear();
            txtMobile.Clear();
        }

        public void btnAddMokhatab_Click(object sender, EventArgs e)
        {
            try
            {
                // Same capacity rule as AddMokhatab, applied before the dialog opens.
                if (mokhatabs.Count < LicenseCount)
                {
                    new Mokhatab(this).ShowDialog();
                }
                else
                {
                    GlobalClass.statusBar.SetWarningMessage(string.Format("ظرفیت افزودن مخاطب تا '{0}' نفر فعال سازی شده است.", LicenseCount));
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        public void btnEditMokhatab_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvMokhatab.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ویرایش وجود ندارد.");
                    return;
                }
                // If rows exist but none is selected, indexing throws and the catch shows the
                // exception message.
                var FocusElement = gvMokhatab.SelectedRows[0].DataBoundItem as MokhatabDATA;
                var editMokhatab = new Mokhatab(this, FocusElement);
                editMokhatab.Text = "ویرایش مخاطب";
                editMokhatab.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        public void btnDeleteMokhatab_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvMokhatab.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای حذف وجود ندارد.");
                    return;
                }
                if (RadMessageBox.Show("آیا از حذف این مخاطب مطمئن هستید؟", Message.TitleWarning, MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                {
                    MokhatabDATA st = gvMokhatab.SelectedRows[0].DataBoundItem as MokhatabDATA;
                    // The grid's bound object is passed on, and List.Remove then drops the
                    // matching entry from the master list.
                    DeleteMokhatab(st);
                    Search();
                    GlobalClass.statusBar.SetSuccessfulMessage(string.Format("مخاطب '{0}' با شماره '{1}' با موفقیت حذف شد.", st.fullName, st.mokhatabID));
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnSendSms_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvMokhatab.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ارسال پیامک وجود ندارد.");
                    return;
                }
                MokhatabDATA contact = gvMokhatab.SelectedRows[0].DataBoundItem as MokhatabDATA;
                new AddTimerSms(this, contact).ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void gvMokhatab_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index below zero means the header row was clicked. Checking Enabled makes
            // disabling the edit button also block editing by double-click.
            if (e.RowIndex < 0 || !btnEditMokhatab.Enabled) return;
            btnEditMokhatab_Click(null, null);
        }

        private void gvMokhatab_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // RowCount reflects the filtered view, not the size of the master list.
            lblCount.Text = "تعداد سطرها :" + gvMokhatab.RowCount;
        }

        private void gvMokhatab_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only DBNull cell values are cancelled; any other data error keeps the grid's default
            // handling.
            if (gvMokhatab.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }

        #endregion
    }
}
