namespace UI
{
    /// <summary>
    /// نگهدارنده فرم اصلی برنامه برای نمایش پیام در نوار وضعیت
    /// </summary>
    public static class GlobalClass
    {
        public static MainForm statusBar;
    }
}
