using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DAL;
using DATA;

namespace UI
{
    /// <summary>
    /// پنجره اصلی برنامه: منوی صفحه ها، محل نمایش صفحه ها و نوار وضعیت
    /// </summary>
    public partial class MainForm : Form
    {
        UserDATA user;
        List<SettingUserDATA> permissions = new List<SettingUserDATA>();

        public MainForm(User login)
        {
            InitializeComponent();

            user = login.LoginUser;
            if (user != null)
                this.Text = this.Text + " - " + user.UserName;

            try
            {
                // The main user (UserID 1) is not restricted; the rows of SettingUser_tb are the
                // client user's rights.
                if (!IsMainUser)
                    permissions = SettingUserDAL.GetAllSettingUser();
            }
            catch
            {
                SetFailedMessage("بارگذاری تنظیمات سطح دسترسی انجام نشد.");
            }

            foreach (ToolStripMenuItem menu in menuStrip1.Items)
                foreach (ToolStripItem item in menu.DropDownItems)
                    if (item.Tag is int)
                        item.Enabled = CanShow((int)item.Tag);

            StartSending();
        }

        /// <summary>
        /// Sends the due SMS on a timer (MainForm.Send.cs).
        /// </summary>
        partial void StartSending();

        #region Status bar

        public void SetFailedMessage(string message)
        {
            lblStatus.ForeColor = Color.Red;
            lblStatus.Text = message;
        }

        public void SetSuccessfulMessage(string message)
        {
            lblStatus.ForeColor = Color.Green;
            lblStatus.Text = message;
        }

        public void SetWarningMessage(string message)
        {
            lblStatus.ForeColor = Color.DarkOrange;
            lblStatus.Text = message;
        }

        #endregion

        #region Permissions

        bool IsMainUser
        {
            get { return user != null && user.UserID == 1; }
        }

        /// <summary>
        /// The "update" radio of uc_User saves Show = false, so Update also means Show.
        /// </summary>
        public bool CanShow(int setId)
        {
            if (IsMainUser) return true;
            SettingUserDATA setting = permissions.FirstOrDefault(s => s.SetID == setId);
            return setting != null && (setting.ShowPermission || setting.UpdatePermission);
        }

        public bool CanUpdate(int setId)
        {
            if (IsMainUser) return true;
            SettingUserDATA setting = permissions.FirstOrDefault(s => s.SetID == setId);
            return setting != null && setting.UpdatePermission;
        }

        /// <summary>
        /// The screens keep their add, edit and delete buttons (and uc_User its boxes) in public
        /// fields; without Update these are disabled. Page views stay enabled, so that the pages
        /// can still be looked at.
        /// </summary>
        void DisableUpdate(Control screen)
        {
            foreach (FieldInfo field in screen.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
            {
                Control control = field.GetValue(screen) as Control;
                if (control != null && !(control is TabControl) && !(control is TabPage))
                    control.Enabled = false;
            }
        }

        #endregion

        #region Screens

        Control NewScreen(int setId)
        {
            switch (setId)
            {
                case 1: return new UI.usercontrol.MokhatabList();
                case 2: return new GroupList();
                case 3: return new UI.usercontrol.BimeeList();
                case 4: return new UI.usercontrol.PersonUC();
                case 5: return new insurance_UI.Forms.MyUserControl();
                case 8: return new TimerSms();
                case 9: return new UI.usercontrol.DetailSms();
                case 10: return new UI.usercontrol.uc_ReceiveSms();
                case 11: return new UI.form.Settinggsm();
                case 12: return new UI.Forms.SetSmsPayDelay_fm();
                case 13: return new UI.form.SettingAccessConnection();
                case 16: return new UI.usercontrol.uc_User();
                case 19: return new UI.form.SMSDefault_fm();
                default: return null;
            }
        }

        /// <summary>
        /// Opens the screen of the permission row setId: a user control fills the main area, a
        /// form opens as a dialog. Returns null when the user may not see it.
        /// </summary>
        public Control OpenScreen(int setId)
        {
            try
            {
                if (!CanShow(setId))
                {
                    SetFailedMessage("دسترسی به این بخش برای کاربر تعریف نشده است.");
                    return null;
                }

                Control screen = NewScreen(setId);
                if (screen == null) return null;
                if (!CanUpdate(setId))
                    DisableUpdate(screen);

                Form form = screen as Form;
                if (form != null)
                {
                    form.ShowDialog();
                    return form;
                }

                // One screen at a time: the previous one is closed.
                foreach (Control old in pnlMain.Controls.Cast<Control>().ToList())
                    old.Dispose();
                screen.Dock = DockStyle.Fill;
                pnlMain.Controls.Add(screen);
                return screen;
            }
            catch (Exception ex)
            {
                SetFailedMessage(ex.Message);
                return null;
            }
        }

        private void menuScreen_Click(object sender, EventArgs e)
        {
            OpenScreen((int)((ToolStripItem)sender).Tag);
        }

        private void mnuExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion
    }
}
