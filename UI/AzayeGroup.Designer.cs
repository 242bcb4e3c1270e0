namespace UI
{
    partial class AzayeGroup
    {
        private System.ComponentModel.IContainer components = null;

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
            this.radLabel1 = new Telerik.WinControls.UI.RadLabel();
            this.txtTitleGroup = new UI.usercontrol.MyTextBox();
            this.radLabel2 = new Telerik.WinControls.UI.RadLabel();
            this.txtComment = new UI.usercontrol.MyTextBox();
            this.radLabel3 = new Telerik.WinControls.UI.RadLabel();
            this.clbMembers = new System.Windows.Forms.CheckedListBox();
            this.btnSave = new UI.usercontrol.MyButton();
            this.btnExit = new UI.usercontrol.MyButton();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Location = new System.Drawing.Point(380, 16);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.Text = "عنوان گروه :";
            // 
            // txtTitleGroup
            // 
            this.txtTitleGroup.Location = new System.Drawing.Point(16, 12);
            this.txtTitleGroup.Name = "txtTitleGroup";
            this.txtTitleGroup.Size = new System.Drawing.Size(350, 30);
            this.txtTitleGroup.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Location = new System.Drawing.Point(380, 56);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.Text = "توضیحات :";
            // 
            // txtComment
            // 
            this.txtComment.Location = new System.Drawing.Point(16, 52);
            this.txtComment.Multiline = true;
            this.txtComment.Name = "txtComment";
            this.txtComment.Size = new System.Drawing.Size(350, 60);
            this.txtComment.TabIndex = 1;
            // 
            // radLabel3
            // 
            this.radLabel3.Location = new System.Drawing.Point(380, 124);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.Text = "اعضای گروه :";
            // 
            // clbMembers
            // 
            this.clbMembers.CheckOnClick = true;
            this.clbMembers.Location = new System.Drawing.Point(16, 124);
            this.clbMembers.Name = "clbMembers";
            this.clbMembers.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clbMembers.Size = new System.Drawing.Size(350, 280);
            this.clbMembers.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(126, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnExit
            // 
            this.btnExit.Location = new System.Drawing.Point(16, 420);
            this.btnExit.Name = "btnExit";
            this.btnExit.TabIndex = 4;
            this.btnExit.Text = "خروج";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // AzayeGroup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.LightSkyBlue;
            this.ClientSize = new System.Drawing.Size(480, 470);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.clbMembers);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtComment);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtTitleGroup);
            this.Controls.Add(this.radLabel1);
            this.Font = new System.Drawing.Font("B Mitra", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AzayeGroup";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "افزودن گروه";
            this.Load += new System.EventHandler(this.AzayeGroup_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Telerik.WinControls.UI.RadLabel radLabel1;
        private UI.usercontrol.MyTextBox txtTitleGroup;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private UI.usercontrol.MyTextBox txtComment;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private System.Windows.Forms.CheckedListBox clbMembers;
        private UI.usercontrol.MyButton btnSave;
        private UI.usercontrol.MyButton btnExit;
    }
}
