using System.Drawing;
using System.Windows.Forms;
using UI.usercontrol;

namespace UI.form
{
    partial class RecieveForm
    {
        private System.ComponentModel.IContainer components = null;
        private Label label1;
        private TextBox txtMobile;
        private Label label2;
        private TextBox txtName;
        private Label label3;
        private TextBox txtTime;
        private Label label4;
        private TextBox txtMessage;
        private MyButton btnExit;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.txtMobile = new TextBox();
            this.label2 = new Label();
            this.txtName = new TextBox();
            this.label3 = new Label();
            this.txtTime = new TextBox();
            this.label4 = new Label();
            this.txtMessage = new TextBox();
            this.btnExit = new MyButton();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new Point(328, 15);
            this.label1.Name = "label1";
            this.label1.Size = new Size(100, 26);
            this.label1.TextAlign = ContentAlignment.MiddleRight;
            this.label1.Text = "فرستنده :";
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new Point(175, 12);
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.ReadOnly = true;
            this.txtMobile.RightToLeft = RightToLeft.No;
            this.txtMobile.Size = new Size(150, 30);
            this.txtMobile.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new Point(328, 55);
            this.label2.Name = "label2";
            this.label2.Size = new Size(100, 26);
            this.label2.TextAlign = ContentAlignment.MiddleRight;
            this.label2.Text = "نام مخاطب :";
            // 
            // txtName
            // 
            this.txtName.Location = new Point(15, 52);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new Size(310, 30);
            this.txtName.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.Location = new Point(328, 95);
            this.label3.Name = "label3";
            this.label3.Size = new Size(100, 26);
            this.label3.TextAlign = ContentAlignment.MiddleRight;
            this.label3.Text = "زمان دریافت :";
            // 
            // txtTime
            // 
            this.txtTime.Location = new Point(175, 92);
            this.txtTime.Name = "txtTime";
            this.txtTime.ReadOnly = true;
            this.txtTime.RightToLeft = RightToLeft.No;
            this.txtTime.Size = new Size(150, 30);
            this.txtTime.TabIndex = 2;
            // 
            // label4
            // 
            this.label4.Location = new Point(328, 135);
            this.label4.Name = "label4";
            this.label4.Size = new Size(100, 26);
            this.label4.TextAlign = ContentAlignment.MiddleRight;
            this.label4.Text = "متن پیامک :";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new Point(15, 132);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ReadOnly = true;
            this.txtMessage.ScrollBars = ScrollBars.Vertical;
            this.txtMessage.Size = new Size(310, 130);
            this.txtMessage.TabIndex = 3;
            // 
            // btnExit
            // 
            this.btnExit.Location = new Point(15, 275);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(100, 35);
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "بستن";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // RecieveForm
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(435, 320);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtMobile);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtTime);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.btnExit);
            this.Font = new Font("B Mitra", 12F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RecieveForm";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "پیامک دریافتی";
            this.KeyDown += new KeyEventHandler(this.RecieveForm_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
