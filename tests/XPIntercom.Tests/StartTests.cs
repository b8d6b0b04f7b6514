/*
 * Runs the program's real entry point and answers both windows it opens. The login dialog gets the
 * path of a fresh site file. MainForm is then inspected and closed, which ends Main.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VideoOS.Platform.SDK.UI.LoginDialog;
using Xunit;

namespace XPIntercom.Tests
{
    public class StartTests
    {
        [Fact]
        public void LogsInThenShowsTheSavedCamerasInTheGrid()
        {
            string site = Ui.WriteSite();
            // Slot cam2 holds Gone, an id not in the site, so it ends untitled and disabled just
            // like the unset cam4.
            Ui.Settings(Ui.Gate, Ui.Gone, Ui.Yard);
            string[] titles = null;
            bool[] listen = null, talk = null, setup = null;
            Color gateListen = Color.Empty;

            // The outer Answer's timer waits for MainForm while the inner one answers the login
            // dialog; Main runs both message loops inside the innermost action.
            Ui.Answer<MainForm>(main =>
            {
                string[] slots = { "cam1", "cam2", "cam3", "cam4" };
                titles = slots.Select(s => Ui.Find<GroupBox>(main, s).Text).ToArray();
                listen = slots.Select(s => Ui.Find<CheckBox>(main, "l" + s).Enabled).ToArray();
                talk = slots.Select(s => Ui.Find<Button>(main, "t" + s).Enabled).ToArray();
                setup = slots.Select(s => Ui.Find<Button>(main, "s" + s).Enabled).ToArray();
                gateListen = Ui.Find<CheckBox>(main, "lcam1").BackColor;
                Assert.Empty(main.Controls.Find("cam5", true));
                main.Close();
            }, () => Ui.Answer<DialogLoginForm>(login =>
            {
                Ui.All(login).OfType<TextBox>().Single().Text = site;
                Ui.Click(login, "Connect");
            }, () => typeof(MainForm).Assembly.EntryPoint.Invoke(null, null)));

            Assert.Equal(new[] { "Gate", "", "Yard", "" }, titles);
            Assert.Equal(new[] { true, false, true, false }, listen);
            Assert.Equal(new[] { true, false, true, false }, talk);
            // Setup buttons start disabled because the configuration starts locked, and a listen
            // box that is off shows red.
            Assert.Equal(new[] { false, false, false, false }, setup);
            Assert.Equal(Color.Red, gateListen);
        }
    }
}
