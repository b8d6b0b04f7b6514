/*
 * Checks MainForm's three video viewers. Dropping a slot onto a viewer's drag strip connects that
 * viewer to the slot's camera. A clear label empties one viewer and a click selects it. The left
 * viewer's camera is kept across a restart. Drop builds drag data of "v" plus the slot name and
 * raises DragEnter, then DragDrop, on the strip.
 */
using System;
using System.Windows.Forms;
using VideoOS.Platform.Client;
using Xunit;

namespace XPIntercom.Tests
{
    public class ViewerTests
    {
        static void Drop(MainForm form, string strip, string slot)
        {
            // The same DragEventArgs serves both events, so the Effect set on DragEnter can be
            // checked; Copy means the strip accepts the text.
            var e = new DragEventArgs(new DataObject(DataFormats.Text, "v" + slot), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.None);
            StatusStrip target = Ui.Get<StatusStrip>(form, strip);
            Ui.Raise(target, "OnDragEnter", e);
            Assert.Equal(DragDropEffects.Copy, e.Effect);
            Ui.Raise(target, "OnDragDrop", e);
        }

        [Fact]
        public void DroppedCameraIsShownSavedAndRestoredAtStart()
        {
            using (MainForm form = Ui.Start(Ui.Gate, Ui.Yard))
            {
                var left = Ui.Get<ImageViewerControl>(form, "_imageViewerControlLeft");
                Drop(form, "leftDrag", "cam1");
                Assert.Equal("Gate", left.Text);
                Assert.True(left.Selected);
                // A second drop replaces the left viewer's camera.
                Drop(form, "leftDrag", "cam2");
                Assert.Equal("Yard", left.Text);
            }
            Properties.Settings.Default.Reload();
            // panelright is set to Gone, an id not in the site, so the restarted right viewer
            // finds no item and shows an empty name.
            Properties.Settings.Default.panelright = Ui.Gone;
            Properties.Settings.Default.Save();
            using (MainForm restarted = Ui.Show())
            {
                Assert.Equal("Yard", Ui.Get<ImageViewerControl>(restarted, "_imageViewerControlLeft").Text);
                Assert.Equal("", Ui.Get<ImageViewerControl>(restarted, "_imageViewerControlRight").Text);
            }
        }

        [Fact]
        public void ClearEmptiesOnlyItsViewer()
        {
            using (MainForm form = Ui.Start(Ui.Gate, Ui.Yard))
            {
                Drop(form, "leftDrag", "cam1");
                Drop(form, "centerDrag", "cam2");
                // Clearing the left viewer must leave the center one still connected to Yard.
                Ui.Get<ToolStripStatusLabel>(form, "clearLeft").PerformClick();
                Assert.Equal("", Ui.Get<ImageViewerControl>(form, "_imageViewerControlLeft").Text);
                Assert.Equal("Yard", Ui.Get<ImageViewerControl>(form, "_imageViewerControlCenter").Text);
            }
        }

        [Fact]
        public void ClickSelectsTheViewer()
        {
            // No cameras are needed; a click on an unconnected viewer still selects it.
            using (MainForm form = Ui.Start())
            {
                var right = Ui.Get<ImageViewerControl>(form, "_imageViewerControlRight");
                Ui.Raise(right, "OnClick", EventArgs.Empty);
                Assert.True(right.Selected);
            }
        }

        [Fact]
        public void AboutShowsTheNameAndCopyright()
        {
            using (MainForm form = Ui.Start())
            {
                string message = null;
                // The about box is opened by the menu item's click; its text is read by reflection
                // from its msgbox_text field before it is dismissed.
                Ui.Answer<Form>(box =>
                {
                    message = Ui.Get<string>(box, "msgbox_text");
                    Ui.Click(box, "OK");
                }, Ui.Get<ToolStripMenuItem>(form, "aboutToolStripMenuItem").PerformClick);
                Assert.Equal("XPIntercom - Copyright 2017 ZALLENIX Group Inc", message);
            }
        }
    }
}
