/*
 * Holds the Persian texts of the confirmation questions asked before deleting a group or a sent,
 * default or received SMS, or stopping a send, plus the warning title.
 */
namespace UI
{
    /// <summary>
    /// متن پیام ها و عنوان های پرسش از کاربر
    /// </summary>
    public static class Message
    {
        public static string TitleWarning = "هشدار";
        public static string DeleteGroup = "آیا از حذف این گروه مطمئن هستید؟";
        public static string DeleteSms = "آیا از حذف این پیامک مطمئن هستید؟";
        public static string DeleteSmsdefault = "آیا از حذف این پیامک پیش فرض مطمئن هستید؟";
        public static string Stopsms = "آیا از توقف ارسال این پیامک مطمئن هستید؟";
        public static string DeleteRecieve = "آیا از حذف این پیامک دریافتی مطمئن هستید؟";
    }
}
