using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace ClinicApp.Tests
{
    /// <summary>
    /// Runs a user's action on a form and answers the dialogs it opens: every message box is
    /// answered with its first button (OK / Yes) and its text kept; any other modal form is handed
    /// to onDialog (if given) and then closed.
    /// </summary>
    public static class Ui
    {
        static int depth;

        public static List<string> Run(Action action, Action<Form> onDialog = null)
        {
            int level = ++depth;   // a Run inside a dialog answers that dialog's boxes itself
            var messages = new List<string>();
            Exception failed = null;
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (level != depth) return;
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (seen.Contains(f) || !f.Visible || !f.Modal) continue;
                    seen.Add(f);
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        ((Button[])f.GetType().GetField("buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).First(b => b != null).PerformClick();
                    }
                    else
                    {
                        // run outside the tick, so that boxes the dialog opens are answered too
                        f.BeginInvoke((Action)(() =>
                        {
                            try { onDialog?.Invoke(f); }
                            catch (Exception ex) { failed = failed ?? ex; }
                            f.Close();
                        }));
                    }
                }
            };
            timer.Start();
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); depth--; }
            if (failed != null) throw new Exception("in a dialog: " + failed.Message, failed);
            return messages;
        }

        /// <summary>Shows a form as its opener does (without blocking) and returns it.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)Member(owner, t => t.GetField(field, All)).GetValue(owner);
        }

        /// <summary>Calls a form's own handler, as the control wired to it would.</summary>
        public static object Call(object owner, string method, params object[] args)
        {
            return Member(owner, t => t.GetMethod(method, All)).Invoke(owner, args);
        }

        const BindingFlags All = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;

        /// <summary>The member of the owner's class or of the nearest base class (a thin subclass's form keeps its controls in the base).</summary>
        static M Member<M>(object owner, Func<Type, M> find) where M : MemberInfo
        {
            for (Type t = owner.GetType(); ; t = t.BaseType)
                if (find(t) is M m) return m;
        }
    }
}

namespace ClinicApp.Tests
{
    public static class Db
    {
        /// <summary>Empties the tables a test fills, so each test starts behind the trial limits.</summary>
        public static void Clear(params string[] tables)
        {
            foreach (string t in tables)
                DAL.TransDB.Instance.ExecuteTrans("DELETE FROM " + t);
        }
    }
}
