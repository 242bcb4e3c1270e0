using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;
using DAL;
using DATA;
using UI.usercontrol;

namespace UI
{
    public partial class MainForm
    {
        /// <summary>
        /// Send times are whole minutes and GetEqualsDate matches the current minute only, so the
        /// timer has to look more than once a minute.
        /// </summary>
        Timer sendTimer;
        clsSMS sendSms = new clsSMS();

        /// <summary>
        /// The timer runs from when the window shows until it is disposed.
        /// </summary>
        partial void StartSending()
        {
            sendTimer = new Timer();
            sendTimer.Interval = 30000;
            sendTimer.Tick += sendTimer_Tick;
            Load += (s, e) => sendTimer.Start();
            Disposed += (s, e) => sendTimer.Dispose();
        }

        /// <summary>
        /// Sends the SMS due this minute (GetEqualsDate gives one a call) and the overdue ones
        /// still inside their retry window (GetLessDate), and marks each sent (2) or failed (3)
        /// with the time it was tried. When the modem's port does not open, the rows are left as
        /// they are.
        /// </summary>
        private void sendTimer_Tick(object sender, EventArgs e)
        {
            SerialPort port = null;
            try
            {
                List<SmallTimerDATA> due = SmallTimerDAL.GetLessDate(false);
                SmallTimerDATA now = SmallTimerDAL.GetEqualsDate(false);
                if (now != null)
                    due.Insert(0, now);
                if (due.Count == 0)
                    return;

                try
                {
                    port = sendSms.OpenPort();
                }
                catch
                {
                    SetFailedMessage(string.Format("پورت مودم '{0}' باز نشد؛ پیامک ها ارسال نشدند.", Setting.Default.Port));
                    return;
                }

                int failed = 0;
                foreach (SmallTimerDATA sms in due)
                {
                    bool sent = sendSms.SendSMS(port, sms.Mobile, sms.TextSms);
                    sms.DateTimeSendreal = DateTime.Now;
                    sms.StateSendID = sent ? 2 : 3;
                    SmallTimerDAL.EditSendSmall(sms);
                    if (!sent) failed++;
                }
                if (failed == 0)
                    SetSuccessfulMessage(string.Format("{0} پیامک ارسال شد.", due.Count));
                else
                    SetFailedMessage(string.Format("ارسال {0} پیامک از {1} پیامک انجام نشد.", failed, due.Count));
            }
            catch (Exception ex)
            {
                SetFailedMessage(ex.Message);
            }
            finally
            {
                sendSms.ClosePort(port);
            }
        }
    }
}
