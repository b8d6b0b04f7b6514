/*
 * Checks the listen and talk controls of MainForm's camera slots. Each test raises their input
 * events and captures what the SDK's microphone player and outgoing speaker write to standard
 * output. Each test logs in to a freshly written site where Gate has a microphone and speaker and
 * Yard has neither. Gate's slots therefore produce output, while Yard's stay silent but still
 * change colour.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using VideoOS.Platform.Client;
using Xunit;

namespace XPIntercom.Tests
{
    public class AudioTests
    {
        [Fact]
        public void ListenPlaysTheCameraMicrophoneWhileOn()
        {
            using (MainForm form = Ui.Start(Ui.Gate, Ui.Yard))
            {
                CheckBox gate = Ui.Find<CheckBox>(form, "lcam1");
                // Output captures only what is written during its action, so each assertion sees
                // exactly the one start or stop line from the Gate microphone.
                Assert.Equal("microphone Gate Mic: live\n", Ui.Output(() => Ui.Raise(gate, "OnClick", EventArgs.Empty)));
                Assert.Equal(Color.Green, gate.BackColor);
                Assert.Equal("microphone Gate Mic: stopped\n", Ui.Output(() => Ui.Raise(gate, "OnClick", EventArgs.Empty)));
                Assert.Equal(Color.Red, gate.BackColor);

                CheckBox yard = Ui.Find<CheckBox>(form, "lcam2");
                // Yard has no microphone, so nothing is written, yet the check box still turns
                // green.
                Assert.Equal("", Ui.Output(() => Ui.Raise(yard, "OnClick", EventArgs.Empty)));
                Assert.Equal(Color.Green, yard.BackColor);
            }
        }

        [Fact]
        public void ListenAllSwitchesEveryEnabledSlotAndAHandClickClearsIt()
        {
            using (MainForm form = Ui.Start(Ui.Gate, Ui.Yard))
            {
                var listenAll = Ui.Get<ToolStripButton>(form, "tsbListenAll");
                string[] slots = { "lcam1", "lcam2", "lcam3" };
                // Only lcam1 and lcam2 hold cameras, so Listen All turns those two on and leaves
                // the empty lcam3 off; only Gate writes a line, since Yard has no microphone.
                Assert.Equal("microphone Gate Mic: live\n", Ui.Output(listenAll.PerformClick));
                Assert.Equal(new[] { true, true, false }, slots.Select(s => Ui.Find<CheckBox>(form, s).Checked));

                Assert.Equal("microphone Gate Mic: stopped\n", Ui.Output(listenAll.PerformClick));
                Assert.Equal(new[] { false, false, false }, slots.Select(s => Ui.Find<CheckBox>(form, s).Checked));

                // Listen All is turned on, then one slot is clicked by hand; that unchecks the
                // slot and the Listen All button but leaves lcam1 on.
                Ui.Output(() =>
                {
                    listenAll.PerformClick();
                    Ui.Raise(Ui.Find<CheckBox>(form, "lcam2"), "OnClick", EventArgs.Empty);
                });
                Assert.False(listenAll.Checked);
                Assert.Equal(new[] { true, false, false }, slots.Select(s => Ui.Find<CheckBox>(form, s).Checked));
            }
        }

        [Fact]
        public void TalkTransmitsThroughTheCameraSpeakerWhileHeld()
        {
            using (MainForm form = Ui.Start(Ui.Gate, Ui.Yard))
            {
                Button gate = Ui.Find<Button>(form, "tcam1");
                // Ui.Left is a single left-button press at (5,5); MouseDown starts transmitting
                // and MouseUp stops it, so talking lasts only while the button is held.
                Assert.Equal("speaker Gate Speaker: talking\n", Ui.Output(() => Ui.Raise(gate, "OnMouseDown", Ui.Left)));
                Assert.Equal(Color.Green, gate.BackColor);
                Assert.Equal("speaker Gate Speaker: stopped\n", Ui.Output(() => Ui.Raise(gate, "OnMouseUp", Ui.Left)));
                Assert.Equal(SystemColors.Control, gate.BackColor);

                Button yard = Ui.Find<Button>(form, "tcam2");
                Assert.Equal("", Ui.Output(() => Ui.Raise(yard, "OnMouseDown", Ui.Left)));
                Assert.Equal(Color.Green, yard.BackColor);
            }
        }

        [Fact]
        public void TalkAllTransmitsThroughEverySpeakerWhileHeld()
        {
            // Gate fills slots 1 and 3, so Talk All writes the Gate speaker's line twice, Yard's
            // slot goes green silently, and the empty slot 4 stays uncoloured.
            using (MainForm form = Ui.Start(Ui.Gate, Ui.Yard, Ui.Gate))
            {
                var talkAll = Ui.Get<ToolStripButton>(form, "tsbTalkAll");
                string[] slots = { "tcam1", "tcam2", "tcam3", "tcam4" };
                Assert.Equal("speaker Gate Speaker: talking\nspeaker Gate Speaker: talking\n", Ui.Output(() => Ui.Raise(talkAll, "OnMouseDown", Ui.Left)));
                Assert.Equal(new[] { true, true, true, false }, slots.Select(s => Ui.Find<Button>(form, s).BackColor == Color.Green));

                Assert.Equal("speaker Gate Speaker: stopped\nspeaker Gate Speaker: stopped\n", Ui.Output(() => Ui.Raise(talkAll, "OnMouseUp", Ui.Left)));
                Assert.All(slots, s => Assert.NotEqual(Color.Green, Ui.Find<Button>(form, s).BackColor));
            }
        }

        [Fact]
        public void ClosingStopsAndReleasesEveryDevice()
        {
            // Login and settings are done by hand instead of through Ui.Start so that panelleft
            // can be saved after Settings, which resets every value first.
            VideoOS.Platform.SDK.Environment.Login(Ui.WriteSite());
            Ui.Settings(Ui.Gate);
            Properties.Settings.Default.panelleft = Ui.Gate;
            Properties.Settings.Default.Save();
            // No using block, because form.Close at the end is itself what is checked.
            MainForm form = Ui.Show();
            // _camMics maps slot names to the form's audio players; the cam1 player is kept so its
            // disposal can be checked after closing.
            var mic = Ui.Get<Dictionary<string, AudioPlayerControl>>(form, "_camMics")["cam1"];
            var viewer = Ui.Get<ImageViewerControl>(form, "_imageViewerControlLeft");
            Ui.Output(() =>
            {
                Ui.Raise(Ui.Find<CheckBox>(form, "lcam1"), "OnClick", EventArgs.Empty);
                Ui.Raise(Ui.Find<Button>(form, "tcam1"), "OnMouseDown", Ui.Left);
            });

            // With the microphone live and the speaker transmitting, closing writes both stop
            // lines, the microphone's first. It also disposes the cam1 player, empties the left
            // viewer and clears _camMics.
            Assert.Equal("microphone Gate Mic: stopped\nspeaker Gate Speaker: stopped\n", Ui.Output(form.Close));
            Assert.True(mic.IsDisposed);
            Assert.Equal("", viewer.Text);
            Assert.Empty(Ui.Get<Dictionary<string, AudioPlayerControl>>(form, "_camMics"));
        }
    }
}
