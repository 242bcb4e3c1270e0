/*
 * Lets the user add or edit one contact and, once a contact is stored, queue an SMS to it right
 * away. The constructor used sets the mode: a bare InsurenceLife or MokhatabList opener means add,
 * and MokhatabList plus a contact means edit, with the boxes filled from that contact. On save,
 * ReadMokhatab builds a MokhatabDATA from the boxes and hands it back to whichever opener is set.
 * The SMS boxes are typed by hand or filled when SMSDefault_fm calls AddSmsOccassion on this form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DATA;
using BIZ.Classes;
using DAL;
using Telerik.WinControls.UI;
using UI.usercontrol;
using UI.form;

namespace UI
{
    /// <summary>
    /// فرم افزودن و ویرایش مخاطب. The opener (InsurenceLife or MokhatabList) checks the capacity and
    /// stores the contact through MokhatabBIZ.
    /// </summary>
    public partial class Mokhatab : RadForm
    {
        /// <summary>
        /// At most one of the two openers is set; btnSave_Click checks contexInsLife first and
        /// otherwise uses contexList.
        /// </summary>
        InsurenceLife contexInsLife = null;
        MokhatabList contexList = null;
        /// <summary>
        /// The stored contact being edited; null while adding.
        /// </summary>
        MokhatabDATA item = null;

        #region Constructors

        public Mokhatab(InsurenceLife contexInsLife)
        {
            InitializeComponent();
            this.contexInsLife = contexInsLife;
        }

        public Mokhatab(MokhatabList contexList)
        {
            InitializeComponent();
            this.contexList = contexList;
        }

        public Mokhatab(MokhatabList contexList, MokhatabDATA item)
        {
            InitializeComponent();
            this.contexList = contexList;
            this.item = item;
            txtFirstName.Text = item.firstName;
            txtLastName.Text = item.lastName;
            txtBirthday.Text = item.birthday;
            txtCodeMelli.Text = item.codeMelli;
            // The box is checked only when the stored value is exactly true.
            chkStateTahhol.Checked = item.stateTahhol == true;
            txtCity.Text = item.city;
            txtAddressHome.Text = item.addressHome;
            txtTelephone1.Text = item.telePhone1;
            txtTelephone2.Text = item.telePhone2;
            txtMobile1.Text = item.mobile1;
            txtMobile2.Text = item.mobile2;
            txtWork.Text = item.work;
            txtTozihat.Text = item.tozihat;
            txtEducation.Text = item.Education;
            chkEnableSms.Checked = item.EnableSms;
        }

        #endregion

        #region Method

        /// <summary>
        /// متن پیامک مناسبتی انتخاب شده در SMSDefault_fm را در کادر پیامک قرار می دهد.
        /// </summary>
        public void AddSmsOccassion(SmsDefaultDATA smsOccassion)
        {
            txtTitleSms.Clear();
            txtMessage.Clear();
            // The chosen text replaces whatever is already in the SMS boxes rather than adding to
            // it.
            txtTitleSms.Text = smsOccassion.Title;
            txtMessage.Text = smsOccassion.Message;
        }

        /// <summary>
        /// Every text box is trimmed, but the ID and registration time come from the caller: an add
        /// passes a fresh ID and the current time, and an edit passes the stored ones unchanged.
        /// </summary>
        private MokhatabDATA ReadMokhatab(int mokhatabID, DateTime? dateTimeRegister)
        {
            return new MokhatabDATA(mokhatabID, txtFirstName.Text.Trim(), txtLastName.Text.Trim(), txtBirthday.Text.Trim(),
                txtCodeMelli.Text.Trim(), chkStateTahhol.Checked, txtCity.Text.Trim(), txtAddressHome.Text.Trim(),
                txtTelephone1.Text.Trim(), txtTelephone2.Text.Trim(), txtMobile1.Text.Trim(), txtMobile2.Text.Trim(),
                txtWork.Text.Trim(), txtTozihat.Text.Trim(), txtEducation.Text.Trim(), dateTimeRegister, chkEnableSms.Checked);
        }

        #endregion

        #region Event

        /// <summary>
        /// A new contact gets ID GetMaxId()+1. An exception (a MokhatabBIZ check) is shown on the
        /// status bar and leaves the form open.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (item == null)
                {
                    // For example, if GetMaxId returns 41, the new contact gets ID 42 and the
                    // current time as its registration time.
                    MokhatabDATA newMokhatab = ReadMokhatab(MokhatabDAL.GetMaxId() + 1, DateTime.Now);
                    if (contexInsLife != null)
                        contexInsLife.Addmokhatb(newMokhatab);
                    else
                        contexList.AddMokhatab(newMokhatab);
                }
                else
                {
                    // item is set only by the MokhatabList constructor, so an edit always goes
                    // back through contexList.
                    contexList.EditMokhatab(ReadMokhatab(item.mokhatabID, item.dateTimeRegister));
                }
                this.Close();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSmsDefault_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog gets this form so it can call AddSmsOccassion, and ShowDialog blocks
                // until it closes.
                new SMSDefault_fm(this).ShowDialog();
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        /// <summary>
        /// Queues the text to the stored contact as a single send now, built as
        /// uc_ReceiveSms.AutoSend builds one: an SmsDATA of type 5, one recipient and one send row.
        /// </summary>
        private void btnSendSms_Click(object sender, EventArgs e)
        {
            try
            {
                if (item == null)
                {
                    // The send takes mokhatabID, fullName and mobile1 from item, the values stored
                    // when the form opened, not what is now typed in the boxes.
                    GlobalClass.statusBar.SetFailedMessage("ابتدا مخاطب را ثبت کنید.");
                    return;
                }
                // The new SMS ID is the current maximum plus one, so 17 becomes 18, and the send
                // row carries the same ID.
                int id = DALSms.GetMaxId();
                id++;
                // Seconds are dropped, so 14:35:27 becomes 14:35:00; this one value goes into both
                // time slots of the SmsDATA and into the send row.
                DateTime activeTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day,
                                 DateTime.Now.Hour, DateTime.Now.Minute, 0);
                SmsDATA smsData = new SmsDATA(id, txtTitleSms.Text.Trim(), txtMessage.Text.Trim(),
                                 activeTime, activeTime, null, null, 5, "", "", "3", 0);
                SmsBIZ.Addsms(smsData);

                List<int> list = new List<int> { item.mokhatabID };
                List<SmallTimerDATA> smallTimeres = new List<SmallTimerDATA>
                {
                    new SmallTimerDATA(id, item.mokhatabID, item.fullName, "", item.mobile1, smsData.Message,
                                       activeTime, null, "", 1, smsData.Title, "برنامه ریزی شده", false, "3")
                };
                // This line is reached only when both Addsms and transactionAdd return; a throw
                // from either shows its message on the status bar instead.
                TransactionSmsBIZ.transactionAdd(smsData, list, smallTimeres);
                GlobalClass.statusBar.SetSuccessfulMessage(string.Format("پیامک شماره '{0}' با عنوان '{1}' با موفقیت ثبت شد.", id, smsData.Title));
            }
            catch (Exception ex)
            {
                GlobalClass.statusBar.SetFailedMessage(ex.Message);
            }
        }

        #endregion
    }
}
