// Stand-in for the VMS client SDK: sign-in is not rebuilt; logging in loads a site file into
// Configuration instead of connecting to a VMS server.
using System;
using System.IO;
using System.Windows.Forms;

namespace VideoOS.Platform.SDK
{
    public static class Environment
    {
        /// <summary>
        /// The stand-in has nothing to set up.
        /// </summary>
        public static void Initialize()
        {
        }

        /// <summary>
        /// Logs in to the site at the given address (the path of a site file); throws when no
        /// readable site is there.
        /// </summary>
        public static void Login(string address)
        {
            Configuration.Instance.Load(address);
        }
    }
}

namespace VideoOS.Platform.SDK.UI
{
    public static class Environment
    {
        /// <summary>
        /// The stand-in has nothing to set up.
        /// </summary>
        public static void Initialize()
        {
        }
    }
}

namespace VideoOS.Platform.SDK.UI.LoginDialog
{
    /// <summary>
    /// Asks for the server address and logs in; the callback gets whether it connected.
    /// </summary>
    public class DialogLoginForm : Form
    {
        private readonly TextBox _address = new TextBox { Dock = DockStyle.Top };
        private bool _connected;

        public DialogLoginForm(Action<bool> loginResult)
        {
            Text = "Login";
            _address.Text = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site.xml");
            var connect = new Button { Text = "Connect", Dock = DockStyle.Bottom };
            var cancel = new Button { Text = "Cancel", Dock = DockStyle.Bottom };
            connect.Click += Connect;
            cancel.Click += (s, e) => Close();
            Controls.AddRange(new Control[] { connect, cancel, _address, new Label { Text = "Server address", Dock = DockStyle.Top } });
            AcceptButton = connect;
            CancelButton = cancel;
            Height = 160;
            FormClosed += (s, e) => loginResult(_connected);
        }

        private void Connect(object sender, EventArgs e)
        {
            try
            {
                SDK.Environment.Login(_address.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Login failed");
                return;
            }
            _connected = true;
            Close();
        }
    }
}
