namespace UI
{
    partial class AddTimerSms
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

        private System.Windows.Forms.Panel panel5;
        private UI.usercontrol.MyButton btnSaveTimer;
        private UI.usercontrol.MyButton btnAddMokhatabTimer;
        private UI.usercontrol.MyButton btnExit;
        private Telerik.WinControls.UI.RadPageView rpvSms;
        private Telerik.WinControls.UI.RadPageViewPage tbSms;
        private Telerik.WinControls.UI.RadRadioButton countSend;
        private Telerik.WinControls.UI.RadGroupBox gbTimerPeriod;
        private UI.usercontrol.MyButton btnCleanSmstimer;
        private Telerik.WinControls.UI.RadLabel radLabel6;
        private Telerik.WinControls.UI.RadLabel radLabel11;
        private Telerik.WinControls.UI.RadTimePicker tpStartTime;
        private UI.usercontrol.MyTextBox txtEverytime;
        private Telerik.WinControls.UI.RadLabel radLabel7;
        private Telerik.WinControls.UI.RadLabel radLabel4;
        private Telerik.WinControls.UI.RadLabel radLabel5;
        private Telerik.WinControls.UI.RadRadioButton oneSend;
        private Telerik.WinControls.UI.RadGroupBox gbTimerNow;
        private Telerik.WinControls.UI.RadTimePicker tpSendtTime;
        private Telerik.WinControls.UI.RadLabel radLabel9;
        private UI.usercontrol.MyTextBox txtCommentTimer;
        private Telerik.WinControls.UI.RadLabel radLabel8;
        private System.Windows.Forms.CheckBox chkUnicode;
        private UI.usercontrol.MyTextBox txtMessage;
        private Telerik.WinControls.UI.RadLabel lblcountChar;
        private System.Windows.Forms.Label label1;
        private Telerik.WinControls.UI.RadLabel radLabel2;
        private System.Windows.Forms.Label label2;
        private UI.usercontrol.MyTextBox txtTitleSms;
        private Telerik.WinControls.UI.RadLabel radLabel10;
        private Telerik.WinControls.UI.RadTimePicker tpTimeRegister;
        private Telerik.WinControls.UI.RadLabel radLabel1;
        private UI.usercontrol.MyTextBox txtSmsID;
        private Telerik.WinControls.UI.RadLabel radLabel3;
        private Telerik.WinControls.UI.RadPageViewPage tbContact;
        private Telerik.WinControls.UI.RadLabel radLabel13;
        private Telerik.WinControls.UI.RadLabel radLabel12;
        private Telerik.WinControls.UI.RadGroupBox gbName;
        private UI.usercontrol.MyTextBox txtContactID;
        private UI.usercontrol.MyButton btnClean;
        private Telerik.WinControls.UI.RadLabel radLabel17;
        private UI.usercontrol.MyTextBox txtwork;
        private Telerik.WinControls.UI.RadLabel radLabel18;
        private UI.usercontrol.MyTextBox txtMobile;
        private Telerik.WinControls.UI.RadLabel radLabel15;
        private UI.usercontrol.MyTextBox txtFullName;
        private Telerik.WinControls.UI.RadLabel radLabel14;
        private Telerik.WinControls.UI.RadGroupBox gbMokhatabSmsTimer;
        private Telerik.WinControls.UI.RadPageViewPage tbSmallSend;
        private Telerik.WinControls.UI.RadLabel radLabel20;
        private Telerik.WinControls.UI.RadGroupBox radGroupBox1;
        private UI.usercontrol.MyButton btnSmsDefault;
        private System.Windows.Forms.DataGridView gvMokhatabSms;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridView gvSmallSend;
        private System.Windows.Forms.ComboBox cboTypeSendTitle;
        private Telerik.WinControls.UI.RadLabel radLabel16;
        private Telerik.WinControls.UI.RadLabel radLabel19;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private System.Windows.Forms.DataGridViewComboBoxColumn State;
        private Telerik.WinControls.UI.RadDateTimePicker StartDate;
        private Telerik.WinControls.UI.RadDateTimePicker EndDate;
        private UI.usercontrol.MyTextBox txtDelayedSMS;
        private Telerik.WinControls.UI.RadLabel radLabel21;
        private Telerik.WinControls.UI.RadLabel radLabel22;
        private Telerik.WinControls.UI.RadLabel radLabel23;
        private Telerik.WinControls.UI.RadSpinEditor txtTermSms;
        private Telerik.WinControls.UI.RadDateTimePicker SendDate;
        private Telerik.WinControls.UI.RadDateTimePicker DateRegister;
    }
}
