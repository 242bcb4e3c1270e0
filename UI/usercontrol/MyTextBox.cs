/*
 * A plain text box preset to right-to-left text in a bold 12-point font, anchored top and right so
 * it follows the parent's right edge, with a khaki background while focused.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;

namespace UI.usercontrol
{
    public class MyTextBox : TextBox
    {
        public MyTextBox()
        {
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Font = new Font("B Mitra", 12, FontStyle.Bold);
            this.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            // Each Enter is matched by a Leave, so the khaki highlight lasts only while the box
            // has focus.
            this.Enter += MyTextBox_Enter;
            this.Leave += MyTextBox_Leave;
        }

        private void MyTextBox_Leave(object sender, EventArgs e)
        {

            MyTextBox txt = sender as MyTextBox;
            txt.BackColor = SystemColors.Window;
        }

        private void MyTextBox_Enter(object sender, EventArgs e)
        {

            MyTextBox txt = sender as MyTextBox;
            txt.BackColor = Color.Khaki;
        }
    }
}
