/*
 * Starts the application as a single instance: a named system mutex stops a second copy, and a
 * login dialog runs first. Only an OK result builds the main form, stores it in
 * GlobalClass.statusBar and runs the message loop on it. A second copy shows a warning box
 * instead.
 */
using System;
using System.Windows.Forms;
using BIZ;
using DAL;
using Telerik.WinControls;
using System.Threading;
using UI.form;

namespace UI
{
    static class Program
    {
        private static MainForm main = null;//if u don't want to share form between classes then make it local for each class instead of global
        private static User login = null;
        [STAThread]
        static void Main()
        {
            Mutex mutex = new Mutex(false, "MyMutex");
            try
            {

                // WaitOne(0) returns at once; false means another process holds the mutex named
                // MyMutex, so this copy shows the warning and exits.
                if (mutex.WaitOne(0, false))
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);

                    if (login == null)
                    {
                        login = new User();
                    }
                    if (login.ShowDialog() == DialogResult.OK)
                    {
                        login.Close();
                        if (main == null)
                        {
                            // The form is built from the logged-in User dialog and kept in
                            // GlobalClass so other classes can reach it.
                            GlobalClass.statusBar = new MainForm(login);

                        }
                        Application.Run(GlobalClass.statusBar);
                    
                    }
                    login.Close();
                }
                else
                {
                    RadMessageBox.Show("نرم افزار نسیم در حال اجرا می باشد.",
                        "هشدار", MessageBoxButtons.OK,
                        RadMessageIcon.Exclamation);
                }
            }
            finally
            {
                // Disposes the mutex handle when Main ends, on either path.
                if (mutex != null)
                {
                    mutex.Close(); mutex = null;
                }
            }
        }
    }
}
