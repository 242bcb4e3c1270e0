/*
 * Checks an SMS record the same way for add and for edit. -1 in SmsID marks a message that was not
 * loaded, and Title and Message must hold more than spaces.
 */
using System;
using DATA;
using DAL;

namespace BIZ.Classes
{
    public static class SmsBIZ
    {
        static void CheckSms(SmsDATA sms)
        {
            if (sms.SmsID == -1)
                throw new ArgumentNullException("شماره پیامک", "شماره پیامک بارگذاری نشده است-1.");
       

            // Trim runs before the empty test, so a value of "  " counts as empty.
            if (string.IsNullOrEmpty(sms.Title.Trim()))
                throw new ArgumentNullException("عنوان پیامک", "عنوان پیامک را وارد کنید.");

            if (string.IsNullOrEmpty(sms.Message.Trim()))
                throw new ArgumentNullException("متن پیامک", "متن پیامک را وارد کنید.");

        }

        public static void Addsms(SmsDATA addsms)
        {
            CheckSms(addsms);
        }
        public static void Editsms(SmsDATA editsms) {
            CheckSms(editsms);
        }
    }
}
