/*
 * Shows groups in a grid bound to an in-memory list, which is loaded once from the data layer on
 * load and ordered newest first by dtr, and shows the contacts of the selected group in a second
 * grid. Three filter boxes narrow the group grid: each call to Search rebuilds the grid's data
 * source from that list. Add and edit open an AzayeGroup dialog that is given this control.
 * AddGroup and EditGroup are public so changes can be pushed back into the list and the grid
 * refreshed, while DeleteGroup removes a group from the store and from the list. Changes of
 * selection reload the members grid through Detail.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.Enumerations;
using Telerik.WinControls.UI;
using Telerik.WinControls.UI.Localization;
using DATA;
using System.Data.SqlClient;

namespace UI
{
    /// <summary>
    /// به سخت افزار متصل نمی شود
    /// </summary>
    public partial class GroupList : UserControl
    {
        private RadPanel pnlButtonGroup;
        private RadButton btnShow;
        private RadButton btnDeleteGroup;
        private RadButton btnEditGroup;
        private RadButton btnAddGroup;
        private MasterGridViewTemplate gvGroup;
        private RadLabel lblCount;
        private MasterGridViewTemplate gvMembers;
        private SplitContainer splitContainer1;
        private RadPageView radPageView1;
        private RadPageViewPage radPageViewPage1;
        private System.Windows.Forms.Panel panel1;
        private RadGroupBox gbGroups;
        private RadLabel radLabel3;
        private FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel4;
        private usercontrol.MyTextBox txtGroupID;
        private RadLabel radLabel2;
        private System.Windows.Forms.Panel panel2;
        private usercontrol.MyTextBox txtTitleGroup;
        private RadLabel radLabel1;
        private System.Windows.Forms.Panel panel6;
        private usercontrol.MyTextBox txtCommand;
        private RadLabel radLabel6;
        private usercontrol.MyButton btnCleangroup;
        private DataGridView gvGroup1;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridView gvMembers1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Panel panel5;
        private RadLabel lblCount1;
        public usercontrol.MyButton btnAddGroup1;
        public usercontrol.MyButton DeleteGroup1;
        public usercontrol.MyButton myButton2;

        /// <summary>
        /// Master list of the loaded groups. Search filters it, and AddGroup, EditGroup and
        /// DeleteGroup change it in place, so the group grid only ever shows items from this list.
        /// </summary>
        List<GroupDATA> groups = new List<GroupDATA>();
        /// <summary>
        /// Wraps the same list; a ResetBindings call follows each change to the list.
        /// </summary>
        BindingSource groupSource = new BindingSource();

        private System.ComponentModel.IContainer components = null;

        #region Constructors

        public GroupList()
        {
            InitializeComponent();
        }

        #endregion

        #region Method

        /// <summary>
        /// Appends to the master list and reruns Search, so the new group only appears if it
        /// matches the current filters.
        /// </summary>
        public void AddGroup(GroupDATA newGroup)
        {
            groups.Add(newGroup);
            this.groupSource.ResetBindings(false);
            Search();
        }
        public void EditGroup(GroupDATA editGroup)
        {
            // Copies the new values into the group bound to the first selected row, not one looked
            // up by ID, so the selection must still be on the group being edited. The bound item
            // is the same object held in the master list, so the list changes too.
            GroupDATA FocusElement = this.gvGroup1.SelectedRows[0].DataBoundItem as GroupDATA;
            FocusElement.copy(editGroup);
            this.groupSource.ResetBindings(false);
            Search();
        }
        public void DeleteGroup(GroupDATA deleteGroup)
        {
            // The store is deleted first, so if that call throws the list is left unchanged. The
            // grid is not rebound here, so callers run Search afterwards.
            DAL.GroupDAL.DeleteGroup(deleteGroup.groupID);
            groups.Remove(deleteGroup);
            this.groupSource.ResetBindings(false);
        }

        #endregion

        #region Event 

        private void GroupList_Load(object sender, EventArgs e)
        {
            #region Layot and Settings

            try
            {
                this.Dock = DockStyle.Fill;

                gvGroup1.AutoGenerateColumns = false;
                gvMembers1.AutoGenerateColumns = false;

                this.gvGroup1.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                this.gvMembers1.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
                try
                {
                    // Any failure while loading is replaced by a fixed message, which the outer
                    // catch shows in the status bar; the grid then stays unbound.
                    groups = DAL.GroupDAL.GetAllGroup().OrderByDescending(o => o.dtr).ToList();
                }
                catch
                {

                    throw new Exception("بارگذاری اطلاعات گروه انجام نشد.");
                }
                this.groupSource.DataSource = groups;

                // The grid gets a sortable wrapper over the list rather than groupSource, matching
                // what Search builds.
                gvGroup1.DataSource = new SortableBindingList.MySortableBindingList<GroupDATA>(this.groups);
                // Empties the three filter boxes, then loads the members of the initially selected
                // row.
                this.btnCleangroup_Click_1(null, null);
                this.gvGroup1_Click(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
            #endregion
        }

        void Search()
        {
            try
            {
                // An empty ID box matches every group, since every string starts with the empty
                // string. For example, typing 12 keeps groups 12, 120 and 1234 but not 312.
                var result = groups.Where(w => w.groupID.ToString().StartsWith(txtGroupID.Text.Trim()));

                // Title and description filters are case-sensitive substring matches, each applied
                // only when its box is not blank, so the filters combine with AND.
                if (!string.IsNullOrEmpty(txtTitleGroup.Text.Trim()))
                    result = result.Where(w => w.titleGroup.Contains(this.txtTitleGroup.Text.Trim()));

                if (!string.IsNullOrEmpty(txtCommand.Text.Trim()))
                    result = result.Where(w => w.tozihat.Contains(this.txtCommand.Text.Trim()));

                if (result == null) this.gvGroup1.DataSource = this.groupSource;
                else this.gvGroup1.DataSource = new SortableBindingList.MySortableBindingList<GroupDATA>(result.ToList());
            }
            catch (Exception)
            {
                // Any exception while filtering ends here and leaves the grid as it was. One
                // example is a null title or description on a group when that filter is in use.
                GlobalClass.statusBar.SetFailedMessage("عملیات جستجو انجام نشد.");
            }
        }

        private void txtCommand_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtTitleGroup_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        private void txtGroupID_TextChanged(object sender, EventArgs e)
        {
            Search();
        }

        /// <summary>
        /// Loads every contact and the member rows of the group, keeps each contact whose
        /// mokhatabID equals a member's ContactID, and binds them. With no group, the ID -1 is
        /// passed to the data layer. A contact listed twice among the members appears twice,
        /// because Join yields one row per match.
        /// </summary>
        private void Detail(GroupDATA group)
        {
            var Id = group == null ? -1 : group.groupID;
            this.gvMembers1.DataSource = DAL.MokhatabDAL.GetAllMokhatab().Join(DAL.AzayeGroupDAL.GetAllAzayeGroup(Id), p => p.mokhatabID, a => a.ContactID, (p, a) => p).ToList();
        }

        /// <summary>
        /// Does the same as txtGroupID_TextChanged: every text change in a filter box reruns the
        /// whole filter.
        /// </summary>
        private void txtGroupID_TextChanged_1(object sender, EventArgs e)
        {
            Search();

        }

        private void txtTitleGroup_TextChanged_1(object sender, EventArgs e)
        {
            Search();

        }

        private void txtCommand_TextChanged_1(object sender, EventArgs e)
        {
            Search();

        }

        /// <summary>
        /// Public so other code can reset the filters. It only clears the text and does not itself
        /// call Search.
        /// </summary>
        public void btnCleangroup_Click_1(object sender, EventArgs e)
        {
            this.txtGroupID.Clear();
            this.txtTitleGroup.Clear();
            this.txtCommand.Clear();
        }

        public void btnAddGroup1_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is modal, so the count label is updated only after it closes.
                new AzayeGroup(this).ShowDialog();
                this.gvGroup1_DataBindingComplete(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        public void myButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid is reported and ends here, because SelectedRows[0] would fail
                // otherwise.
                if (this.gvGroup1.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای ویرایش وجود ندارد.");
                    return;
                }
                var FocusElement = this.gvGroup1.SelectedRows[0].DataBoundItem as GroupDATA;
                var addAzayeGroup = new AzayeGroup(this, FocusElement);
                addAzayeGroup.Text = "ویراش اعضای گروه";
                addAzayeGroup.ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        public void DeleteGroup1_Click(object sender, EventArgs e)
        {
            #region --- Validation ---

            try
            {
                if (this.gvGroup1.Rows.Count == 0)
                {
                    GlobalClass.statusBar.SetFailedMessage("سطری برای حذف وجود ندارد.");
                    return;
                }
                // Asks for confirmation; any answer other than Yes leaves the group in place.
                if (RadMessageBox.Show(Message.DeleteGroup, Message.TitleWarning, MessageBoxButtons.YesNo, RadMessageIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        // The row is read before DeleteGroup. Search then rebinds the grid,
                        // because DeleteGroup does not.
                        GroupDATA st = this.gvGroup1.SelectedRows[0].DataBoundItem as GroupDATA;
                        DeleteGroup(st);
                        this.Search();


                        GlobalClass.statusBar.SetSuccessfulMessage(string.Format("گروه'{0}' با شماره'{1}' با موفقیت حذف شد.", st.titleGroup, st.groupID));


                        // Refreshes the count label by calling the binding handler directly with
                        // null arguments.
                        this.gvGroup1_DataBindingComplete(null, null);
                    }
                    catch
                    {
                        throw;
                    }

                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
            #endregion
        }

        private void txtGroupID_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Lets only digits and Backspace through, so typed input in the ID filter stays
            // numeric.
            if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == (char)Keys.Back))
                e.Handled = true;
        }

        private void gvGroup1_Click(object sender, EventArgs e)
        {
            try
            {
                if (gvGroup1.Rows.Count == 0) return;
                var FocusElement = this.gvGroup1.SelectedRows[0].DataBoundItem as GroupDATA;
                this.Detail(FocusElement);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }

        }
        private void gvGroup1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Counts the rows the grid shows after filtering, not the size of the master list.
            lblCount1.Text = "تعداد سطرها :" + this.gvGroup1.RowCount;
        }

        private void gvGroup1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                // A user without the edit right (its button disabled) may not edit by double-click either.
                if (this.gvGroup1.Rows.Count == 0 || !this.myButton2.Enabled) return;
                // Reuses the edit button's handler, including its empty-grid check and error
                // reporting.
                this.myButton2_Click(null, null);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void gvGroup1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only cells holding DBNull are cancelled; any other binding error keeps the grid's
            // default handling.
            if (gvGroup1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }
        private void gvMembers1_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            if (gvMembers1.Rows[e.RowIndex].Cells[e.ColumnIndex].Value == DBNull.Value)
            {
                e.Cancel = true;
            }
        }
        private void gvGroup1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.gvGroup1.Rows.Count == 0) return;
                // Uses CurrentRow, unlike the click handler, which uses the first selected row.
                // Any exception while loading members is ignored here.
                var FocusElement = this.gvGroup1.CurrentRow.DataBoundItem as GroupDATA;
                this.Detail(FocusElement);
            }
            catch (Exception)
            {

            }
        }
        #endregion

        /// <summary>
        /// Disposes the designer's component container only on an explicit dispose, then lets the
        /// base control release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Supplies Persian text for two grouping-panel strings of the Telerik grid and returns an
        /// empty string for every other ID.
        /// </summary>
        public class PersianGridLocalizationProvider : RadGridLocalizationProvider
        {
            public override string GetLocalizedString(string id)
            {
                switch (id)
                {
                    case "GroupingPanelDefaultMessage": return "برای گروه بندی ستون مورد نظر را اینجا رها کنید.";
                    case "GroupingPanelHeader": return "گروه بندی بر اساس :";
                    default: return string.Empty;
                }
            }
        }
    }
}
