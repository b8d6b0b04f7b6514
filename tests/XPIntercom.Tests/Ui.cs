using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace XPIntercom.Tests
{
    /// <summary>
    /// Drives the real forms: logs in to a site written here, starts MainForm with chosen slots,
    /// raises its controls' events and answers the modal windows that they open.
    /// </summary>
    static class Ui
    {
        public static readonly Guid Gate = Guid.NewGuid();
        public static readonly Guid Yard = Guid.NewGuid();
        public static readonly Guid Gone = Guid.NewGuid();

        /// <summary>
        /// A site with Gate (microphone and speaker) and Yard (neither).
        /// </summary>
        public static string WriteSite()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, "<site><camera id='" + Gate + "' name='Gate'>" +
                "<microphone id='" + Guid.NewGuid() + "' name='Gate Mic' />" +
                "<speaker id='" + Guid.NewGuid() + "' name='Gate Speaker' /></camera>" +
                "<camera id='" + Yard + "' name='Yard' /></site>");
            return path;
        }

        /// <summary>
        /// Settings back at their defaults, then the given cameras in slots cam1, cam2, ...
        /// </summary>
        public static void Settings(params Guid[] cams)
        {
            Properties.Settings.Default.Reset();
            // The runner's domain does not read src/App.config, where the program keeps its PIN
            // default for Mono, so the PIN is saved here as that file gives it.
            Properties.Settings.Default.pin = "1234";
            for (int i = 0; i < cams.Length; i++)
            {
                Properties.Settings.Default["cam" + (i + 1)] = cams[i];
            }
            Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Logs in to the test site and shows MainForm with the given cameras in its slots.
        /// </summary>
        public static MainForm Start(params Guid[] cams)
        {
            VideoOS.Platform.SDK.Environment.Login(WriteSite());
            Settings(cams);
            return Show();
        }

        /// <summary>
        /// Shows a new MainForm on the saved settings, as a restart does.
        /// </summary>
        public static MainForm Show()
        {
            Properties.Settings.Default.Reload();
            var form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Raises a control's event through its protected On... method, as a user's input does.
        /// </summary>
        public static void Raise(object target, string method, EventArgs e)
        {
            target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null)
                .Invoke(target, new object[] { e });
            Application.DoEvents();
        }

        public static readonly MouseEventArgs Left = new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0);

        /// <summary>
        /// Runs action, answering the first window of type T that it opens with answer.
        /// </summary>
        public static void Answer<T>(Action<T> answer, Action action) where T : Form
        {
            var open = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            bool answered = false;
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (s, e) =>
                {
                    T modal = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && !open.Contains(f));
                    if (modal != null && !answered)
                    {
                        answered = true;
                        answer(modal);
                    }
                };
                timer.Start();
                action();
            }
            Assert.True(answered, "no window was opened");
        }

        /// <summary>
        /// Clicks the window's button that shows this text.
        /// </summary>
        public static void Click(Control window, string text)
        {
            All(window).OfType<Button>().First(b => b.Text.Replace("&", "") == text).PerformClick();
        }

        public static IEnumerable<Control> All(Control parent)
        {
            return parent.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(All(c)));
        }

        /// <summary>
        /// What the SDK's audio devices wrote while action ran.
        /// </summary>
        public static string Output(Action action)
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                action();
                Application.DoEvents();
            }
            finally
            {
                Console.SetOut(console);
            }
            return output.ToString();
        }
    }
}
