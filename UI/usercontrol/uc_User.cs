/*
 * Loads and edits two user accounts and a table of access rights for the users screen. On Load it
 * reads all users from UserDAL and all access rows from SettingUserDAL. It puts the first two
 * users' names into the main and client boxes and sets one radio pair per row from its Show and
 * Update flags. The two save buttons change a user's name and password after checking the current
 * password and the repeated new one. The access button rebuilds every row from the radio buttons
 * and writes them back in one call. Every failure ends as a message on GlobalClass.statusBar
 * rather than an exception leaving a handler.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DAL;
using DATA;

namespace UI.usercontrol
{
    public partial class uc_User : UserControl
    {
        /// <summary>
        /// Users read on Load. btnSaveMain_Click takes its user id and current password from the
        /// first entry, so the list starts empty rather than null. After a failed load, First()
        /// throws an InvalidOperationException that the click handler shows as a failure message.
        /// </summary>
        List<UserDATA> userList = new List<UserDATA>();
        /// <summary>
        /// Access rows shared by Load and the access save. Load reads them by position, and
        /// btnSavelevelAccess_Click clears and refills this same list with 19 rows before passing
        /// it to SettingUserDAL.EditSettingUser.
        /// </summary>
        List<SettingUserDATA> SettingUseres = new List<SettingUserDATA>();
        /// <summary>
        /// InitializeComponent creates the controls and subscribes uc_User_Load and the three click
        /// handlers, so nothing is read from the data layer until the control loads.
        /// </summary>
        public uc_User()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Fills the screen from stored data. Any exception, from the data layer or from indexing a
        /// list that is too short, stops the method at that point. Controls after the failing step
        /// keep their designer state, and the message goes to the status bar.
        /// </summary>
        private void uc_User_Load(object sender, EventArgs e)
        {
            try
            {
                // Docking to fill makes the control take the whole client area of the container it
                // was added to.
                this.Dock = DockStyle.Fill;

                try
                {
                    // Any exception from this read is replaced by a fixed failure message, so only
                    // that text, not the original cause, reaches the status bar.
                    userList = UserDAL.GetAllUser();
                }
                catch
                {
                    throw new Exception("بارگذاری برای کاربران انجام نشد.");
                }

                try
                {
                    // Same pattern as the user read: a failure here surfaces as its own fixed
                    // message. The user names are not filled either, since that step comes after.
                    SettingUseres = SettingUserDAL.GetAllSettingUser();
                }
                catch
                {
                    throw new Exception("بارگذاری تنظیمات سطح دسترسی انجام نشد.");
                }

                // The first user fills the main box only if its UserID is 1; otherwise the box
                // stays empty. An empty list makes userList[0] throw, and a single user makes
                // userList[1] below throw ArgumentOutOfRangeException, which skips all the access
                // rows.
                if (userList[0].UserID == 1)
                {
                    txtUserNameMain.Text = userList[0].UserName.ToString();
                }

                // Likewise the second user fills the client box only when its UserID is 2; the
                // client save handler always edits the user with id 2.
                if (userList[1].UserID == 2)
                {
                    txtUserNameClient.Text = userList[1].UserName.ToString();
                }

                //---------------------------- Setting ---------------------------

                //ارتباطات
                rbShowContact.IsChecked = SettingUseres[0].ShowPermission;
                // Rows are matched by position, not by id. Index 0 feeds the contacts pair and is
                // saved back with id 1; index 18 feeds the SingleSms pair and is saved with id 19.
                // GetAllSettingUser must therefore return at least 19 rows in that order. In every
                // pair, Update is assigned after Show.
                rbUpdateContact.IsChecked = SettingUseres[0].UpdatePermission;

                //گروه بندی
                rbShowGroup.IsChecked = SettingUseres[1].ShowPermission;
                rbUpdateGroup.IsChecked = SettingUseres[1].UpdatePermission;

                //بیمه اموال
                rbShowInsoranceType.IsChecked = SettingUseres[2].ShowPermission;
                rbUpdateInsoranceType.IsChecked = SettingUseres[2].UpdatePermission;

                //بیمه عمر
                rbShowInsoranceLife.IsChecked = SettingUseres[3].ShowPermission;
                rbUpdateInsoranceLife.IsChecked = SettingUseres[3].UpdatePermission;

                //کارمزد بیمه عمر
                rbShowWage.IsChecked = SettingUseres[4].ShowPermission;
                rbUpdateWage.IsChecked = SettingUseres[4].UpdatePermission;

                //سوابق ویرایش
                rbShowArchive.IsChecked = SettingUseres[5].ShowPermission;
                rbUpdateArchive.IsChecked = SettingUseres[5].UpdatePermission;

                //نمودار
                rbShowChart.IsChecked = SettingUseres[6].ShowPermission;
                rbUpdateChart.IsChecked = SettingUseres[6].UpdatePermission;

                //ارسال پیامک
                rbShowSend.IsChecked = SettingUseres[7].ShowPermission;
                rbUpdateSend.IsChecked = SettingUseres[7].UpdatePermission;

                //جزییات ارسال پیامک
                rbShowDetail.IsChecked = SettingUseres[8].ShowPermission;
                rbUpdatedateil.IsChecked = SettingUseres[8].UpdatePermission;

                //دریافت پیامک
                rbShowRecive.IsChecked = SettingUseres[9].ShowPermission;
                rbUpdateRecive.IsChecked = SettingUseres[9].UpdatePermission;

                //تنظیمات دستگاه
                rbShowDevice.IsChecked = SettingUseres[10].ShowPermission;
                rbUpdateDevice.IsChecked = SettingUseres[10].UpdatePermission;

                //تنظیمات پیامک
                rbShowSetSms.IsChecked = SettingUseres[11].ShowPermission;
                rbUpdateSetSms.IsChecked = SettingUseres[11].UpdatePermission;

                //تنظیمات پایگاه داده
                rbShowdateBase.IsChecked = SettingUseres[12].ShowPermission;
                rbUpdatedateBase.IsChecked = SettingUseres[12].UpdatePermission;

                //تنضیمات نرم افزار
                rbShowSetSoft.IsChecked = SettingUseres[13].ShowPermission;
                rbUpdateSetSoft.IsChecked = SettingUseres[13].UpdatePermission;

                //فعال سازی
                rbShowSoft.IsChecked = SettingUseres[14].ShowPermission;
                rbUpdateSoft.IsChecked = SettingUseres[14].UpdatePermission;

                //کاربران
                rbShowUser.IsChecked = SettingUseres[15].ShowPermission;
                rbUpdateUser.IsChecked = SettingUseres[15].UpdatePermission;

                //یادآور
                rbShowReminder.IsChecked = SettingUseres[16].ShowPermission;
                rbUpdateReminder.IsChecked = SettingUseres[16].UpdatePermission;

                //نمودار پیامک
                rbShowchartSms.IsChecked = SettingUseres[17].ShowPermission;
                // Indices 17 and 18 feed pairs on the SMS page even though they come after the
                // reminder row. The index order follows the save ids, not the page layout.
                rbUpdatechartSms.IsChecked = SettingUseres[17].UpdatePermission;

                //پیامک مناسبتی
                rbShowSingleSms.IsChecked = SettingUseres[18].ShowPermission;
                rbUpdateSingleSms.IsChecked = SettingUseres[18].UpdatePermission;
            }
            catch (Exception exp)
            {
                // Both fixed load messages and any indexing exception are shown here. The control
                // stays on screen, partly filled.
                GlobalClass.statusBar.SetFailedMessage(exp.Message);
            }


        }

        /// <summary>
        /// Changes the name and password of the first loaded user. The entered current password is
        /// compared with the PasswordLast value read on Load. This handler does not reload users,
        /// so that value is the one from when the control loaded.
        /// </summary>
        private void btnSaveMain_Click(object sender, EventArgs e)
        {
            try
            {
                // Both values come from the first user in the list, without the UserID check that
                // Load applies.
                int userID = userList.First().UserID;
                string lastPassword = userList.First().PasswordLast;
                // All four conditions must hold: the current password matches, new and repeat are
                // equal, and neither name nor new password is empty. The repeat box is not tested
                // for empty, but a repeat equal to a non-empty new password cannot be empty.
                if (txtPassLastMain.Text == lastPassword && txtRePassMain.Text == txtPassNewMain.Text && txtUserNameMain.Text != "" && txtPassNewMain.Text != "")
                {
                    // The new password text fills both the third and the fourth constructor
                    // arguments.
                    UserDATA user = new UserDATA(userID, txtUserNameMain.Text, txtPassNewMain.Text, txtPassNewMain.Text);

                    UserDAL.EditUser(user);
                    // After a successful edit, the status bar shows a warning that the program
                    // must be closed and reopened for the change to take effect.
                    GlobalClass.statusBar.SetWarningMessage("جهت اعمال تغییرات برنامه را بسته و دوباره باز کنید.");
                }
                else
                {
                    // Finds the first reason the test above failed, checking in this order: any
                    // empty box, then new versus repeat, then the current password. Example: all
                    // boxes filled, new 'abc' and repeat 'abd' gives the mismatch message even if
                    // the current password is also wrong.
                    if ((txtUserNameMain.Text == "" || txtPassLastMain.Text == "" || txtPassNewMain.Text == "") || txtRePassMain.Text == "")
                    {
                        throw new Exception("فیلد های اصلی خالی می باشد.");
                    }
                    else if (txtRePassMain.Text != txtPassNewMain.Text)
                    {
                        throw new Exception("رمز عبور جدید با تکرار رمز عبور جدید برابری ندارد.");
                    }
                    else if (txtPassLastMain.Text != lastPassword)
                    {
                        throw new Exception("رمز عبور جاری اشتباه وارد شده است.");
                    }
                    else
                    {
                        throw new Exception("خطلای شماره :1");
                    }
                }
            }
            catch (Exception exp)
            {
                // Validation messages thrown above and any exception from EditUser end here as a
                // failure message.
                GlobalClass.statusBar.SetFailedMessage(exp.Message);
            }
        }

        /// <summary>
        /// Changes the name and password of the user with UserID 2.
        /// </summary>
        private void btnSaveClient_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads all users again on every click and takes PasswordLast of the user with id
                // 2. If no user has that id, First() throws InvalidOperationException and its
                // message is shown.
                var lastPassword = UserDAL.GetAllUser().Where(s => s.UserID == 2).Select(s => s.PasswordLast).First();
                // Same four conditions as the main save, but compared against the freshly read
                // password, so a change saved earlier in the session is seen here.
                if (txtPassLastClient.Text == lastPassword.ToString() && txtRePassClient.Text == txtPassNewClient.Text && txtUserNameClient.Text != "" && txtPassNewClient.Text != "")
                {
                    // The id is fixed at 2 rather than taken from the row read above. The new
                    // password again fills both password arguments.
                    UserDATA user = new UserDATA(2, txtUserNameClient.Text, txtPassNewClient.Text, txtPassNewClient.Text);

                    UserDAL.EditUser(user);
                    GlobalClass.statusBar.SetWarningMessage("جهت اعمال تغییرات برنامه را بسته و دوباره باز کنید.");
                }
                else
                {
                    // Same order of checks as the main save: empty boxes, then mismatch, then
                    // wrong current password.
                    if ((txtUserNameClient.Text == "" || txtPassLastClient.Text == "" || txtPassNewClient.Text == "") || txtRePassClient.Text == "")
                    {
                        throw new Exception("فیلد های اصلی خالی می باشد.");
                    }
                    else if (txtRePassClient.Text != txtPassNewClient.Text)
                    {
                        throw new Exception("رمز عبور جدید با تکرار رمز عبور جدید برابری ندارد.");
                    }
                    else if (txtPassLastClient.Text != lastPassword.ToString())
                    {
                        throw new Exception("رمز عبور جاری اشتباه وارد شده است.");
                    }
                    else
                    {
                        throw new Exception("خطلای شماره :2");
                    }
                }
            }
            catch (Exception exp)
            {
                // Failures from GetAllUser, EditUser or the checks above are all shown as a
                // failure message.
                GlobalClass.statusBar.SetFailedMessage(exp.Message);
            }
        }



        //ثبت دسترسی
        private void btnSavelevelAccess_Click(object sender, EventArgs e)
        {
            // Turns the 19 radio pairs into 19 rows with ids 1 to 19 and saves them all in one
            // call.
            try
            {
                // The list was filled on load; it is emptied so the save takes only the rows below.
                SettingUseres.Clear();

                //مخاطبین
                if (rbShowContact.IsChecked == true)
                {
                    // Show is tested first, so a pair yields true, false for Show, false, true for
                    // Update, and false, false when neither is checked. Example: rbUpdateContact
                    // checked gives id 1 with false, true.
                    SettingUserDATA item = new SettingUserDATA(1, "مخاطبین", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateContact.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(1, "مخاطبین", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    // A pair with no button checked is still saved, as a row with both flags
                    // false, so the list always holds 19 rows.
                    SettingUserDATA item = new SettingUserDATA(1, "مخاطبین", false, false);
                    SettingUseres.Add(item);
                }

                //گروه بندی
                if (rbShowGroup.IsChecked == true)
                {
                    // Ids follow the load order: id 2 is read back from index 1 on the next load.
                    SettingUserDATA item = new SettingUserDATA(2, "گروه بندی", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateGroup.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(2, "گروه بندی", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(2, "گروه بندی", false, false);
                    SettingUseres.Add(item);
                }

                //بیمه اموال
                if (rbShowInsoranceType.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(3, "بیمه اموال", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateInsoranceType.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(3, "بیمه اموال", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(3, "بیمه اموال", false, false);
                    SettingUseres.Add(item);
                }

                //بیمه عمر
                if (rbShowInsoranceLife.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(4, "بیمه عمر", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateInsoranceLife.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(4, "بیمه عمر", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(4, "بیمه عمر", false, false);
                    SettingUseres.Add(item);
                }

                //کارمزد بیمه عمر
                if (rbShowWage.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(5, "کارمزد بیمه عمر", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateWage.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(5, "کارمزد بیمه عمر", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(5, "کارمزد بیمه عمر", false, false);
                    SettingUseres.Add(item);
                }

                //سوابق ویرایش
                if (rbShowArchive.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(6, "سوابق بروزرسانی", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateArchive.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(6, "سوابق بروزرسانی", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(6, "سوابق بروزرسانی", false, false);
                    SettingUseres.Add(item);
                }

                //نمودار
                if (rbShowChart.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(7, "نمودار", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateChart.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(7, "نمودار", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(7, "نمودار", false, false);
                    SettingUseres.Add(item);
                }

                //ارسال پیامک
                if (rbShowSend.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(8, "ارسال پیامک", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateSend.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(8, "ارسال پیامک", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(8, "ارسال پیامک", false, false);
                    SettingUseres.Add(item);
                }

                //جزییات ارسال
                if (rbShowDetail.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(9, "جزییات ارسال", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdatedateil.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(9, "جزییات ارسال", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(9, "جزییات ارسال", false, false);
                    SettingUseres.Add(item);
                }

                //دریافت پیامک
                if (rbShowRecive.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(10, "دریافت پیامک", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateRecive.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(10, "دریافت پیامک", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(10, "دریافت پیامک", false, false);
                    SettingUseres.Add(item);
                }

                //تنظیمات دستگاه
                if (rbShowDevice.IsChecked == true)
                {
                    // Ids 11 to 16 are the settings page rows. The order here, not the page
                    // layout, decides which index Load reads them from.
                    SettingUserDATA item = new SettingUserDATA(11, "تنظیمات دستگاه", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateDevice.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(11, "تنظیمات دستگاه", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(11, "تنظیمات دستگاه", false, false);
                    SettingUseres.Add(item);
                }

                //تنظیمات پیامک
                if (rbShowSetSms.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(12, "تنظیمات پیامک", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateSetSms.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(12, "تنظیمات پیامک", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(12, "تنظیمات پیامک", false, false);
                    SettingUseres.Add(item);
                }

                //تنظیمات پایگاه داده
                if (rbShowdateBase.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(13, "تنظیمات پایگاه داده", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdatedateBase.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(13, "تنظیمات پایگاه داده", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(13, "تنظیمات پایگاه داده", false, false);
                    SettingUseres.Add(item);
                }

                //تنظیمات نرم افزار
                if (rbShowSetSoft.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(14, "تنظیمات نرم افزار", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateSetSoft.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(14, "تنظیمات نرم افزار", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(14, "تنظیمات نرم افزار", false, false);
                    SettingUseres.Add(item);
                }

                //فعال سازی
                if (rbShowSoft.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(15, "فعال سازی", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateSoft.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(15, "فعال سازی", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(15, "فعال سازی", false, false);
                    SettingUseres.Add(item);
                }

                //کاربران
                if (rbShowUser.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(16, "کاربران", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateUser.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(16, "کاربران", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(16, "کاربران", false, false);
                    SettingUseres.Add(item);
                }

                //یادآور
                if (rbShowReminder.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(17, "یادآور", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateReminder.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(17, "یادآور", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(17, "یادآور", false, false);
                    SettingUseres.Add(item);
                }

                //نمودار پیامک
                if (rbShowchartSms.IsChecked == true)
                {
                    // Ids 18 and 19 are SMS page rows placed after the reminder row, matching
                    // indices 17 and 18 on load.
                    SettingUserDATA item = new SettingUserDATA(18, "نمودار پیامک", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdatechartSms.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(18, "نمودار پیامک", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(18, "نمودار پیامک", false, false);
                    SettingUseres.Add(item);
                }

                //پیامک مناسبتی
                if (rbShowSingleSms.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(19, "پیامک مناسبتی", true, false);
                    SettingUseres.Add(item);
                }
                else if (rbUpdateSingleSms.IsChecked == true)
                {
                    SettingUserDATA item = new SettingUserDATA(19, "پیامک مناسبتی", false, true);
                    SettingUseres.Add(item);
                }
                else
                {
                    SettingUserDATA item = new SettingUserDATA(19, "پیامک مناسبتی", false, false);
                    SettingUseres.Add(item);
                }

                try
                {
                    // All 19 rows go to the data layer at once. Any exception is replaced by a
                    // fixed failure message.
                    SettingUserDAL.EditSettingUser(SettingUseres);
                }
                catch
                {
                    throw new Exception("تنظیمات دسترسی دچار مشکل شد.");
                }



                // The success message is set only after EditSettingUser returns.
                GlobalClass.statusBar.SetSuccessfulMessage("تنطیمات دسترسی برای کاربر با موفقیت انجام شد.");
            }
            catch (Exception exp)
            {
                // On failure, SettingUseres keeps the rebuilt rows, not the ones read on Load.
                GlobalClass.statusBar.SetFailedMessage(exp.Message);
            }
        }
    }
}
