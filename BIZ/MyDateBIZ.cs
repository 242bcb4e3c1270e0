/*
 * Converts between the Persian calendar and Gregorian DateTime values with PersianCalendar.
 * Persian dates travel as "yyyy/MM/dd" strings or as DateTime fields that hold Persian numbers,
 * and the results are ordinary Gregorian DateTime values. GetDate and ConvertToPersian produce the
 * zero-padded string form that ToEnglishDateTime splits back apart.
 */
using System;
using System.Globalization;

namespace BIZ
{
    public static class MyDateBIZ
    {
        /// <summary>
        /// تبدیل تاریخ فارسی به میلادی
        /// </summary>
        public static DateTime ConvertToGorg(DateTime dateTime)
        {
            PersianCalendar pc = new PersianCalendar();
            // The DateTime's fields are read as Persian year, month and day. For example, fields
            // 1398/10/20 12:00 give 10 January 2020 12:00.
            return pc.ToDateTime(dateTime.Year, dateTime.Month, dateTime.Day, dateTime.Hour, dateTime.Minute, dateTime.Second, dateTime.Millisecond);
        }

        public static DateTime ToEnglishDateTime(string date)
        {
            var pc = new PersianCalendar();
            // Expects three numbers separated by '/', so "1398/10/20" becomes 10 January 2020 at
            // midnight. Fewer parts throw IndexOutOfRangeException, and non-numeric parts throw
            // FormatException.
            string[] pdate = date.Split('/');
            int year = int.Parse(pdate[0]);
            int month = int.Parse(pdate[1]);
            int day = int.Parse(pdate[2]);

            return pc.ToDateTime(year, month, day, 0, 0, 0, 0);
        }
        public static DateTime ToEngStartDateTime(string date)
        {
            var pc = new PersianCalendar();
            string[] pdate = date.Split('/');
            // The year in the input is overwritten by the current Persian year, so only month and
            // day are used. The time comes from the clock, with seconds set to zero.
            pdate[0] = pc.GetYear(DateTime.Now).ToString();
            int year = int.Parse(pdate[0]);
            int month = int.Parse(pdate[1]);
            int day = int.Parse(pdate[2]);

            return pc.ToDateTime(year, month, day, DateTime.Now.Hour, DateTime.Now.Minute, 00, 0);
        }
        public static DateTime ToEngEndDateTime(string date)
        {
            var pc = new PersianCalendar();
            string[] pdate = date.Split('/');
            // As for the start, the year in the input is replaced by the current Persian year.
            pdate[0] = pc.GetYear(DateTime.Now).ToString();
            int year = int.Parse(pdate[0]);
            int month = int.Parse(pdate[1]);
            int day = int.Parse(pdate[2]);

            return pc.ToDateTime(year, month, day, DateTime.Now.Hour, DateTime.Now.Minute, 00, 0);
        }

        public static string GetDate()
        {
            PersianCalendar pc = new PersianCalendar();
            int year = pc.GetYear(DateTime.Now);
            int month = pc.GetMonth(DateTime.Now);
            int day = pc.GetDayOfMonth(DateTime.Now);

            // d4 and d2 pad with zeros, so year 1398, month 3, day 5 gives "1398/03/05".
            return String.Format("{0:d4}/{1:d2}/{2:d2}", year, month, day);
        }
        public static string GetDayOfWeek(string date)
        {
            PersianCalendar pc = new PersianCalendar();

            // DateTime.Parse reads the string with the current culture. The weekday does not
            // depend on the calendar, so this equals the parsed date's own DayOfWeek.
            DayOfWeek day = pc.GetDayOfWeek(DateTime.Parse(date));
            switch (day)
            {
                case DayOfWeek.Friday: return "جمعه";
                case DayOfWeek.Monday: return "دوشنبه";
                case DayOfWeek.Saturday: return "شنبه";
                case DayOfWeek.Sunday: return "یکشنبه";
                case DayOfWeek.Thursday: return "پنجشنبه";
                case DayOfWeek.Tuesday: return "سه شنبه";
                case DayOfWeek.Wednesday: return "چهارشنبه";
                default: throw new Exception("تاریخ ورودی اشتباه است.");
            }
        }
        public static string GetTime()
        {
            // TimeSpan's text starts "hh:mm:ss", so the first five characters are hours and
            // minutes; for example, 09:05:33.12 gives "09:05".
            return DateTime.Now.TimeOfDay.ToString().Substring(0, 5);
        }
        /// <summary>
        /// تبدیل تاریخ میلادی به فارسی با خروجی 1398/10/20
        /// </summary>
        public static string ConvertToPersian(this DateTime date)
        {
            PersianCalendar pc = new PersianCalendar();
            return string.Format("{0:d4}/{1:d2}/{2:d2}",
                pc.GetYear(date), pc.GetMonth(date), pc.GetDayOfMonth(date));
        }

    }
}
