using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WellaVio.Norlezo.MultiFunctionEntertainment;
using Xunit;

// The windows share one X display and the program's statics, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiFunctionEntertainment.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: shows them, pumps their messages, and acts on
    /// modal windows from a timer while they are open.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The program reads its sounds beside the program, which under dotnet test is the test
        /// host's folder: they are put there once.
        /// </summary>
        static Ui()
        {
            foreach (string sound in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.wav"))
            {
                string beside = Path.Combine(Application.StartupPath, Path.GetFileName(sound));
                if (!File.Exists(beside)) File.Copy(sound, beside);
            }
        }

        public static frmMain StartMain()
        {
            frmMain main = new frmMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Disposes a main window, then stops the grid's reselect timer, which its rows' removal
        /// may start and which would outlive it.
        /// </summary>
        public static void Close(frmMain main)
        {
            main.Dispose();
            Field<System.Windows.Forms.Timer>(Field<object>(main, "gridBase"), "_timerchange").Stop();
        }

        /// <summary>
        /// Pumps messages until the condition holds or five seconds pass.
        /// </summary>
        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < milliseconds)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return condition();
        }

        /// <summary>
        /// Acts on the first visible window that matches, once it shows (a modal one included);
        /// disposing the timer answered gives up waiting.
        /// </summary>
        public static System.Windows.Forms.Timer WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
            return timer;
        }

        public static void WhenShown<T>(Action<T> act) where T : Form
        {
            WhenShown(f => f is T, f => act((T)f));
        }

        /// <summary>
        /// Closes the next message box, handing its window to the check first.
        /// </summary>
        public static System.Windows.Forms.Timer WhenMessageBox(Action<Form> check)
        {
            return WhenShown(f => f.GetType().Name == "MessageBoxForm", f => { check(f); f.Close(); });
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
        }

        /// <summary>
        /// Raises a control's protected On... event method, as a mouse or key would.
        /// </summary>
        public static void Raise(Control control, string method, EventArgs e)
        {
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// The button of the main window's bar that carries that text.
        /// </summary>
        public static Button BarButton(frmMain main, string text)
        {
            return main.Controls.OfType<WellaVio.Norlezo.MultiFunctionEntertainment.Main.Buttons>().Single()
                .Controls[0].Controls.OfType<Button>().Single(b => b.Text == text);
        }
    }
}
