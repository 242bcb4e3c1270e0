// Stand-in for Marshal.ReleaseComObject, which ExcelDAl calls on the Excel stand-in's Workbooks:
// those are plain managed objects, not COM objects, so there is no reference to release (Mono's own
// Marshal throws "Value must be a Com object" for them). Internal, so only the program sees it.
namespace System.Runtime.InteropServices
{
    internal static class Marshal
    {
        public static int ReleaseComObject(object o)
        {
            if (o == null)
                throw new ArgumentNullException("o");
            return 0;
        }
    }
}
