/*
 * Creates a contact group or edits an existing one, together with its members. The one-argument
 * constructor opens the form for a new group, and the two-argument one sets group for editing. In
 * edit mode, Load fills the title and description, ticks the current members and records their IDs
 * in oldMembers. Save writes the group first, then its membership through TransactionGoupBIZ, then
 * tells the owning GroupList, and closes only if every step succeeded. When editing, only the
 * difference between oldMembers and the ticked IDs is passed on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using BIZ.Classes;
using DAL;
using DATA;

namespace UI
{
    /// <summary>
    /// افزودن و ویرایش گروه و اعضای آن
    /// </summary>
    public partial class AzayeGroup : RadForm
    {
        /// <summary>
        /// The owning list, which is told about the saved group so its grid can update.
        /// </summary>
        GroupList contex;
        /// <summary>
        /// Null means add mode; only the second constructor sets it.
        /// </summary>
        GroupDATA group;
        /// <summary>
        /// Member IDs as they stood when the form loaded; the list stays empty in add mode.
        /// </summary>
        List<int> oldMembers = new List<int>();

        public AzayeGroup(GroupList contex)
        {
            InitializeComponent();
            this.contex = contex;
        }

        public AzayeGroup(GroupList contex, GroupDATA group)
            : this(contex)
        {
            this.group = group;
        }

        private void AzayeGroup_Load(object sender, EventArgs e)
        {
            try
            {
                // DisplayMember is set before items are added so that each row shows fullName.
                clbMembers.DisplayMember = "fullName";
                foreach (MokhatabDATA mokhatab in MokhatabDAL.GetAllMokhatab())
                    clbMembers.Items.Add(mokhatab);

                if (group != null)
                {
                    txtTitleGroup.Text = group.titleGroup;
                    txtComment.Text = group.tozihat;
                    // For a group whose members are contacts 4 and 8, this holds {4, 8}, and the
                    // loop below ticks those two rows.
                    oldMembers = AzayeGroupDAL.GetAllAzayeGroup(group.groupID).Select(s => s.ContactID).ToList();
                    for (int i = 0; i < clbMembers.Items.Count; i++)
                        if (oldMembers.Contains(((MokhatabDATA)clbMembers.Items[i]).mokhatabID))
                            clbMembers.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // The IDs of the rows ticked at save time.
                List<int> members = clbMembers.CheckedItems.Cast<MokhatabDATA>().Select(s => s.mokhatabID).ToList();
                if (group == null)
                {
                    // The new ID is one more than GetMaxId returns, and the registration time is
                    // now. The title and description are trimmed.
                    GroupDATA newGroup = new GroupDATA(GroupDAL.GetMaxId() + 1, txtTitleGroup.Text.Trim(), txtComment.Text.Trim(), DateTime.Now);
                    GroupBIZ.Addgroup(newGroup);
                    // The group row is added before its members are written.
                    TransactionGoupBIZ.transactionAdd(newGroup, members);
                    contex.AddGroup(newGroup);
                    GlobalClass.statusBar.SetSuccessfulMessage(string.Format("گروه '{0}' با شماره '{1}' با موفقیت ثبت شد.", newGroup.titleGroup, newGroup.groupID));
                }
                else
                {
                    // Keeps the original ID and registration date; only the title and description
                    // come from the form.
                    GroupDATA editGroup = new GroupDATA(group.groupID, txtTitleGroup.Text.Trim(), txtComment.Text.Trim(), group.DateTimeRegister);
                    GroupBIZ.EditGroup(editGroup);
                    // With oldMembers {1,2,3} and ticked {2,3,4}, members to remove are {1} and
                    // members to add are {4}. Unchanged members 2 and 3 appear in neither list.
                    TransactionGoupBIZ.transactionEdit(editGroup, editGroup.groupID, oldMembers.Except(members).ToList(), members.Except(oldMembers).ToList());
                    contex.EditGroup(editGroup);
                    GlobalClass.statusBar.SetSuccessfulMessage(string.Format("گروه '{0}' با شماره '{1}' با موفقیت ویرایش شد.", editGroup.titleGroup, editGroup.groupID));
                }
                // Reached only when every call above returns; on an exception the form stays open
                // with the message on the status bar.
                this.Close();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // Closes without saving anything or notifying contex.
            this.Close();
        }
    }
}
