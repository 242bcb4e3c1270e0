/*
 * A masked text box preset to a bold 12-point font, left-to-right text and top anchoring, whose
 * background turns khaki while it has focus and goes back to the system window colour when focus
 * leaves.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace UI.usercontrol
{
    public class MyMaskedTextBox : MaskedTextBox
    {
        public MyMaskedTextBox()
        {
            this.Font = new Font("b Mitra", 12, FontStyle.Bold);
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Anchor = AnchorStyles.Top;
            // The two handlers cast the sender back to this type, so they are wired only to this
            // instance's own events.
            this.Enter += MyTextBox_Enter;
            this.Leave += MyTextBox_Leave;
        }

        private void MyTextBox_Leave(object sender, EventArgs e)
        {

            MyMaskedTextBox txt = sender as MyMaskedTextBox;
            txt.BackColor = SystemColors.Window;
        }

        private void MyTextBox_Enter(object sender, EventArgs e)
        {

            MyMaskedTextBox txt = sender as MyMaskedTextBox;
            txt.BackColor = Color.Khaki;
        }
    }
}
