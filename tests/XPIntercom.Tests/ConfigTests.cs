/*
 * Checks MainForm's PIN lock, slot setup and removal, and grid size menus, including that choices
 * are still there after a restart. Ui.Settings saves the PIN 1234 before each form starts.
 * EnterPin answers the box opened by the lock menu item, and Unlocked reads the state of controls
 * the lock toggles together.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace XPIntercom.Tests
{
    public class ConfigTests
    {
        /// <summary>
        /// Answer waits for the first new visible form, the PIN box opened by the lock item, which
        /// must hold exactly one TextBox.
        /// </summary>
        static void EnterPin(MainForm form, string pin)
        {
            Ui.Answer<Form>(box =>
            {
                Ui.All(box).OfType<TextBox>().Single().Text = pin;
                Ui.Click(box, "OK");
            }, () => Ui.Get<ToolStripMenuItem>(form, "configLockedToolStripMenuItem").PerformClick());
        }

        /// <summary>
        /// Four flags: scam1 and scam4 enabled, then the rows and columns menus enabled; all true
        /// means unlocked, all false locked.
        /// </summary>
        static bool[] Unlocked(MainForm form)
        {
            return new[] { "scam1", "scam4" }.Select(s => Ui.Find<Button>(form, s).Enabled)
                .Concat(new[] { "rowsToolStripMenuItem", "columnsToolStripMenuItem" }.Select(m => Ui.Get<ToolStripMenuItem>(form, m).Enabled))
                .ToArray();
        }

        [Fact]
        public void SavedPinUnlocksTheConfigurationAndCheckingLocksIt()
        {
            using (MainForm form = Ui.Start(Ui.Gate))
            {
                var locked = Ui.Get<ToolStripMenuItem>(form, "configLockedToolStripMenuItem");
                // 1234 matches the PIN Ui.Settings saved, so the lock item ends unchecked and
                // everything is enabled.
                EnterPin(form, "1234");
                Assert.False(locked.Checked);
                Assert.All(Unlocked(form), Assert.True);

                // Clicking the lock item again locks at once; no Answer is wrapped around it, so
                // no box is expected.
                locked.PerformClick();
                Assert.True(locked.Checked);
                Assert.All(Unlocked(form), Assert.False);
            }
        }

        [Fact]
        public void WrongPinKeepsTheConfigurationLocked()
        {
            using (MainForm form = Ui.Start(Ui.Gate))
            {
                // A PIN other than the saved one leaves the lock item checked and every flag
                // false.
                EnterPin(form, "4321");
                Assert.True(Ui.Get<ToolStripMenuItem>(form, "configLockedToolStripMenuItem").Checked);
                Assert.All(Unlocked(form), Assert.False);
            }
        }

        [Fact]
        public void SetupPutsThePickedCameraInTheSlotAndKeepsIt()
        {
            // No cameras are saved, so every slot starts empty.
            using (MainForm form = Ui.Start())
            {
                EnterPin(form, "1234");
                // Cancelling the picker leaves cam2 untitled.
                Ui.Answer<Form>(picker => Ui.Click(picker, "Cancel"), () => Ui.Raise(Ui.Find<Button>(form, "scam2"), "OnMouseClick", Ui.Left));
                Assert.Equal("", Ui.Find<GroupBox>(form, "cam2").Text);

                Ui.Answer<Form>(picker =>
                {
                    ListBox cameras = Ui.All(picker).OfType<ListBox>().Single();
                    // Index 0 is Gate, the first camera WriteSite puts in the site.
                    cameras.SelectedIndex = 0;
                    Ui.Click(picker, "OK");
                }, () => Ui.Raise(Ui.Find<Button>(form, "scam2"), "OnMouseClick", Ui.Left));

                Assert.Equal("Gate", Ui.Find<GroupBox>(form, "cam2").Text);
                // Filling cam2 enables cam2's listen and talk controls and scam1, though cam1 is
                // still empty; cam2 also gets microphone and speaker entries, as Gate has both.
                Assert.True(Ui.Find<Button>(form, "scam1").Enabled);
                Assert.True(Ui.Find<CheckBox>(form, "lcam2").Enabled);
                Assert.True(Ui.Find<Button>(form, "tcam2").Enabled);
                Assert.True(Ui.Get<System.Collections.IDictionary>(form, "_camMics").Contains("cam2"));
                Assert.True(Ui.Get<System.Collections.IDictionary>(form, "_camSpeakers").Contains("cam2"));
            }
            // After the form is disposed, the upgrade flag is false, and a new form built from
            // reloaded settings shows Gate in cam2, so the pick was saved.
            Assert.False(Properties.Settings.Default.upgrade);
            using (MainForm restarted = Ui.Show())
            {
                Assert.Equal("Gate", Ui.Find<GroupBox>(restarted, "cam2").Text);
            }
        }

        [Fact]
        public void RemoveEmptiesTheSlotOnlyWhenConfirmed()
        {
            using (MainForm form = Ui.Start(Ui.Gate))
            {
                Button setup = Ui.Find<Button>(form, "scam1");
                // The first context-menu item of the setup button removes the slot after a
                // confirmation box; answering No keeps Gate in cam1.
                MenuItem remove = setup.ContextMenu.MenuItems[0];
                Ui.Answer<Form>(box => Ui.Click(box, "No"), () => remove.PerformClick());
                Assert.Equal("Gate", Ui.Find<GroupBox>(form, "cam1").Text);

                Ui.Answer<Form>(box => Ui.Click(box, "Yes"), () => remove.PerformClick());
                Assert.Equal("", Ui.Find<GroupBox>(form, "cam1").Text);
                // Yes empties the slot: the setup button is disposed, the menu item detached, and
                // listen, talk and video controls disabled.
                Assert.True(setup.IsDisposed);
                Assert.Null(remove.Parent);
                Assert.False(Ui.Find<CheckBox>(form, "lcam1").Enabled);
                Assert.False(Ui.Find<Button>(form, "tcam1").Enabled);
                Assert.False(Ui.Find<PictureBox>(form, "vcam1").Enabled);
            }
            // After reloading, cam1 holds the fixed GUID asserted below instead of Gate's id, so
            // the removal was saved.
            Properties.Settings.Default.Reload();
            Assert.Equal(new Guid("00000000-0000-0000-0000-000000000001"), Properties.Settings.Default.cam1);
        }

        [Fact]
        public void RowsAndColumnsRebuildTheGridAndAreKept()
        {
            using (MainForm form = Ui.Start(Ui.Gate, Ui.Yard, Ui.Gate))
            {
                EnterPin(form, "1234");
                // With the PIN entered, three rows and one column leave three slots; cam2 keeps
                // Yard and cam4 no longer exists.
                Ui.Get<ToolStripMenuItem>(form, "row3toolStripMenuItem").PerformClick();
                Ui.Get<ToolStripMenuItem>(form, "col1toolStripMenuItem").PerformClick();
                Assert.Equal("Yard", Ui.Find<GroupBox>(form, "cam2").Text);
                Assert.Empty(form.Controls.Find("cam4", true));
            }
            // The restart rebuilds the same three-by-one grid, with the same cameras, from the
            // saved settings.
            using (MainForm restarted = Ui.Show())
            {
                Assert.Equal(new[] { "Gate", "Yard", "Gate" }, new[] { "cam1", "cam2", "cam3" }.Select(s => Ui.Find<GroupBox>(restarted, s).Text));
                Assert.Empty(restarted.Controls.Find("cam4", true));
            }
        }
    }
}
