namespace UI.form
{
    partial class SmsOccasion_fm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtTitle = new UI.usercontrol.MyTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtMessage = new UI.usercontrol.MyTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.txtComment = new UI.usercontrol.MyTextBox();
            this.btnSave = new UI.usercontrol.MyButton();
            this.btnExit = new UI.usercontrol.MyButton();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(420, 18);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "عنوان پیامک:";
            // 
            // txtTitle
            // 
            this.txtTitle.Location = new System.Drawing.Point(20, 14);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(390, 30);
            this.txtTitle.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(420, 56);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "متن پیامک:";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new System.Drawing.Point(20, 52);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtMessage.Size = new System.Drawing.Size(390, 120);
            this.txtMessage.TabIndex = 1;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(420, 184);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "توضیحات:";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(20, 180);
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(390, 30);
            this.txtComment.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(300, 225);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(20, 225);
            this.btnExit.Name = "btnExit";
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // SmsOccasion_fm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(520, 275);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.txtTitle);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtMessage);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnExit);
            this.Font = new System.Drawing.Font("B Mitra", 12F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SmsOccasion_fm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "پیامک مناسبتی جدید";
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private UI.usercontrol.MyTextBox txtTitle;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private UI.usercontrol.MyTextBox txtMessage;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private UI.usercontrol.MyTextBox txtComment;
        private UI.usercontrol.MyButton btnSave;
        private UI.usercontrol.MyButton btnExit;
    }
}
