/*
 * Drives the program's start-up screens end to end against a fresh test database: log-in, the main
 * window's per-screen rights, the database connection form with its test, backup and save, saved
 * settings read back by separate runs, the user screen's rights and password checks, and group
 * editing. Most tests call TestDb.Fresh first, log in through Ui.LogIn, act on controls fetched by
 * name with Ui.Get, and read the outcome from Ui.Status or the DAL classes. Tests that open hosted
 * screens pass the window through Shown first, and MessageBox answers or dialog fills are set
 * before the click that needs them.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DATA;
using Microsoft.CSharp;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using UI;
using UI.form;
using UI.usercontrol;
using Xunit;

namespace Insurance.Tests
{
    /// <summary>
    /// Log-in, the main window and its permissions, the database settings, users and groups.
    /// </summary>
    [Collection("db")]
    public class StartTests
    {
        /// <summary>
        /// Returns the same window so a test can write Shown(Ui.LogIn(...)) inside a using block.
        /// </summary>
        static MainForm Shown(MainForm main)
        {
            // Hosted screens run their Load handler when the window shows them.
            main.Show();
            return main;
        }

        [Fact]
        public void WrongPasswordIsRefusedAndMainUserLogsIn()
        {
            TestDb.Fresh();
            // A wrong password gives no window at all, so null is the refusal signal.
            Assert.Null(Ui.LogIn("admin", "wrong"));

            MainForm main = Ui.LogIn("admin", "admin");
            Assert.NotNull(main);
            using (main)
            {
                // The main user has every screen of the menu.
                foreach (int setId in new[] { 1, 2, 3, 4, 5, 8, 9, 10, 11, 12, 13, 16, 19 })
                    Assert.True(main.CanUpdate(setId));
                // Whatever text is set as a warning must come back unchanged through Ui.Status.
                main.SetWarningMessage("w");
                Assert.Equal("w", Ui.Status());
            }
        }

        [Fact]
        public void DatabaseSettingsTestAndSave()
        {
            // Fresh returns the path of the database in use, which the form is expected to show on
            // load.
            string db = TestDb.Fresh();
            using (Ui.LogIn("admin", "admin"))
            using (SettingAccessConnection form = new SettingAccessConnection())
            {
                Ui.Click(form, "SettingAccessConnection_Load");
                TextBox dataSource = Ui.Get<TextBox>(form, "txtDataSource");
                Assert.Equal(db, dataSource.Text);

                // The test button reports success or failure through the status text, so each
                // message identifies one outcome.
                Ui.Click(form, "btnTest_Click");
                Assert.Equal("اتصال به پایگاه داده با موفقیت انجام شد.", Ui.Status());

                // A random folder name under the temp path makes sure the folder does not exist,
                // so the connection test must fail.
                dataSource.Text = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "no-such-folder-" + Guid.NewGuid().ToString("N"), "x.mdb");
                Ui.Click(form, "btnTest_Click");
                Assert.Equal("اتصال به پایگاه داده با شکست مواجه شد.", Ui.Status());

                // The backup copies the database in use into the folder chosen.
                string folder = Path.Combine(Path.GetTempPath(), "ins-backup-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                Assert.True(Ui.WithDialog<Form>(() => Ui.Click(form, "btnBackup_Click"), dialog =>
                {
                    // The dialog is found by the type name of its tree control, and the folder is
                    // set through that control's private parentDialog field, as a user's choice in
                    // the tree would set it.
                    Control tree = dialog.Controls.Cast<Control>().First(c => c.GetType().Name == "FolderBrowserTreeView");
                    ((FolderBrowserDialog)tree.GetType().GetField("parentDialog", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(tree)).SelectedPath = folder;
                    dialog.DialogResult = DialogResult.OK;
                }));
                Assert.Equal("عملیات با موفقیت انجام شد.", Ui.Status());
                // The backup keeps the database's file name, and its bytes must equal the source
                // byte for byte.
                Assert.Equal(File.ReadAllBytes(db), File.ReadAllBytes(Path.Combine(folder, Path.GetFileName(db))));

                // The good path is put back before saving; otherwise the saved connection would
                // point at the missing file.
                dataSource.Text = db;
                Ui.Click(form, "btnSave_Click");
                Assert.Equal("تنظیمات سرور با موفقیت ذخیره شد.", Ui.Status());
                // Contains rather than Equal, because the saved connection string can carry more
                // than the data source.
                Assert.Contains("Data Source=" + db, SetAccessDAL.Default.cnnstring);
                // Reading the users after the save shows the saved connection still reaches the
                // same database, which holds the two accounts used here, admin and client.
                Assert.Equal(2, UserDAL.GetAllUser().Count);
                // The saved string is the test's temporary copy: drop it from the user's settings.
                SetAccessDAL.Default.Reset();
            }
        }

        /// <summary>
        /// A start of the program with its own config file: a small program beside a copy of
        /// Insurance.exe, run in a new process, prints the settings it starts with, then runs the code.
        /// </summary>
        static string[] Restart(string code)
        {
            // All runs share one folder, so each run reads the user settings the previous run
            // saved.
            string bin = AppDomain.CurrentDomain.BaseDirectory, dir = Path.Combine(Path.GetTempPath(), "ins-restart");
            Directory.CreateDirectory(dir);
            File.Copy(Path.Combine(bin, "Insurance.exe"), Path.Combine(dir, "Insurance.exe"), true);
            // The config is copied under the new program's name, restart.exe.config, so the new
            // program reads Insurance.exe's settings file as its own configuration.
            File.Copy(Path.Combine(bin, "Insurance.exe.config"), Path.Combine(dir, "restart.exe.config"), true);
            CompilerParameters options = new CompilerParameters(new[] { Path.Combine(dir, "Insurance.exe"), "System.dll", "System.Configuration.dll" }, Path.Combine(dir, "restart.exe")) { GenerateExecutable = true };
            // The program first prints the connection string, port and licence joined by '|', then
            // runs the given code; the split in Restart depends on none of these values containing
            // '|'.
            CompilerResults compiled = new CSharpCodeProvider().CompileAssemblyFromSource(options, "class Restart { static void Main() { System.Console.Write(" +
                "DAL.SetAccessDAL.Default.cnnstring + \"|\" + UI.Setting.Default.Port + \"|\" + UI.Setting.Default.License); " + code + " } }");
            Assert.Empty(compiled.Errors);
            // Run through mono in the copy folder, with standard output redirected so it can be
            // read.
            using (Process process = Process.Start(new ProcessStartInfo("mono", "restart.exe") { WorkingDirectory = dir, UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Reading to the end before WaitForExit means a full output pipe cannot stall the
                // child process.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                return output.Split('|');
            }
        }

        /// <summary>
        /// Three runs: the first saves licence 7, the second saves another data source and port,
        /// and the third prints what the first two saved and then resets both settings classes.
        /// </summary>
        [Fact]
        public void SavedSettingsSurviveARestart()
        {
            // A raised capacity, then the database file and the modem port saved as their forms save them.
            Restart("UI.Setting.Default.License = 7; UI.Setting.Default.Save();");
            Restart("DAL.SetAccessDAL.Default.cnnstring = \"Data Source=other.mdb;\"; DAL.SetAccessDAL.Default.Save(); UI.Setting.Default.Port = \"/dev/ttyUSB0\"; UI.Setting.Default.Save();");
            // Only the third run's printout is checked, because it shows the values as they were
            // when that run started. The resets then return the settings to their defaults for
            // later test runs.
            string[] saved = Restart("DAL.SetAccessDAL.Default.Reset(); UI.Setting.Default.Reset();");
            Assert.Equal(new[] { "Data Source=other.mdb;", "/dev/ttyUSB0", "7" }, saved);
        }

        [Fact]
        public void MainUserChangesClientRightsAndClientSeesOnlyGrantedScreens()
        {
            TestDb.Fresh();
            // The shipped database grants the client no screen.
            using (MainForm client = Shown(Ui.LogIn("client", "client")))
            {
                // Screen items are the submenu entries whose Tag is an int, which stands for the
                // screen's id.
                ToolStripItem[] screens = Ui.Get<MenuStrip>(client, "menuStrip1").Items.Cast<ToolStripMenuItem>()
                    .SelectMany(m => m.DropDownItems.Cast<ToolStripItem>()).Where(i => i.Tag is int).ToArray();
                // Checked first so that Assert.All below cannot pass on an empty array.
                Assert.NotEmpty(screens);
                Assert.All(screens, i => Assert.False(i.Enabled));
                // Opening a screen without rights returns null and sets the status message.
                Assert.Null(client.OpenScreen(1));
                Assert.Equal("دسترسی به این بخش برای کاربر تعریف نشده است.", Ui.Status());
            }

            using (MainForm main = Shown(Ui.LogIn("admin", "admin")))
            {
                // Screen 16 is the user screen, opened here by the main user.
                uc_User users = (uc_User)main.OpenScreen(16);
                // On a fresh database no contact right is ticked for the client.
                Assert.False(Ui.Get<RadRadioButton>(users, "rbShowContact").IsChecked || Ui.Get<RadRadioButton>(users, "rbUpdateContact").IsChecked);
                // Contacts: show only; groups: show and update; the rest: nothing.
                Ui.Get<RadRadioButton>(users, "rbShowContact").IsChecked = true;
                Ui.Get<RadRadioButton>(users, "rbUpdateGroup").IsChecked = true;
                Ui.Click(users, "btnSavelevelAccess_Click");
                Assert.Equal("تنطیمات دسترسی برای کاربر با موفقیت انجام شد.", Ui.Status());
                // The save sends each of the 19 screens once, not also the rows read on load.
                Assert.Equal(19, Ui.Get<List<SettingUserDATA>>(users, "SettingUseres").Count);
            }

            // A new log-in is needed for the client to read the rights that were just saved.
            using (MainForm client = Shown(Ui.LogIn("client", "client")))
            {
                MokhatabList contacts = (MokhatabList)client.OpenScreen(1);
                Assert.False(contacts.btnAddMokhatab.Enabled);
                Assert.False(contacts.btnEditMokhatab.Enabled);
                Assert.False(contacts.btnDeleteMokhatab.Enabled);

                // Update right on groups enables add, edit and delete.
                GroupList groups = (GroupList)client.OpenScreen(2);
                Assert.True(groups.btnAddGroup1.Enabled);
                Assert.True(groups.myButton2.Enabled);
                Assert.True(groups.DeleteGroup1.Enabled);

                // Screens left without rights, such as 16 and 4 here, still return null.
                Assert.Null(client.OpenScreen(16));
                Assert.Null(client.OpenScreen(4));
            }
        }

        [Fact]
        public void MainUserChangesPasswordWithTheChecks()
        {
            TestDb.Fresh();
            using (MainForm main = Shown(Ui.LogIn("admin", "admin")))
            {
                uc_User users = (uc_User)main.OpenScreen(16);
                // The user name box starts filled with the logged-in user's name.
                Assert.Equal("admin", Ui.Get<TextBox>(users, "txtUserNameMain").Text);

                // The current password and the repeat are both wrong here, but the mismatch
                // message comes back, so the new-password mismatch is checked before the current
                // password.
                Ui.Get<TextBox>(users, "txtPassLastMain").Text = "wrong";
                Ui.Get<TextBox>(users, "txtPassNewMain").Text = "secret";
                Ui.Get<TextBox>(users, "txtRePassMain").Text = "other";
                Ui.Click(users, "btnSaveMain_Click");
                Assert.Equal("رمز عبور جدید با تکرار رمز عبور جدید برابری ندارد.", Ui.Status());

                Ui.Get<TextBox>(users, "txtRePassMain").Text = "secret";
                Ui.Click(users, "btnSaveMain_Click");
                Assert.Equal("رمز عبور جاری اشتباه وارد شده است.", Ui.Status());

                // The right current password with empty new ones, or with no user name, is refused.
                Ui.Get<TextBox>(users, "txtPassLastMain").Text = "admin";
                Ui.Get<TextBox>(users, "txtPassNewMain").Text = Ui.Get<TextBox>(users, "txtRePassMain").Text = "";
                Ui.Click(users, "btnSaveMain_Click");
                Assert.Equal("فیلد های اصلی خالی می باشد.", Ui.Status());
                // The client part of the form has its own save handler, and it also refuses a save
                // with an empty user name.
                Ui.Get<TextBox>(users, "txtPassLastClient").Text = "client";
                Ui.Get<TextBox>(users, "txtUserNameClient").Text = "";
                Ui.Click(users, "btnSaveClient_Click");
                Assert.Equal("فیلد های اصلی خالی می باشد.", Ui.Status());

                Ui.Get<TextBox>(users, "txtPassNewMain").Text = Ui.Get<TextBox>(users, "txtRePassMain").Text = "secret";
                Ui.Click(users, "btnSaveMain_Click");
                // The success message asks for a restart, and the change is already stored: the
                // old admin password stops working while the client's stays valid.
                Assert.Equal("جهت اعمال تغییرات برنامه را بسته و دوباره باز کنید.", Ui.Status());
            }
            using (MainForm client = Ui.LogIn("client", "client"))
                Assert.NotNull(client);
            Assert.Null(Ui.LogIn("admin", "admin"));
            using (MainForm again = Ui.LogIn("admin", "secret"))
                Assert.NotNull(again);
        }

        /// <summary>
        /// The contact's id is put at the end of the phone number, so every contact gets a
        /// different one.
        /// </summary>
        static void AddContact(int id, string first, string last)
        {
            MokhatabDAL.AddMokhatab(new MokhatabDATA(id, first, last, "", "", false, "", "", "", "", "0912000000" + id, "", "", "", "", DateTime.Now, true));
        }

        /// <summary>
        /// Fills the group dialog as a user would: its Load fills the member list, then only the
        /// listed ids are ticked and all others unticked, so an edit can also drop members. The
        /// dialog is returned for chaining.
        /// </summary>
        static AzayeGroup Dialog(AzayeGroup dialog, string title, params int[] members)
        {
            Ui.Click(dialog, "AzayeGroup_Load");
            Ui.Get<TextBox>(dialog, "txtTitleGroup").Text = title;
            CheckedListBox list = Ui.Get<CheckedListBox>(dialog, "clbMembers");
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, members.Contains(((MokhatabDATA)list.Items[i]).mokhatabID));
            Ui.Click(dialog, "btnSave_Click");
            return dialog;
        }

        [Fact]
        public void GroupWithTwoContactsIsAddedEditedFoundAndDeleted()
        {
            TestDb.Fresh();
            AddContact(1, "علی", "رضایی");
            AddContact(2, "مریم", "احمدی");
            AddContact(3, "رضا", "کریمی");
            using (MainForm main = Shown(Ui.LogIn("admin", "admin")))
            {
                GroupList groups = (GroupList)main.OpenScreen(2);
                DataGridView grid = Ui.Get<DataGridView>(groups, "gvGroup1");
                DataGridView members = Ui.Get<DataGridView>(groups, "gvMembers1");

                // With no group passed in, the dialog adds a new group.
                Dialog(new AzayeGroup(groups), "همکاران", 1, 2);
                GroupDATA added = GroupDAL.GetAllGroup().Single();
                Assert.Equal("همکاران", added.titleGroup);
                Assert.Equal(new[] { 1, 2 }, AzayeGroupDAL.GetAllAzayeGroup(added.groupID).Select(a => a.ContactID).OrderBy(i => i));

                // Found by its title, and its members show.
                Ui.Get<TextBox>(groups, "txtTitleGroup").Text = "همکار";
                Assert.Equal(1, grid.Rows.Count);
                grid.Rows[0].Selected = true;
                // The member grid fills only after a group row is selected and clicked.
                Ui.Click(groups, "gvGroup1_Click");
                Assert.Equal(2, members.Rows.Count);

                // Edit: new title, member 2 out, member 3 in.
                Dialog(new AzayeGroup(groups, (GroupDATA)grid.Rows[0].DataBoundItem), "دوستان", 1, 3);
                Assert.Equal("دوستان", GroupDAL.GetAllGroup().Single().titleGroup);
                // The edit keeps the group's id: member 2 is removed and member 3 added under the
                // same id.
                Assert.Equal(new[] { 1, 3 }, AzayeGroupDAL.GetAllAzayeGroup(added.groupID).Select(a => a.ContactID).OrderBy(i => i));

                Ui.Get<TextBox>(groups, "txtTitleGroup").Text = "دوست";
                Assert.Equal(1, grid.Rows.Count);
                grid.Rows[0].Selected = true;

                // The delete handler asks for confirmation, so the answer is set beforehand.
                RadMessageBox.Answer = DialogResult.Yes;
                Ui.Click(groups, "DeleteGroup1_Click");
                Assert.Empty(GroupDAL.GetAllGroup());
                // Deleting a group also removes its membership rows, and the grid empties.
                Assert.Empty(AzayeGroupDAL.GetAllAzayeGroup(added.groupID));
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Fact]
        public void GroupWithoutTitleOrWithATakenTitleIsRefused()
        {
            TestDb.Fresh();
            AddContact(1, "علی", "رضایی");
            using (MainForm main = Shown(Ui.LogIn("admin", "admin")))
            {
                GroupList groups = (GroupList)main.OpenScreen(2);
                // A title of only a space counts as empty; Contains is used because the status can
                // hold more than this message.
                Dialog(new AzayeGroup(groups), " ", 1);
                Assert.Contains("نام گروه را وارد کنید.", Ui.Status());

                Dialog(new AzayeGroup(groups), "همکاران", 1);
                // The second group with the same title, even with no members, is refused, so only
                // one group stays.
                Dialog(new AzayeGroup(groups), "همکاران");
                Assert.Equal("از وارد کردن گروه تکراری خودداری کنید.", Ui.Status());
                Assert.Single(GroupDAL.GetAllGroup());
            }
        }
    }
}
