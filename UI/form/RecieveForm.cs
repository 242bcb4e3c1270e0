/*
 * Shows one received SMS. The constructor copies its mobile, receive time and text into the form's
 * boxes, then looks the sender up among all contacts. The exit button and the Escape key both
 * close the form through the same handler.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DATA;
using DAL;

namespace UI.form
{
    /// <summary>
    /// نمایش یک پیامک دریافتی
    /// </summary>
    public partial class RecieveForm : Telerik.WinControls.UI.RadForm
    {
        public RecieveForm(RecieveSmsDATA recieveSms)
        {
            InitializeComponent();
            txtMobile.Text = recieveSms.Mobile;
            txtTime.Text = recieveSms.dtRecieve;
            txtMessage.Text = recieveSms.Message;
            // The sender's name when a contact has this mobile, else the unknown label.
            MokhatabDATA contact = MokhatabDAL.GetAllMokhatab().FirstOrDefault(w => w.mobile1 == recieveSms.Mobile);
            // Only mobile1 is compared, as an exact string match. When several contacts share the
            // number, the first one listed wins.
            txtName.Text = contact != null ? contact.fullName : "ناشناس";
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void RecieveForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (Keys.Escape.Equals(e.KeyCode)) btnExit_Click(null, null);
        }
    }
}
