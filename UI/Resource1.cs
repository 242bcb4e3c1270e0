using System.Drawing;

namespace UI
{
    /// <summary>
    /// تصاویر دکمه ها (جای خالی 24x24؛ تصاویر اصلی در دسترس نیستند)
    /// </summary>
    internal class Resource1
    {
        private static Bitmap Blank()
        {
            return new Bitmap(24, 24);
        }

        internal static Bitmap N_خروج241 { get { return Blank(); } }
        internal static Bitmap Nاتصال_2_24 { get { return Blank(); } }
        internal static Bitmap Pincode { get { return Blank(); } }
    }
}
