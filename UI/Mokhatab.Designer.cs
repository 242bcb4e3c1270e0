using System;
using System.Drawing;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using UI.usercontrol;

namespace UI
{
    partial class Mokhatab
    {
        private System.ComponentModel.IContainer components = null;

        private RadLabel radLabel1;
        private MyTextBox txtFirstName;
        private RadLabel radLabel2;
        private MyTextBox txtLastName;
        private RadLabel radLabel3;
        private MyTextBox txtMobile1;
        private RadLabel radLabel4;
        private MyTextBox txtMobile2;
        private RadLabel radLabel5;
        private MyTextBox txtTelephone1;
        private RadLabel radLabel6;
        private MyTextBox txtTelephone2;
        private RadLabel radLabel7;
        private MyTextBox txtCodeMelli;
        private RadLabel radLabel8;
        private MyTextBox txtBirthday;
        private RadLabel radLabel9;
        private MyTextBox txtCity;
        private RadLabel radLabel10;
        private MyTextBox txtWork;
        private RadLabel radLabel11;
        private MyTextBox txtEducation;
        private RadLabel radLabel12;
        private MyTextBox txtAddressHome;
        private RadLabel radLabel13;
        private MyTextBox txtTozihat;
        private CheckBox chkStateTahhol;
        private CheckBox chkEnableSms;
        private RadGroupBox gbSms;
        private RadLabel radLabel14;
        private MyTextBox txtTitleSms;
        private RadLabel radLabel15;
        private MyTextBox txtMessage;
        private MyButton btnSmsDefault;
        private MyButton btnSendSms;
        private MyButton btnSave;
        private MyButton btnCancel;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.radLabel1 = new RadLabel();
            this.txtFirstName = new MyTextBox();
            this.radLabel2 = new RadLabel();
            this.txtLastName = new MyTextBox();
            this.radLabel3 = new RadLabel();
            this.txtMobile1 = new MyTextBox();
            this.radLabel4 = new RadLabel();
            this.txtMobile2 = new MyTextBox();
            this.radLabel5 = new RadLabel();
            this.txtTelephone1 = new MyTextBox();
            this.radLabel6 = new RadLabel();
            this.txtTelephone2 = new MyTextBox();
            this.radLabel7 = new RadLabel();
            this.txtCodeMelli = new MyTextBox();
            this.radLabel8 = new RadLabel();
            this.txtBirthday = new MyTextBox();
            this.radLabel9 = new RadLabel();
            this.txtCity = new MyTextBox();
            this.radLabel10 = new RadLabel();
            this.txtWork = new MyTextBox();
            this.radLabel11 = new RadLabel();
            this.txtEducation = new MyTextBox();
            this.radLabel12 = new RadLabel();
            this.txtAddressHome = new MyTextBox();
            this.radLabel13 = new RadLabel();
            this.txtTozihat = new MyTextBox();
            this.chkStateTahhol = new CheckBox();
            this.chkEnableSms = new CheckBox();
            this.gbSms = new RadGroupBox();
            this.radLabel14 = new RadLabel();
            this.txtTitleSms = new MyTextBox();
            this.radLabel15 = new RadLabel();
            this.txtMessage = new MyTextBox();
            this.btnSmsDefault = new MyButton();
            this.btnSendSms = new MyButton();
            this.btnSave = new MyButton();
            this.btnCancel = new MyButton();
            this.gbSms.SuspendLayout();
            this.SuspendLayout();
            // 
            // radLabel1
            // 
            this.radLabel1.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel1.Location = new Point(535, 17);
            this.radLabel1.Name = "radLabel1";
            this.radLabel1.RightToLeft = RightToLeft.Yes;
            this.radLabel1.Size = new Size(95, 26);
            this.radLabel1.Text = "نام :";
            // 
            // txtFirstName
            // 
            this.txtFirstName.Location = new Point(330, 15);
            this.txtFirstName.Name = "txtFirstName";
            this.txtFirstName.Size = new Size(200, 30);
            this.txtFirstName.TabIndex = 0;
            // 
            // radLabel2
            // 
            this.radLabel2.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel2.Location = new Point(220, 17);
            this.radLabel2.Name = "radLabel2";
            this.radLabel2.RightToLeft = RightToLeft.Yes;
            this.radLabel2.Size = new Size(95, 26);
            this.radLabel2.Text = "نام خانوادگی :";
            // 
            // txtLastName
            // 
            this.txtLastName.Location = new Point(15, 15);
            this.txtLastName.Name = "txtLastName";
            this.txtLastName.Size = new Size(200, 30);
            this.txtLastName.TabIndex = 1;
            // 
            // radLabel3
            // 
            this.radLabel3.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel3.Location = new Point(535, 54);
            this.radLabel3.Name = "radLabel3";
            this.radLabel3.RightToLeft = RightToLeft.Yes;
            this.radLabel3.Size = new Size(95, 26);
            this.radLabel3.Text = "موبایل 1 :";
            // 
            // txtMobile1
            // 
            this.txtMobile1.Location = new Point(330, 52);
            this.txtMobile1.Name = "txtMobile1";
            this.txtMobile1.Size = new Size(200, 30);
            this.txtMobile1.TabIndex = 2;
            // 
            // radLabel4
            // 
            this.radLabel4.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel4.Location = new Point(220, 54);
            this.radLabel4.Name = "radLabel4";
            this.radLabel4.RightToLeft = RightToLeft.Yes;
            this.radLabel4.Size = new Size(95, 26);
            this.radLabel4.Text = "موبایل 2 :";
            // 
            // txtMobile2
            // 
            this.txtMobile2.Location = new Point(15, 52);
            this.txtMobile2.Name = "txtMobile2";
            this.txtMobile2.Size = new Size(200, 30);
            this.txtMobile2.TabIndex = 3;
            // 
            // radLabel5
            // 
            this.radLabel5.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel5.Location = new Point(535, 91);
            this.radLabel5.Name = "radLabel5";
            this.radLabel5.RightToLeft = RightToLeft.Yes;
            this.radLabel5.Size = new Size(95, 26);
            this.radLabel5.Text = "تلفن 1 :";
            // 
            // txtTelephone1
            // 
            this.txtTelephone1.Location = new Point(330, 89);
            this.txtTelephone1.Name = "txtTelephone1";
            this.txtTelephone1.Size = new Size(200, 30);
            this.txtTelephone1.TabIndex = 4;
            // 
            // radLabel6
            // 
            this.radLabel6.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel6.Location = new Point(220, 91);
            this.radLabel6.Name = "radLabel6";
            this.radLabel6.RightToLeft = RightToLeft.Yes;
            this.radLabel6.Size = new Size(95, 26);
            this.radLabel6.Text = "تلفن 2 :";
            // 
            // txtTelephone2
            // 
            this.txtTelephone2.Location = new Point(15, 89);
            this.txtTelephone2.Name = "txtTelephone2";
            this.txtTelephone2.Size = new Size(200, 30);
            this.txtTelephone2.TabIndex = 5;
            // 
            // radLabel7
            // 
            this.radLabel7.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel7.Location = new Point(535, 128);
            this.radLabel7.Name = "radLabel7";
            this.radLabel7.RightToLeft = RightToLeft.Yes;
            this.radLabel7.Size = new Size(95, 26);
            this.radLabel7.Text = "کد ملی :";
            // 
            // txtCodeMelli
            // 
            this.txtCodeMelli.Location = new Point(330, 126);
            this.txtCodeMelli.Name = "txtCodeMelli";
            this.txtCodeMelli.Size = new Size(200, 30);
            this.txtCodeMelli.TabIndex = 6;
            // 
            // radLabel8
            // 
            this.radLabel8.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel8.Location = new Point(220, 128);
            this.radLabel8.Name = "radLabel8";
            this.radLabel8.RightToLeft = RightToLeft.Yes;
            this.radLabel8.Size = new Size(95, 26);
            this.radLabel8.Text = "تاریخ تولد :";
            // 
            // txtBirthday
            // 
            this.txtBirthday.Location = new Point(15, 126);
            this.txtBirthday.Name = "txtBirthday";
            this.txtBirthday.Size = new Size(200, 30);
            this.txtBirthday.TabIndex = 7;
            // 
            // radLabel9
            // 
            this.radLabel9.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel9.Location = new Point(535, 165);
            this.radLabel9.Name = "radLabel9";
            this.radLabel9.RightToLeft = RightToLeft.Yes;
            this.radLabel9.Size = new Size(95, 26);
            this.radLabel9.Text = "شهر :";
            // 
            // txtCity
            // 
            this.txtCity.Location = new Point(330, 163);
            this.txtCity.Name = "txtCity";
            this.txtCity.Size = new Size(200, 30);
            this.txtCity.TabIndex = 8;
            // 
            // radLabel10
            // 
            this.radLabel10.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel10.Location = new Point(220, 165);
            this.radLabel10.Name = "radLabel10";
            this.radLabel10.RightToLeft = RightToLeft.Yes;
            this.radLabel10.Size = new Size(95, 26);
            this.radLabel10.Text = "شغل :";
            // 
            // txtWork
            // 
            this.txtWork.Location = new Point(15, 163);
            this.txtWork.Name = "txtWork";
            this.txtWork.Size = new Size(200, 30);
            this.txtWork.TabIndex = 9;
            // 
            // radLabel11
            // 
            this.radLabel11.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel11.Location = new Point(535, 202);
            this.radLabel11.Name = "radLabel11";
            this.radLabel11.RightToLeft = RightToLeft.Yes;
            this.radLabel11.Size = new Size(95, 26);
            this.radLabel11.Text = "تحصیلات :";
            // 
            // txtEducation
            // 
            this.txtEducation.Location = new Point(330, 200);
            this.txtEducation.Name = "txtEducation";
            this.txtEducation.Size = new Size(200, 30);
            this.txtEducation.TabIndex = 10;
            // 
            // radLabel12
            // 
            this.radLabel12.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel12.Location = new Point(535, 239);
            this.radLabel12.Name = "radLabel12";
            this.radLabel12.RightToLeft = RightToLeft.Yes;
            this.radLabel12.Size = new Size(95, 26);
            this.radLabel12.Text = "آدرس منزل :";
            // 
            // txtAddressHome
            // 
            this.txtAddressHome.Location = new Point(15, 237);
            this.txtAddressHome.Name = "txtAddressHome";
            this.txtAddressHome.Size = new Size(515, 30);
            this.txtAddressHome.TabIndex = 11;
            // 
            // radLabel13
            // 
            this.radLabel13.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel13.Location = new Point(535, 276);
            this.radLabel13.Name = "radLabel13";
            this.radLabel13.RightToLeft = RightToLeft.Yes;
            this.radLabel13.Size = new Size(95, 26);
            this.radLabel13.Text = "توضیحات :";
            // 
            // txtTozihat
            // 
            this.txtTozihat.Location = new Point(15, 274);
            this.txtTozihat.Name = "txtTozihat";
            this.txtTozihat.Size = new Size(515, 30);
            this.txtTozihat.TabIndex = 12;
            // 
            // chkStateTahhol
            // 
            this.chkStateTahhol.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.chkStateTahhol.Location = new Point(430, 308);
            this.chkStateTahhol.Name = "chkStateTahhol";
            this.chkStateTahhol.RightToLeft = RightToLeft.Yes;
            this.chkStateTahhol.Size = new Size(100, 28);
            this.chkStateTahhol.TabIndex = 13;
            this.chkStateTahhol.Text = "متاهل";
            // 
            // chkEnableSms
            // 
            this.chkEnableSms.Checked = true;
            this.chkEnableSms.CheckState = CheckState.Checked;
            this.chkEnableSms.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.chkEnableSms.Location = new Point(15, 308);
            this.chkEnableSms.Name = "chkEnableSms";
            this.chkEnableSms.RightToLeft = RightToLeft.Yes;
            this.chkEnableSms.Size = new Size(200, 28);
            this.chkEnableSms.TabIndex = 14;
            this.chkEnableSms.Text = "ارسال پیامک فعال باشد";
            // 
            // gbSms
            // 
            this.gbSms.Controls.Add(this.radLabel14);
            this.gbSms.Controls.Add(this.txtTitleSms);
            this.gbSms.Controls.Add(this.radLabel15);
            this.gbSms.Controls.Add(this.txtMessage);
            this.gbSms.Controls.Add(this.btnSmsDefault);
            this.gbSms.Controls.Add(this.btnSendSms);
            this.gbSms.Font = new Font("B Mitra", 12F, FontStyle.Bold);
            this.gbSms.HeaderText = "پیامک مناسبتی";
            this.gbSms.Location = new Point(15, 342);
            this.gbSms.Name = "gbSms";
            this.gbSms.RightToLeft = RightToLeft.Yes;
            this.gbSms.Size = new Size(615, 160);
            this.gbSms.TabIndex = 15;
            this.gbSms.Text = "پیامک مناسبتی";
            // 
            // radLabel14
            // 
            this.radLabel14.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel14.Location = new Point(515, 30);
            this.radLabel14.Name = "radLabel14";
            this.radLabel14.RightToLeft = RightToLeft.Yes;
            this.radLabel14.Size = new Size(90, 26);
            this.radLabel14.Text = "عنوان :";
            // 
            // txtTitleSms
            // 
            this.txtTitleSms.Location = new Point(150, 28);
            this.txtTitleSms.Name = "txtTitleSms";
            this.txtTitleSms.Size = new Size(360, 30);
            this.txtTitleSms.TabIndex = 16;
            // 
            // radLabel15
            // 
            this.radLabel15.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.radLabel15.Location = new Point(515, 66);
            this.radLabel15.Name = "radLabel15";
            this.radLabel15.RightToLeft = RightToLeft.Yes;
            this.radLabel15.Size = new Size(90, 26);
            this.radLabel15.Text = "متن پیامک :";
            // 
            // txtMessage
            // 
            this.txtMessage.Location = new Point(150, 64);
            this.txtMessage.Multiline = true;
            this.txtMessage.Name = "txtMessage";
            this.txtMessage.Size = new Size(360, 85);
            this.txtMessage.TabIndex = 17;
            // 
            // btnSmsDefault
            // 
            this.btnSmsDefault.Location = new Point(10, 28);
            this.btnSmsDefault.Name = "btnSmsDefault";
            this.btnSmsDefault.Size = new Size(135, 35);
            this.btnSmsDefault.TextAlignment = ContentAlignment.MiddleCenter;
            this.btnSmsDefault.TabIndex = 18;
            this.btnSmsDefault.Text = "پیامک مناسبتی";
            this.btnSmsDefault.Click += new EventHandler(this.btnSmsDefault_Click);
            // 
            // btnSendSms
            // 
            this.btnSendSms.Location = new Point(10, 70);
            this.btnSendSms.Name = "btnSendSms";
            this.btnSendSms.Size = new Size(135, 35);
            this.btnSendSms.TextAlignment = ContentAlignment.MiddleCenter;
            this.btnSendSms.TabIndex = 19;
            this.btnSendSms.Text = "ارسال پیامک";
            this.btnSendSms.Click += new EventHandler(this.btnSendSms_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new Point(520, 512);
            this.btnSave.Name = "btnSave";
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new Point(404, 512);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 21;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // Mokhatab
            // 
            this.AcceptButton = this.btnSave;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(645, 560);
            this.Controls.Add(this.radLabel1);
            this.Controls.Add(this.txtFirstName);
            this.Controls.Add(this.radLabel2);
            this.Controls.Add(this.txtLastName);
            this.Controls.Add(this.radLabel3);
            this.Controls.Add(this.txtMobile1);
            this.Controls.Add(this.radLabel4);
            this.Controls.Add(this.txtMobile2);
            this.Controls.Add(this.radLabel5);
            this.Controls.Add(this.txtTelephone1);
            this.Controls.Add(this.radLabel6);
            this.Controls.Add(this.txtTelephone2);
            this.Controls.Add(this.radLabel7);
            this.Controls.Add(this.txtCodeMelli);
            this.Controls.Add(this.radLabel8);
            this.Controls.Add(this.txtBirthday);
            this.Controls.Add(this.radLabel9);
            this.Controls.Add(this.txtCity);
            this.Controls.Add(this.radLabel10);
            this.Controls.Add(this.txtWork);
            this.Controls.Add(this.radLabel11);
            this.Controls.Add(this.txtEducation);
            this.Controls.Add(this.radLabel12);
            this.Controls.Add(this.txtAddressHome);
            this.Controls.Add(this.radLabel13);
            this.Controls.Add(this.txtTozihat);
            this.Controls.Add(this.chkStateTahhol);
            this.Controls.Add(this.chkEnableSms);
            this.Controls.Add(this.gbSms);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.Font = new Font("B Mitra", 12F, FontStyle.Regular);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Mokhatab";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "افزودن مخاطب";
            this.gbSms.ResumeLayout(false);
            this.gbSms.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
