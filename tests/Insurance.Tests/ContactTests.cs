/*
 * Exercises the contact list, the contact dialog and the property policy screens through their
 * real forms, checking results against a freshly reset database. Each test calls Start, which
 * resets the database, logs in, sets the contact capacity and returns a shown main window; the
 * using block disposes it. Modal dialogs run through Ui.WithDialog, which performs the opening
 * action and hands the dialog to a callback; its result is false when no dialog opened. Contacts,
 * templates and policies are seeded straight through the DAL, then checked both in storage and in
 * the grids and status text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DATA;
using Telerik.WinControls;
using UI;
using UI.form;
using UI.usercontrol;
using Xunit;

namespace Insurance.Tests
{
    /// <summary>
    /// Contacts (MokhatabList and the Mokhatab dialog) and property policies (BimeeList and
    /// BimeeForm).
    /// </summary>
    [Collection("db")]
    public class ContactTests
    {
        /// <summary>A fresh database and the main user logged in with the given capacity.</summary>
        static MainForm Start(int license)
        {
            TestDb.Fresh();
            MainForm main = Ui.LogIn("admin", "admin");
            // Setting.Default.License is the number of contacts allowed;
            // AddingBeyondTheCapacityIsRefused uses 2 to reach the limit.
            Setting.Default.License = license;
            RadMessageBox.Answer = DialogResult.Yes;
            main.Show();
            return main;
        }

        static MokhatabDATA AddContact(string mobile)
        {
            // The id is the current maximum plus one, so consecutive calls never reuse an id.
            MokhatabDATA contact = new MokhatabDATA(MokhatabDAL.GetMaxId() + 1, "علی", "رضایی", "", "", null, "", "", "", "", mobile, "", "", "", "", DateTime.Now, true);
            MokhatabDAL.AddMokhatab(contact);
            return contact;
        }

        /// <summary>
        /// Sets only the first name, last name and first mobile; the other contact fields stay
        /// empty.
        /// </summary>
        static void FillContact(Mokhatab form, string first, string last, string mobile)
        {
            Ui.Get<MyTextBox>(form, "txtFirstName").Text = first;
            Ui.Get<MyTextBox>(form, "txtLastName").Text = last;
            Ui.Get<MyTextBox>(form, "txtMobile1").Text = mobile;
        }

        [Fact]
        public void ContactIsAddedFoundEditedAndDeleted()
        {
            using (MainForm main = Start(10))
            {
                // The seeded contact's 0935 prefix differs from the added contact's 0912, so each
                // mobile search below matches exactly one.
                AddContact("09350000000");
                MokhatabList list = (MokhatabList)main.OpenScreen(1);
                // Processes queued window messages so the screen finishes its pending work before
                // the grid is read.
                Application.DoEvents();
                DataGridView grid = Ui.Get<DataGridView>(list, "gvMokhatab");

                Assert.True(Ui.WithDialog<Mokhatab>(() => list.btnAddMokhatab_Click(null, EventArgs.Empty), form =>
                {
                    FillContact(form, "زهرا", "کریمی", "09121112233");
                    Ui.Get<MyTextBox>(form, "txtCity").Text = "تهران";
                    Ui.Click(form, "btnSave_Click");
                    // After a successful save the dialog is hidden.
                    Assert.False(form.Visible);
                }));
                MokhatabDATA added = MokhatabDAL.GetAllMokhatab().Single(m => m.mobile1 == "09121112233");
                Assert.Equal("کریمی", added.lastName);
                Assert.Equal("تهران", added.city);
                // The success message embeds the id the new contact received.
                Assert.Equal(string.Format("مخاطب 'زهرا کریمی' با شماره '{0}' با موفقیت ثبت شد.", added.mokhatabID), Ui.Status());
                // Two rows: the seeded contact plus the one just added.
                Assert.Equal(2, grid.RowCount);

                // Search by name, then by the start of the mobile number.
                Ui.Get<MyTextBox>(list, "txtFullName").Text = "کریمی";
                Assert.Equal(1, grid.RowCount);
                // The count label follows the filtered row count, not the table size.
                Assert.Equal("تعداد سطرها :1", Ui.Get<Label>(list, "lblCount").Text);
                // Clears the name filter so the mobile search below starts from every row.
                list.btnClean_Click(null, EventArgs.Empty);
                Ui.Get<MyTextBox>(list, "txtMobile").Text = "0935";
                Assert.Equal(1, grid.RowCount);
                Ui.Get<MyTextBox>(list, "txtMobile").Text = "0912";
                Assert.Equal(1, grid.RowCount);
                Assert.Equal(added.mokhatabID, ((MokhatabDATA)grid.Rows[0].DataBoundItem).mokhatabID);
                // Edit and delete act on the selected row, so it is selected before each.
                grid.Rows[0].Selected = true;

                Assert.True(Ui.WithDialog<Mokhatab>(() => list.btnEditMokhatab_Click(null, EventArgs.Empty), form =>
                {
                    Assert.Equal("زهرا", Ui.Get<MyTextBox>(form, "txtFirstName").Text);
                    Ui.Get<MyTextBox>(form, "txtCity").Text = "شیراز";
                    Ui.Click(form, "btnSave_Click");
                }));
                Assert.Equal("شیراز", MokhatabDAL.GetAllMokhatab().Single(m => m.mokhatabID == added.mokhatabID).city);
                // The grid row shows the new city without the screen being reopened.
                Assert.Equal("شیراز", ((MokhatabDATA)grid.Rows[0].DataBoundItem).city);

                grid.Rows[0].Selected = true;
                list.btnDeleteMokhatab_Click(null, EventArgs.Empty);
                Assert.DoesNotContain(MokhatabDAL.GetAllMokhatab(), m => m.mokhatabID == added.mokhatabID);
                Assert.Equal(0, grid.RowCount);
                // Only the seeded contact remains.
                Assert.Single(MokhatabDAL.GetAllMokhatab());
            }
        }

        [Fact]
        public void EmptyLastNameIsRefused()
        {
            using (MainForm main = Start(10))
            {
                MokhatabList list = (MokhatabList)main.OpenScreen(1);
                Application.DoEvents();
                Ui.WithDialog<Mokhatab>(() => list.btnAddMokhatab_Click(null, EventArgs.Empty), form =>
                {
                    FillContact(form, "زهرا", "", "09121112233");
                    Ui.Click(form, "btnSave_Click");
                    // The dialog stays open with the check's message.
                    Assert.True(form.Visible);
                });
                // StartsWith allows for more text after the check's message.
                Assert.StartsWith("نام خانوادگی مخاطب را وارد کنید.", Ui.Status());
                Assert.Empty(MokhatabDAL.GetAllMokhatab());
            }
        }

        [Fact]
        public void AddingBeyondTheCapacityIsRefused()
        {
            using (MainForm main = Start(2))
            {
                // With capacity 2 and one contact seeded, one more may be added.
                AddContact("09120000001");
                MokhatabList list = (MokhatabList)main.OpenScreen(1);
                Application.DoEvents();
                string warning = "ظرفیت افزودن مخاطب تا '2' نفر فعال سازی شده است.";

                // A dialog opened under the capacity is checked again when it saves.
                Mokhatab late = new Mokhatab(list);
                Assert.True(Ui.WithDialog<Mokhatab>(() => list.btnAddMokhatab_Click(null, EventArgs.Empty), form =>
                {
                    FillContact(form, "زهرا", "کریمی", "09121112233");
                    Ui.Click(form, "btnSave_Click");
                }));
                // The first dialog's save brought the count to the capacity.
                Assert.Equal(2, MokhatabDAL.GetAllMokhatab().Count);
                FillContact(late, "مریم", "احمدی", "09121112244");
                Ui.Click(late, "btnSave_Click");
                // The late dialog's save is refused with the capacity warning, and the count stays
                // at 2.
                Assert.Equal(warning, Ui.Status());
                late.Dispose();

                // At the capacity the dialog does not open.
                main.SetWarningMessage("");
                Assert.False(Ui.WithDialog<Mokhatab>(() => list.btnAddMokhatab_Click(null, EventArgs.Empty), form => { }));
                Assert.Equal(warning, Ui.Status());
                Assert.Equal(2, MokhatabDAL.GetAllMokhatab().Count);
            }
        }

        [Fact]
        public void ContactAddedWhileEnteringALifePolicy()
        {
            using (MainForm main = Start(5))
            using (InsurenceLife life = new InsurenceLife())
            {
                life.Show();
                Application.DoEvents();
                // The life policy form's select button opens the contact dialog, and a contact
                // saved there is stored like one saved from the list.
                Assert.True(Ui.WithDialog<Mokhatab>(() => Ui.Click(life, "btnSelect_Click"), form =>
                {
                    FillContact(form, "زهرا", "کریمی", "09121112233");
                    Ui.Click(form, "btnSave_Click");
                }));
                MokhatabDATA added = MokhatabDAL.GetAllMokhatab().Single();
                Assert.Equal("09121112233", added.mobile1);
                Assert.Equal(string.Format("مخاطب 'زهرا کریمی' با شماره '{0}' با موفقیت ثبت شد.", added.mokhatabID), Ui.Status());
            }
        }

        [Fact]
        public void OccasionTextIsQueuedAsASingleSend()
        {
            using (MainForm main = Start(10))
            {
                MokhatabDATA contact = AddContact("09121112233");
                // Seeds one template, so the picker has a single row to select.
                SmsDefaultDAL.AddSmsDefault(new SmsDefaultDATA(SmsDefaultDAL.GetMaxId() + 1, "تولد", "تولدت مبارک", ""));
                MokhatabList list = (MokhatabList)main.OpenScreen(1);
                Application.DoEvents();

                // No row is selected, and with only one contact the edit dialog opens on it.
                Assert.True(Ui.WithDialog<Mokhatab>(() => list.btnEditMokhatab_Click(null, EventArgs.Empty), form =>
                {
                    // The template picker opens as a nested dialog from the contact dialog;
                    // selecting copies the template's message.
                    Assert.True(Ui.WithDialog<SMSDefault_fm>(() => Ui.Click(form, "btnSmsDefault_Click"), occasions =>
                    {
                        Application.DoEvents();
                        Ui.Click(occasions, "btnselect_Click");
                    }));
                    Assert.Equal("تولدت مبارک", Ui.Get<MyTextBox>(form, "txtMessage").Text);
                    // Sending queues one SMS from the dialog, with the template's title and the
                    // dialog's message text.
                    Ui.Click(form, "btnSendSms_Click");
                }));

                SmsDATA sms = DALSms.GetAllSms().Single();
                // The queued SMS carries send type 5, the value the one-time campaign test also
                // sees.
                Assert.Equal(5, sms.TypeSendID);
                Assert.Equal("تولد", sms.Title);
                Assert.Equal("تولدت مبارک", sms.Message);
                Assert.Equal(string.Format("پیامک شماره '{0}' با عنوان 'تولد' با موفقیت ثبت شد.", sms.SmsID), Ui.Status());
                Assert.Equal(contact.mokhatabID, SmsMokhatabDAL.GetAllSmsMokhatab(sms.SmsID).Single().MokhatabID);
                // Exactly one send row: this contact, its mobile, the message and state 1.
                SmallTimerDATA send = SmallTimerDAL.GetAllSmallTimer().Single();
                Assert.Equal(sms.SmsID, send.SmsID);
                Assert.Equal(contact.mokhatabID, send.MokhatabID);
                Assert.Equal("09121112233", send.Mobile);
                Assert.Equal("تولدت مبارک", send.TextSms);
                Assert.Equal(1, send.StateSendID);
            }
        }

        static void FillPolicy(BimeeForm form, int contactId, string number, int type, int state)
        {
            // The combos are set by value: the contact id, the policy type id and the payment
            // state id.
            Ui.Get<ComboBox>(form, "cboFullName").SelectedValue = contactId;
            Ui.Get<MyTextBox>(form, "txtBimeeShodeID").Text = number;
            Ui.Get<ComboBox>(form, "cboBimee").SelectedValue = type;
            Ui.Get<ComboBox>(form, "cboStateCost").SelectedValue = state;
            Ui.Get<MyTextBox>(form, "txtMoneyCost").Text = "5000000";
        }

        [Fact]
        public void PropertyPolicyIsAddedEditedAndDeleted()
        {
            using (MainForm main = Start(10))
            {
                MokhatabDATA contact = AddContact("09121112233");
                BimeeList list = (BimeeList)main.OpenScreen(3);
                Application.DoEvents();
                DataGridView grid = Ui.Get<DataGridView>(list, "gvBimee");

                Assert.True(Ui.WithDialog<BimeeForm>(() => list.btnAddBimee_Click(null, EventArgs.Empty), form =>
                {
                    // Type 2 and state 1 are the values whose display names the grid checks below
                    // expect.
                    FillPolicy(form, contact.mokhatabID, "P-100", 2, 1);
                    Ui.Click(form, "btnSave_Click");
                }));
                BimeeShodeDATA_tb policy = BimeeShodeDAL.GetAllBimeeShode().Single();
                Assert.Equal("P-100", policy.BimeeShodeID);
                Assert.Equal(contact.mokhatabID, policy.MokhatabID);
                Assert.Equal(5000000, policy.MoneyCost);
                Assert.Equal(1, grid.RowCount);
                // The formatted cells turn the stored ids into the contact's full name and the
                // type and state names.
                Assert.Equal("علی رضایی", grid.Rows[0].Cells["colContact"].FormattedValue);
                Assert.Equal("آتش سوزی", grid.Rows[0].Cells["colBimee"].FormattedValue);
                Assert.Equal("نقدی", grid.Rows[0].Cells["colStateCost"].FormattedValue);

                grid.Rows[0].Selected = true;
                Assert.True(Ui.WithDialog<BimeeForm>(() => list.btnEditBimee_Click(null, EventArgs.Empty), form =>
                {
                    Assert.Equal("P-100", Ui.Get<MyTextBox>(form, "txtBimeeShodeID").Text);
                    // Changing only the type to 3 must update both the stored row and the grid's
                    // displayed name.
                    Ui.Get<ComboBox>(form, "cboBimee").SelectedValue = 3;
                    Ui.Click(form, "btnSave_Click");
                }));
                Assert.Equal(3, BimeeShodeDAL.GetAllBimeeShode().Single().BimeeID);
                Assert.Equal("بدنه خودرو", grid.Rows[0].Cells["colBimee"].FormattedValue);

                grid.Rows[0].Selected = true;
                // Deletes the selected policy through the preset Yes answer, emptying both storage
                // and grid.
                list.btnDeleteBimee_Click(null, EventArgs.Empty);
                Assert.Empty(BimeeShodeDAL.GetAllBimeeShode());
                Assert.Equal(0, grid.RowCount);
            }
        }

        [Fact]
        public void PolicyWithoutAContactIsRefused()
        {
            using (MainForm main = Start(10))
            {
                BimeeList list = (BimeeList)main.OpenScreen(3);
                Application.DoEvents();
                Ui.WithDialog<BimeeForm>(() => list.btnAddBimee_Click(null, EventArgs.Empty), form =>
                {
                    // Only a policy number is entered and no contact is chosen, so the save must
                    // fail on the contact check.
                    Ui.Get<MyTextBox>(form, "txtBimeeShodeID").Text = "P-100";
                    Ui.Click(form, "btnSave_Click");
                    // The refused dialog stays open.
                    Assert.True(form.Visible);
                });
                Assert.StartsWith("نام و نام خانوادگی را وارد کنید.", Ui.Status());
                Assert.Empty(BimeeShodeDAL.GetAllBimeeShode());
            }
        }
    }
}
