using System.Drawing;

namespace UI.Properties
{
    /// <summary>
    /// تصاویر دکمه ها (جای خالی 24x24؛ تصاویر اصلی در دسترس نیستند)
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank()
        {
            return new Bitmap(24, 24);
        }

        internal static Bitmap N_پشتیبان_گیری24 { get { return Blank(); } }
        internal static Bitmap N_انتخاب24 { get { return Blank(); } }
        internal static Bitmap Nذخیره_24 { get { return Blank(); } }
        internal static Bitmap Nتست_24 { get { return Blank(); } }
        internal static Bitmap N_ارسال_پیامک24 { get { return Blank(); } }
    }
}
