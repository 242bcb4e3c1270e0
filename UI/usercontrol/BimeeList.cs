/*
 * Keeps an in-memory list of insured-property policy rows, loaded on Load, and shows it in a
 * read-only grid that is rebound through ShowList after every change. The add, edit and send-SMS
 * buttons open dialogs that receive this control and call back into AddBimee or EditBimee. Delete
 * removes the row from the database and from the list directly. Lookup combo columns turn stored
 * IDs into names, so their sources must be set before rows are bound. Every handler reports
 * failures on the shared status bar instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using DATA;

namespace UI.usercontrol
{
    /// <summary>
    /// فهرست بیمه شدگان اموال: افزودن، ویرایش، حذف و ارسال پیامک
    /// </summary>
    public partial class BimeeList : UserControl
    {
        /// <summary>
        /// Master copy of the rows; the grid only ever sees a snapshot of it built by ShowList.
        /// </summary>
        List<BimeeShodeDATA_tb> bimees = new List<BimeeShodeDATA_tb>();
        public BimeeList()
        {
            InitializeComponent();
        }

        #region Method

        /// <summary>
        /// Appends the row handed over by the dialog and rebinds, so the row count grows by one.
        /// </summary>
        public void AddBimee(BimeeShodeDATA_tb newBimee)
        {
            bimees.Add(newBimee);
            ShowList();
        }

        /// <summary>
        /// The edited row replaces the old object, so its Persian date texts are built anew.
        /// </summary>
        public void EditBimee(BimeeShodeDATA_tb oldBimee, BimeeShodeDATA_tb editBimee)
        {
            // oldBimee must be an element of bimees; if IndexOf finds none it returns -1 and the
            // indexer throws.
            bimees[bimees.IndexOf(oldBimee)] = editBimee;
            ShowList();
        }

        public void DeleteBimee(BimeeShodeDATA_tb deleteBimee)
        {
            // The database row is removed first, so a DAL failure leaves the list untouched. The
            // grid is not rebound here; the caller does that with ShowList.
            DAL.BimeeShodeDAL.DeleteBimeeShode(deleteBimee.IDAutonum);
            bimees.Remove(deleteBimee);
        }

        void ShowList()
        {
            // ToList copies the list, so later changes to bimees do not reach the grid until the
            // next ShowList call.
            gvBimee.DataSource = new SortableBindingList.MySortableBindingList<BimeeShodeDATA_tb>(bimees.ToList());
            // The handler is called directly so the row-count label matches the new binding right
            // away.
            gvBimee_DataBindingComplete(null, null);
        }

        #endregion

        #region Event

        private void BimeeList_Load(object sender, EventArgs e)
        {
            try
            {
                this.Dock = DockStyle.Fill;
                // Turning off column generation keeps only the designer columns, each bound by its
                // DataPropertyName.
                gvBimee.AutoGenerateColumns = false;
                gvBimee.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                try
                {
                    // Any failure in these four loads is replaced by one generic message, which
                    // the outer catch shows; ShowList is then skipped and the grid stays unbound.
                    colContact.DataSource = DAL.MokhatabDAL.GetAllMokhatab();
                    colBimee.DataSource = DAL.BimeeDAL.GetAllBimee();
                    colStateCost.DataSource = DAL.StateCostDAL.GetAllStateCost();
                    bimees = DAL.BimeeShodeDAL.GetAllBimeeShode();
                }
                catch
                {
                    throw new Exception("بارگذاری اطلاعات بیمه شدگان اموال انجام نشد.");
                }
                ShowList();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        public void btnAddBimee_Click(object sender, EventArgs e)
        {
            try
            {
                new BimeeForm(this).ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        public void btnEditBimee_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid ends here with a message; when rows are present, SelectedRows[0]
                // is the single full-row selection.
                if (gvBimee.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ویرایش وجود ندارد.");
                    return;
                }
                var FocusElement = gvBimee.SelectedRows[0].DataBoundItem as BimeeShodeDATA_tb;
                var editBimee = new BimeeForm(this, FocusElement);
                editBimee.Text = "ویرایش بیمه اموال";
                editBimee.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        public void btnDeleteBimee_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvBimee.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای حذف وجود ندارد.");
                    return;
                }
                // Only a Yes answer deletes. st is read from the selected row before the grid is
                // rebound, and the same object is still used for the success message afterwards.
                if (RadMessageBox.Show("آیا از حذف این بیمه نامه مطمئن هستید؟", Message.TitleWarning, MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                {
                    BimeeShodeDATA_tb st = gvBimee.SelectedRows[0].DataBoundItem as BimeeShodeDATA_tb;
                    DeleteBimee(st);
                    ShowList();
                    GlobalClass.statusBar.SetSuccessfulMessage(string.Format("بیمه نامه شماره '{0}' با موفقیت حذف شد.", st.BimeeShodeID));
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
                if (gvBimee.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ارسال پیامک وجود ندارد.");
                    return;
                }
                // The policy of the selected row is passed to the SMS timer dialog together with
                // this control.
                BimeeShodeDATA_tb policy = gvBimee.SelectedRows[0].DataBoundItem as BimeeShodeDATA_tb;
                new AddTimerSms(this, policy).ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void gvBimee_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex below zero is the header row, and a disabled edit button also blocks
            // double-click editing.
            if (e.RowIndex < 0 || !btnEditBimee.Enabled) return;
            btnEditBimee_Click(null, null);
        }

        private void gvBimee_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            lblCount.Text = "تعداد سطرها :" + gvBimee.RowCount;
        }

        #endregion
    }
}
