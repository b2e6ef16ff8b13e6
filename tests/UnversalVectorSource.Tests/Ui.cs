using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Unversal_Vector_Source;

namespace UnversalVectorSource.Tests
{
    /// <summary>
    /// Drives the forms as a user would: controls by name, their handlers, modal dialogs answered.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        /// <summary>Raises a handler of the form, as its control would (or calls a method that takes nothing).</summary>
        public static void Raise(object o, string handler)
        {
            MethodInfo m = o.GetType().GetMethod(handler, Any);
            m.Invoke(o, m.GetParameters().Length == 0 ? null : new object[] { o, EventArgs.Empty });
        }

        public static void Pump(Func<bool> done)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.Elapsed.TotalSeconds > 120) throw new TimeoutException();
                Application.DoEvents();
                Thread.Sleep(5);
            }
            Application.DoEvents();
        }

        /// <summary>Waits for the form's background job, its completion handler and the progress monitor.</summary>
        public static void Wait(Form f)
        {
            Pump(() => !Get<BackgroundWorker>(f, "backgroundWorker1").IsBusy
                && !Get<BackgroundWorker>(Get<Uvs8>(f, "uvs"), "background").IsBusy);
        }

        /// <summary>
        /// Runs act, answers the modal dialogs it opens in turn and returns the last one's message
        /// (or title); null when no dialog opened.
        /// </summary>
        public static string Answer(Action act, params Action<Form>[] answers)
        {
            string seen = null;
            int next = 0;
            var known = Application.OpenForms.Cast<Form>().ToList();
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form f = Application.OpenForms.Cast<Form>().FirstOrDefault(x => x.Visible && !known.Contains(x));
                if (f == null) return;
                known.Add(f);
                if (++next == answers.Length) timer.Stop();
                seen = f.GetType().GetField("msgbox_text", Any)?.GetValue(f) as string ?? f.Text;
                answers[next - 1](f);
            };
            timer.Start();
            act();
            timer.Stop();
            timer.Dispose();
            return seen;
        }

        public static void Press(Form f, string button)
        {
            All<Button>(f).First(b => b.Text == button).PerformClick();
        }

        /// <summary>Types a path into a file dialog and presses Open or Save.</summary>
        public static Action<Form> File(string path)
        {
            return f =>
            {
                All<ComboBox>(f).First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                Press(f, f.Text == "Open" ? "Open" : "Save");
            };
        }

        static System.Collections.Generic.IEnumerable<T> All<T>(Control c)
        {
            foreach (Control k in c.Controls)
            {
                if (k is T t) yield return t;
                foreach (T d in All<T>(k)) yield return d;
            }
        }

        public static FormAdvance Advance()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var f = new FormAdvance();
            f.uvs.Open(0);
            f.Show();
            return f;
        }

        /// <summary>Raises the control's KeyDown as a key press would, and returns the event.</summary>
        public static KeyEventArgs Key(Control c, Keys key)
        {
            var e = new KeyEventArgs(key);
            typeof(Control).GetMethod("OnKeyDown", Any).Invoke(c, new object[] { e });
            return e;
        }

        public static string Unit(string query)
        {
            var uvs = new Uvs8();
            uvs.Open(0);
            return uvs.Write(query).Trim();
        }

        public static string Temp(string name)
        {
            return Path.Combine(Path.GetTempPath(), "uvs-test-" + name);
        }
    }
}
