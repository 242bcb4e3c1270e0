using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using DAL;
using DATA;

namespace UI
{
    /// <summary>
    /// ورود به برنامه: نام کاربری و رمز عبور با جدول کاربران مقایسه می شود
    /// </summary>
    public partial class User : RadForm
    {
        /// <summary>
        /// The user who logged in; MainForm reads it to apply the permissions.
        /// </summary>
        public UserDATA LoginUser { get; private set; }

        public User()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                List<UserDATA> users = UserDAL.GetAllUserID(txtUserName.Text, txtPassword.Text);
                if (users.Count > 0)
                {
                    LoginUser = users[0];
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // A wrong pair keeps the dialog open for another try.
                    RadMessageBox.Show("نام کاربری یا رمز عبور اشتباه است.", "هشدار", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
                    txtPassword.Clear();
                    txtPassword.Focus();
                }
            }
            catch (Exception ex)
            {
                RadMessageBox.Show("اتصال به پایگاه داده انجام نشد." + Environment.NewLine + ex.Message, "هشدار", MessageBoxButtons.OK, RadMessageIcon.Exclamation);
            }
        }
    }
}
