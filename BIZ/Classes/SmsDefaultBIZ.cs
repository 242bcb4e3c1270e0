/*
 * Validates a default SMS template with the same rules as SmsBIZ, then saves it through
 * SmsDefaultDAL. Editing pairs the same check with its DAL call, so a rejected template never
 * reaches the data layer.
 */
using System;
using DATA;
using DAL;


namespace BIZ.Classes
{
    public static class SmsDefaultBIZ
    {
        static void CheckSmsDefault(SmsDefaultDATA sms)
        {
            // -1 means the template's id was never loaded, and it is checked before the text
            // fields.
            if (sms.SmsID == -1)
                throw new ArgumentNullException("شماره پیامک", "شماره پیامک بارگذاری نشده است-1.");
       

            if (string.IsNullOrEmpty(sms.Title.Trim()))
                throw new ArgumentNullException("عنوان پیامک", "عنوان پیامک را وارد کنید.");

            if (string.IsNullOrEmpty(sms.Message.Trim()))
                throw new ArgumentNullException("متن پیامک", "متن پیامک را وارد کنید.");

        }

        public static void AddsmsDefault(SmsDefaultDATA addsms)
        {
            CheckSmsDefault(addsms);
            DAL.SmsDefaultDAL.AddSmsDefault(addsms);
        }
        public static void EditsmsDefault(SmsDefaultDATA addsms)
        {
            CheckSmsDefault(addsms);
            DAL.SmsDefaultDAL.EditSmsDefault(addsms);

        }
    }
}
