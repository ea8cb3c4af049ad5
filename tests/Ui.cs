using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Dallera.Product.Xunwa.Tests
{
    /// <summary>
    /// Runs a test's windows on a UI thread of its own, and plays the user: clicks, and the answers to the message
    /// boxes and the About box that the program opens.
    /// </summary>
    internal static class Ui
    {
        /// <summary>
        /// The answer to every message box; the texts of those shown are kept in Messages.
        /// </summary>
        public static DialogResult Answer = DialogResult.OK;
        public static List<string> Messages = new List<string>();
        public static bool AboutShown;

        /// <summary>
        /// Every test's windows live on this one thread: under Mono the WinForms synchronization context posts to the
        /// first UI thread of the process.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static Ui()
        {
            Thread thread = new Thread(() =>
            {
                foreach (Action action in work.GetConsumingEnumerable())
                {
                    action();
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() =>
            {
                Messages.Clear();
                Answer = DialogResult.OK;
                AboutShown = false;
                System.Windows.Forms.Timer dialogs = new System.Windows.Forms.Timer { Interval = 100 };
                dialogs.Tick += AnswerDialogs;
                dialogs.Start();
                try
                {
                    body();
                }
                catch (Exception e)
                {
                    error = ExceptionDispatchInfo.Capture(e);
                }
                foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                {
                    form.Dispose();
                }
                dialogs.Dispose();
                done.Set();
            });
            done.WaitOne();
            error?.Throw();
        }

        /// <summary>
        /// The main window as the program shows it, with an owner.
        /// </summary>
        public static Main ShowMain()
        {
            Main main = new Main();
            main.Owner = new Form();
            main.Show();
            return main;
        }

        /// <summary>
        /// A page as the flash frame hosts it: in a panel of a shown form.
        /// </summary>
        public static Panel Host(Control page)
        {
            Form form = new Form { ClientSize = new System.Drawing.Size(800, 500) };
            Panel panel = new Panel { Dock = DockStyle.Fill };
            form.Controls.Add(panel);
            panel.Controls.Add(page);
            form.Show();
            return panel;
        }

        /// <summary>
        /// Pumps the messages until a control of type T that meets the condition stands in root.
        /// </summary>
        public static T WaitFor<T>(Control root, Func<T, bool> condition = null) where T : Control
        {
            T found = null;
            Until(() => (found = All<T>(root).FirstOrDefault(c => condition == null || condition(c))) != null, "no " + typeof(T).Name + " in " + root.Name);
            return found;
        }

        /// <summary>
        /// Pumps the messages until the condition holds, for a minute at the most.
        /// </summary>
        public static void Until(Func<bool> condition, string what)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition())
            {
                Assert.True(watch.Elapsed.TotalSeconds < 60, what + " after 60 s");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static void Pump(int milliseconds)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T)
                {
                    yield return (T)c;
                }
                foreach (T inner in All<T>(c))
                {
                    yield return inner;
                }
            }
        }

        public static Control Named(Control root, string name)
        {
            return root.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// A left click on the control (on the label inside an image button), released over it.
        /// </summary>
        public static void Click(Control control)
        {
            if (control is UserControls.xw_btn_normal)
            {
                Release(control.Controls.OfType<Label>().Single());
            }
            else
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            }
        }

        /// <summary>
        /// The left mouse button released over the control.
        /// </summary>
        public static void Release(Control control)
        {
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0);
            typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        private static void AnswerDialogs(object sender, EventArgs e)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm" && form.DialogResult == DialogResult.None)
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.DialogResult = Answer;
                }
                else if (form is About)
                {
                    AboutShown = true;
                    Release(Named(form, "picbox_close"));
                }
            }
        }
    }
}
