using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Telerik.WinControls;
using UI;

namespace Insurance.Tests
{
    /// <summary>
    /// Reaches the designer fields and event handlers of a screen the way its controls would.
    /// </summary>
    public static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object o, string field)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(field, All);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(o.GetType().Name, field);
        }

        public static object Call(object o, string method, params object[] args)
        {
            for (Type t = o.GetType(); t != null; t = t.BaseType)
                foreach (MethodInfo m in t.GetMethods(All))
                    if (m.Name == method && m.GetParameters().Length == args.Length)
                        try { return m.Invoke(o, args); }
                        catch (TargetInvocationException ex) { throw ex.InnerException; }
            throw new MissingMethodException(o.GetType().Name, method);
        }

        /// <summary>Clicks a handler of the (object, EventArgs) shape.</summary>
        public static void Click(object o, string handler)
        {
            Call(o, handler, null, EventArgs.Empty);
        }

        /// <summary>
        /// Runs click, which may open a T modally; while it runs, a timer hands that dialog (a form the
        /// click opened) to fill, and closes it if fill leaves it open. Returns whether it opened; gives
        /// up after 20 s.
        /// </summary>
        public static bool WithDialog<T>(Action click, Action<T> fill) where T : Form
        {
            Exception error = null;
            bool seen = false;
            List<Form> before = Application.OpenForms.Cast<Form>().ToList();
            DateTime giveUp = DateTime.Now.AddSeconds(20);
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += (s, e) =>
                {
                    T form = Application.OpenForms.OfType<T>().FirstOrDefault(f => !before.Contains(f));
                    if (form == null && DateTime.Now > giveUp)
                    {
                        timer.Stop();
                        error = new TimeoutException(typeof(T).Name);
                        foreach (Form open in Application.OpenForms.Cast<Form>().Except(before).ToList()) open.Close();
                    }
                    if (form == null || !form.Visible) return;
                    timer.Stop();
                    seen = true;
                    try { fill(form); }
                    catch (Exception ex) { error = ex; }
                    if (!form.IsDisposed && form.Visible) form.Close();
                };
                timer.Start();
                click();
            }
            if (error != null) throw error;
            return seen;
        }

        /// <summary>
        /// Logs in through the log-in dialog and makes the main window the status bar, as Program.Main does.
        /// Returns null when the dialog refuses the pair.
        /// </summary>
        public static MainForm LogIn(string userName, string password)
        {
            User login = new User();
            Get<TextBox>(login, "txtUserName").Text = userName;
            Get<TextBox>(login, "txtPassword").Text = password;
            RadMessageBox.Answer = DialogResult.OK;
            Click(login, "btnOK_Click");
            if (login.DialogResult != DialogResult.OK) return null;
            GlobalClass.statusBar = new MainForm(login);
            return GlobalClass.statusBar;
        }

        /// <summary>The text the main window's status bar shows now.</summary>
        public static string Status()
        {
            return Get<ToolStripStatusLabel>(GlobalClass.statusBar, "lblStatus").Text;
        }
    }
}
