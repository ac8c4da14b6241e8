using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ARCHIVE_SYS.DAL;

namespace ARCHIVE_SYS.Tests
{
    // What the tests share: the signed-in administrator, the database, and a way to drive forms
    // whose code calls MessageBox.Show, which would otherwise block a test.
    public static class Ui
    {
        public static readonly dataAccess Db = new dataAccess();

        // Signs in as the seeded administrator, as the sign-in form does.
        public static void SignInAdmin()
        {
            Assert(Db.GetUserLogin("admin", "admin"), "the administrator signs in");
            Properties.Settings.Default.user_name = Properties.Settings.Default.active_user_name;
            Properties.Settings.Default.branch_id = 1;
            Properties.Settings.Default.branch_code = "1";
        }

        static void Assert(bool ok, string what)
        {
            if (!ok) throw new InvalidOperationException("setup failed: " + what);
        }

        // Runs the action while every message box that opens is answered: each one's text is
        // recorded and the box is closed with the given answer.
        public static List<string> Answering(Action action, DialogResult answer = DialogResult.OK)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().Name != "MessageBoxForm") continue;
                    string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(f) ?? f.Text;
                    shown.Add(text);
                    f.DialogResult = answer;
                    f.Close();
                }
            };
            timer.Start();
            try { action(); Application.DoEvents(); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        // A private member of a form, by name: controls are private fields of the designer code.
        public static T Get<T>(object owner, string name)
        {
            for (Type t = owner.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static);
                if (f != null) return (T)f.GetValue(owner);
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        // Calls a private handler of a form, as its button or menu would.
        public static object Call(object owner, string method, params object[] args)
        {
            MethodInfo m = owner.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            return m.Invoke(owner, args);
        }
    }
}
