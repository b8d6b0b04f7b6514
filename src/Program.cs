/*
 * Starts the WinForms app. It first sets up the SDK environments, then runs the login dialog as
 * its own message loop. MainForm gets a second loop only when the dialog's callback has stored a
 * successful connection in _connected.
 */
using System;
using System.Windows.Forms;

namespace XPIntercom
{
    /// <summary>
    /// Logs in to the VMS, then shows the intercom.
    /// </summary>
    static class Program
    {
        private static bool _connected;

        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            VideoOS.Platform.SDK.Environment.Initialize();
            VideoOS.Platform.SDK.UI.Environment.Initialize();

            Application.Run(new VideoOS.Platform.SDK.UI.LoginDialog.DialogLoginForm(SetLoginResult));
            if (_connected)
            {
                Application.Run(new MainForm());
            }
        }

        private static void SetLoginResult(bool connected)
        {
            _connected = connected;
        }
    }
}
