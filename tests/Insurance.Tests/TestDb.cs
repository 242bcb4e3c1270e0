using System;
using System.IO;
using DAL;

namespace Insurance.Tests
{
    /// <summary>
    /// Points the program's connection setting at a fresh copy of the shipped database.
    /// </summary>
    public static class TestDb
    {
        public static string Fresh()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string copy = Path.Combine(Path.GetTempPath(), "ins-test-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Copy(Path.Combine(dir, "Nasim.mdb"), copy);
            SetAccessDAL.Default.cnnstring = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + copy + ";";
            return copy;
        }
    }
}
