/*
 * Lets the user choose SMS recipients from all contacts, either by ticking them one at a time or
 * by ticking every member of a chosen group at once. The constructor stores the calling
 * AddTimerSms form and the recipients already chosen. Load fills the checked list and the group
 * combo box. OK hands the ticked items back through AddSmsMokhatab and then closes. The contacts
 * list and chkContacts.Items hold the same items in the same order, and the group button relies on
 * that when it ticks rows by index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DATA;
using DAL;

namespace UI
{
    /// <summary>
    /// انتخاب مخاطبین پیامک: از لیست مخاطبین یا با افزودن اعضای یک گروه
    /// </summary>
    public partial class AddMokhatabGroup : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// Receives the final selection in btnOK_Click.
        /// </summary>
        AddTimerSms contex = null;
        /// <summary>
        /// Must not be null, because Load calls FirstOrDefault and Any on it.
        /// </summary>
        List<MokhatabDATA> current = null;
        /// <summary>
        /// Runs parallel to chkContacts.Items, so index i names the same contact in both.
        /// </summary>
        List<MokhatabDATA> contacts = new List<MokhatabDATA>();

        public AddMokhatabGroup(AddTimerSms contex, List<MokhatabDATA> current)
        {
            InitializeComponent();
            this.contex = contex;
            this.current = current;
        }

        private void AddMokhatabGroup_Load(object sender, EventArgs e)
        {
            try
            {
                // A contact already chosen keeps its object, so AddTimerSms finds it unchanged
                // when it compares the old and the new recipients.
                contacts = (from m in MokhatabDAL.GetAllMokhatab()
                            select current.FirstOrDefault(c => c.mokhatabID == m.mokhatabID) ?? m).ToList();
                // Clearing first keeps the indexes aligned with contacts if Load runs more than
                // once.
                chkContacts.Items.Clear();
                foreach (MokhatabDATA item in contacts)
                    chkContacts.Items.Add(item, current.Any(c => c.mokhatabID == item.mokhatabID));
                cboGroup.DataSource = GroupDAL.GetAllGroup();
                cboGroup.DisplayMember = "titleGroup";
                // SelectedValue then yields the groupID that btnAddGroup_Click passes to
                // AzayeGroupDAL.
                cboGroup.ValueMember = "groupID";
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnAddGroup_Click(object sender, EventArgs e)
        {
            try
            {
                // The index is -1 when the combo box holds no groups, since the DropDownList style
                // allows no typed text.
                if (cboGroup.SelectedIndex == -1)
                {
                    GlobalClass.statusBar.SetFailedMessage("گروهی انتخاب نشده است.");
                    return;
                }
                // Ticks are only added, never cleared. If contact 5 was ticked by hand and the
                // group holds 2 and 9, then 2, 5 and 9 end up ticked. Members missing from
                // contacts are skipped.
                List<int> members = AzayeGroupDAL.GetAllAzayeGroup(Convert.ToInt32(cboGroup.SelectedValue)).Select(s => s.ContactID).ToList();
                for (int i = 0; i < contacts.Count; i++)
                    if (members.Contains(contacts[i].mokhatabID))
                        chkContacts.SetItemChecked(i, true);
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The cast holds because Load adds only MokhatabDATA items. Close is reached only
                // if this call returns; on an exception the form stays open and shows the message.
                contex.AddSmsMokhatab(chkContacts.CheckedItems.Cast<MokhatabDATA>().ToList());
                Close();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            // The Escape key also runs this handler, through CancelButton. It closes without
            // calling contex.
            Close();
        }
    }
}
