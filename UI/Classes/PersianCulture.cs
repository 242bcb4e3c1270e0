using System;
using System.Globalization;
using System.Reflection;

namespace UI
{
    /// <summary>
    /// فرهنگ فارسی با تقویم شمسی برای انتخاب گرهای تاریخ
    /// </summary>
    public class PersianCulture : CultureInfo
    {
        public PersianCulture()
            : base("fa-IR")
        {
            PersianCalendar calendar = new PersianCalendar();
            try
            {
                DateTimeFormat.Calendar = calendar;
            }
            catch (ArgumentException)
            {
                // تقویم شمسی جزو تقویم های اختیاری این فرهنگ نیست: مستقیم جایگزین می شود
                FieldInfo field = typeof(DateTimeFormatInfo).GetField("calendar", BindingFlags.Instance | BindingFlags.NonPublic);
                if (field != null)
                    field.SetValue(DateTimeFormat, calendar);
            }
        }
    }
}
