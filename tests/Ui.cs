using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Speak.Properties;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Speak.Tests
{
    // Runs the program's forms on one UI thread, as the program does, and reaches their
    // designer fields.
    static class Ui
    {
        public const string MariaDb = "Server=127.0.0.1;Port=3306;Database=hosp;User ID=speak;Password=speak;";
        public const string Postgres = "Host=127.0.0.1;Port=5432;Database=hosp;Username=speak;Password=speak;";

        // One UI thread for all tests: the WinForms synchronization context stays bound to the
        // thread that first made a control.
        static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();
        static readonly List<System.Windows.Forms.Timer> timers = new List<System.Windows.Forms.Timer>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable()) action();
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            Exception error = null;
            ManualResetEventSlim done = new ManualResetEventSlim();
            work.Add(() =>
            {
                try { body(); } catch (Exception ex) { error = ex; }
                timers.ForEach(timer => timer.Dispose());
                timers.Clear();
                done.Set();
            });
            done.Wait();
            if (error != null) throw new Exception("on the UI thread", error);
        }

        public static void Database(int sql)
        {
            Settings.Default.Setting_SQL = sql;
            Settings.Default.Setting_constr = sql == 0 ? MariaDb : Postgres;
        }

        public static string NewFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "speak-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        // Keeps the message loop running until the condition holds or ten seconds pass.
        public static void Pump(Func<bool> done)
        {
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        // Sends a key to a control through its window procedure, as the keyboard does.
        public static void Key(Control control, Keys key)
        {
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
            foreach (int msg in new[] { 0x100, 0x101 })
            {
                wndProc.Invoke(control, new object[] { Message.Create(control.Handle, msg, (IntPtr)key, IntPtr.Zero) });
            }
        }

        // Closes each message box, and each form of a type named in close, as it opens, and lists
        // the open forms' types and the boxes' texts.
        public static List<string> Answer(params string[] close)
        {
            List<string> seen = new List<string>();
            HashSet<Form> answered = new HashSet<Form>();
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!seen.Contains(form.GetType().Name)) seen.Add(form.GetType().Name);
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && answered.Add(form)) seen.Add((string)text.GetValue(form));
                    if (text != null || close.Contains(form.GetType().Name)) form.Close();
                }
            };
            timer.Start();
            timers.Add(timer);
            return seen;
        }
    }
}
