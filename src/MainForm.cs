using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using VideoOS.Platform;
using VideoOS.Platform.Client;
using VideoOS.Platform.SDK.UI.Speaker;
using VideoOS.Platform.UI;

namespace XPIntercom
{
    /// <summary>
    /// Description of MainForm.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// List of available cameras
        /// </summary>
        private Dictionary<string, Item> _cams = new Dictionary<string, Item>();
        /// <summary>
        /// All camera Speakers
        /// </summary>
        private Dictionary<string, OutgoingSpeakerController> _camSpeakers = new Dictionary<string, OutgoingSpeakerController>();
        /// <summary>
        /// All camera Microphones
        /// </summary>
        private Dictionary<string, AudioPlayerControl> _camMics = new Dictionary<string, AudioPlayerControl>();
        /// <summary>
        /// Active camera video streams (left)
        /// </summary>
        private ImageViewerControl _imageViewerControlLeft;
        /// <summary>
        /// Active camera video streams (center)
        /// </summary>
        private ImageViewerControl _imageViewerControlCenter;
        /// <summary>
        /// Active camera video streams (right)
        /// </summary>
        private ImageViewerControl _imageViewerControlRight;
        /// <summary>
        /// Talk buttons list for enabling/disabling
        /// </summary>
        private List<Button> talkBtns = new List<Button>();
        /// <summary>
        /// Listen buttons list for enabling/disabling
        /// </summary>
        private List<CheckBox> listenBtns = new List<CheckBox>();
        /// <summary>
        /// Setup camera buttons list for enabling/disabling
        /// </summary>
        private List<Button> setupBtns = new List<Button>();

        /// <summary>
        /// Construct form and controls
        /// </summary>
        public MainForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();

            //Carry settings over from a previous version.
            if (Properties.Settings.Default.upgrade)
            {
                // Clearing the flag and saving keeps the upgrade from running again on later
                // starts.
                Properties.Settings.Default.Upgrade();
                Properties.Settings.Default.upgrade = false;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Init the outgoing speakers
        /// </summary>
        /// <param name="camSpeakerController"></param>
        /// <param name="camSpeaker"></param>
        void InitialisePCMicToSpeaker(OutgoingSpeakerController camSpeakerController, Item camSpeaker)
        {
            camSpeakerController.Close(0);
            camSpeakerController.Init(new VideoOS.Platform.SDK.UI.Speaker.AudioRecorder());
            camSpeakerController.Connect(camSpeaker.FQID, 0);
        }

        /// <summary>
        /// Clean up when closing.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnClose(object sender, EventArgs e)
        {
            closeAll();
        }

        /// <summary>
        /// Notify on which imageviewer was clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void ImageViewerControlClick(object sender, EventArgs e)
        {
            ((ImageViewerControl)sender).Selected = true;
        }

        /// <summary>
        /// Connect/Disconnect to the selected audio stream.
        /// </summary>
        /// <param name="camname"></param>
        /// <param name="listen"></param>
        void ListenToCamera(string camname, bool listen)
        {
            // Slots without a related microphone have no entry, so listening to them does nothing.
            if (_camMics.ContainsKey(camname))
            {
                if (listen)
                {
                    _camMics[camname].Connect();
                    _camMics[camname].StartLive();
                }
                else
                {
                    _camMics[camname].Disconnect();
                }
            }
        }

        /// <summary>
        /// Talk button mouse down event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseDownTalk(object sender, MouseEventArgs e)
        {
            Button talkBtn = (Button)sender;
            talkBtn.BackColor = Color.Green;
            // Control names are a one-letter prefix plus the settings key, so "tcam3" becomes
            // "cam3". That key is shared by _camSpeakers, _camMics and Properties.Settings, so
            // every per-slot control name must keep exactly one prefix letter.
            string camname = talkBtn.Name.Substring(1);
            // A slot without a speaker still turns green but transmits nothing.
            if (_camSpeakers.ContainsKey(camname))
            {
                _camSpeakers[camname].TransmitStart();
            }
        }

        /// <summary>
        /// Talk button mouse up event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnMouseUpTalk(object sender, MouseEventArgs e)
        {
            Button talkBtn = (Button)sender;
            talkBtn.BackColor = SystemColors.Control;
            string camname = talkBtn.Name.Substring(1);
            if (_camSpeakers.ContainsKey(camname))
            {
                _camSpeakers[camname].TransmitStop();
            }
        }

        /// <summary>
        /// listen button clicked event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListenBtnClicked(object sender, EventArgs e)
        {
            if (tsbListenAll.Checked)
            {
                tsbListenAll.Checked = false;
            }
        }

        /// <summary>
        /// listen button checked changed event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListenBtnChanged(object sender, EventArgs e)
        {
            CheckBox listenBtn = (CheckBox)sender;
            if (listenBtn.Checked)
            {
                listenBtn.BackColor = Color.Green;
            }
            else
            {
                listenBtn.BackColor = Color.Red;
            }
            ListenToCamera(listenBtn.Name.Substring(1), listenBtn.Checked);
        }

        /// <summary>
        /// Drop drag and drop item event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageViewer_DragDrop(object sender, DragEventArgs e)
        {
            string data = (string)e.Data.GetData(DataFormats.Text);

            // The drag payload is the PictureBox name set in refreshConfig, e.g. "vcam2", so the
            // first character is dropped to get the settings key.
            string camname = data.Substring(1);
            ImageViewerControl viewer = null;

            string panel = "";
            // Only the three drop strips set a viewer; any other sender leaves viewer null.
            switch (((StatusStrip)sender).Name)
            {
                case "leftDrag":
                    viewer = _imageViewerControlLeft;
                    panel = "panelleft";
                    break;
                case "centerDrag":
                    viewer = _imageViewerControlCenter;
                    panel = "panelcenter";
                    break;
                case "rightDrag":
                    viewer = _imageViewerControlRight;
                    panel = "panelright";
                    break;
            }
            // The viewer is disconnected before the lookup, so a drop that matches no setting or
            // no camera leaves it empty.
            viewer.Disconnect();
            //Loop each item in settings.
            foreach (SettingsProperty settitem in Properties.Settings.Default.Properties)
            {
                //Only deal with cameras.
                if (settitem.Name == camname)
                {
                    Item cam = VideoOS.Platform.Configuration.Instance.GetItem((Guid)Properties.Settings.Default[camname], VideoOS.Platform.Kind.Camera);
                    if (cam != null)
                    {
                        // The camera id is saved under the panel key so that refreshConfig
                        // reconnects this viewer on the next start.
                        Properties.Settings.Default[panel] = cam.FQID.ObjectId;
                        Properties.Settings.Default.Save();

                        //Initialize ImageViewer.
                        bool initialize = false;
                        // Initialize runs only the first time a viewer gets a camera. Later drops
                        // just swap CameraFQID and reconnect.
                        if (viewer.CameraFQID == null)
                        {
                            initialize = true;
                        }

                        //Connect the camera to the ImageViewer.
                        viewer.CameraFQID = cam.FQID;

                        if (initialize)
                        {
                            viewer.Initialize();
                        }
                        viewer.Connect();
                        viewer.Selected = true;
                    }
                }
            }
        }

        /// <summary>
        /// Enable drag and drop items to form event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void imageViewer_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.Text))
            {
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Listen All toolbar click event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnListenAll_Click(object sender, EventArgs e)
        {
            // With CheckOnClick, Checked already holds the new state here. Disabled slots are
            // skipped, since they have no camera.
            foreach (CheckBox cb in listenBtns)
            {
                if (cb.Enabled)
                {
                    cb.Checked = tsbListenAll.Checked;
                }
            }
        }

        /// <summary>
        /// Talk All mouse down event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTalkAll_MouseDown(object sender, MouseEventArgs e)
        {
            // Every speaker transmits, but only enabled buttons are coloured.
            foreach (OutgoingSpeakerController sp in _camSpeakers.Values)
            {
                sp.TransmitStart();
            }

            foreach (Button btn in talkBtns)
            {
                if (btn.Enabled)
                {
                    btn.BackColor = Color.Green;
                }
            }
        }

        /// <summary>
        /// Talk All mouse up event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTalkAll_MouseUp(object sender, MouseEventArgs e)
        {
            foreach (OutgoingSpeakerController sp in _camSpeakers.Values)
            {
                sp.TransmitStop();
            }

            foreach (Button btn in talkBtns)
            {
                if (btn.Enabled)
                {
                    btn.BackColor = SystemColors.Control;
                }
            }
        }

        private void btnSetup_Clicked(object sender, EventArgs e)
        {
            string camname = ((Button)sender).Name.Substring(1);

            ItemPickerForm itemPickerForm = new ItemPickerForm();
            itemPickerForm.KindFilter = Kind.Camera;
            itemPickerForm.Init(VideoOS.Platform.Configuration.Instance.GetItems());

            if (itemPickerForm.ShowDialog() == DialogResult.OK)
            {
                // The chosen camera's ObjectId is stored under the slot key, which refreshConfig
                // reads back as a Guid.
                Properties.Settings.Default[camname] = itemPickerForm.SelectedItem.FQID.ObjectId;
                Properties.Settings.Default.Save();
                refreshConfig();
            }
        }

        private void removeCamera_Click(object sender, EventArgs e)
        {
            string camname = ((MenuItem)sender).Name.Substring(1);

            if (MessageBox.Show("Remove this camera?", "Confirm", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // refreshConfig disables the slot when this stored id resolves to no camera.
                Properties.Settings.Default[camname] = new Guid("00000000-0000-0000-0000-000000000001");
                Properties.Settings.Default.Save();
                refreshConfig();
            }
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            OnClose(sender, e);
        }


        private void closeAll()
        {
            //Clean up camera Streaming.
            if (_imageViewerControlLeft != null)
            {
                _imageViewerControlLeft.Disconnect();
            }
            if (_imageViewerControlCenter != null)
            {
                _imageViewerControlCenter.Disconnect();
            }
            if (_imageViewerControlRight != null)
            {
                _imageViewerControlRight.Disconnect();
            }

            //Clean up all microphone players.
            foreach (AudioPlayerControl mic in _camMics.Values)
            {
                // Each player is disconnected, closed and then disposed, in that order.
                mic.Disconnect();
                mic.Close();
                mic.Dispose();
            }
            _camMics.Clear();


            //Clean up all speakers.
            foreach (OutgoingSpeakerController spk in _camSpeakers.Values)
            {
                // Transmission is stopped before the speaker is closed and disposed.
                spk.TransmitStop();
                spk.Close(100);
                spk.Dispose();
            }
            _camSpeakers.Clear();

            // _cams is emptied so refreshConfig can add every slot key again.
            _cams.Clear();
        }

        /// <summary>
        /// Read config, and create interface.
        /// </summary>
        private void refreshConfig()
        {
            // closeAll must run first. It disposes the previous microphones and speakers and
            // empties _cams; without it the _cams.Add calls below throw on duplicate keys.
            closeAll();

            talkBtns.Clear();
            listenBtns.Clear();
            setupBtns.Clear();

            //Loop each item in settings.
            foreach (SettingsProperty settitem in Properties.Settings.Default.Properties)
            {
                //Only look at Cameras.
                if (settitem.Name.StartsWith("cam"))
                {
                    //Get Camera and Settings and get related devices.
                    Item cam = VideoOS.Platform.Configuration.Instance.GetItem(new Guid(Properties.Settings.Default[settitem.Name].ToString()), VideoOS.Platform.Kind.Camera);
                    _cams.Add(settitem.Name, cam);
                }
                //Only look at IV panels
                if (settitem.Name.StartsWith("panel"))
                {
                    // Panel settings also hold camera ids. A panel whose id resolves to no camera
                    // leaves its viewer untouched.
                    Item cam = VideoOS.Platform.Configuration.Instance.GetItem(new Guid(Properties.Settings.Default[settitem.Name].ToString()), VideoOS.Platform.Kind.Camera);
                    if (cam != null)
                    {
                        ImageViewerControl viewer = null;
                        switch (settitem.Name)
                        {
                            case "panelleft":
                                viewer = _imageViewerControlLeft;
                                break;
                            case "panelcenter":
                                viewer = _imageViewerControlCenter;
                                break;
                            case "panelright":
                                viewer = _imageViewerControlRight;
                                break;
                        }

                        //Initialize ImageViewer.
                        bool initialize = false;
                        // The three viewers are created in MainForm_Load before the first refresh,
                        // so viewer is set for the three known panel names.
                        if (viewer.CameraFQID == null)
                        {
                            initialize = true;
                        }

                        //Connect the camera to the ImageViewer.
                        viewer.CameraFQID = cam.FQID;

                        if (initialize)
                        {
                            viewer.Initialize();
                        }
                        viewer.Connect();
                        viewer.Selected = true;
                    }
                }
            }


            foreach (KeyValuePair<string, Item> pair in _cams)
            {
                if (pair.Value != null)
                {
                    List<Item> relatedDevices = pair.Value.GetRelated();
                    if (relatedDevices != null)
                    {
                        foreach (Item item in relatedDevices)
                        {
                            //Microphones
                            if (item.FQID.Kind == VideoOS.Platform.Kind.Microphone)
                            {
                                var apc = VideoOS.Platform.ClientControl.Instance.GenerateAudioPlayerControl();
                                // Each slot key holds at most one microphone; Add throws on a
                                // second related microphone for the same key.
                                _camMics.Add(pair.Key, apc);
                                // The player is added to the form itself, not the grid, so
                                // clearing Panel2 below does not remove it; closeAll disposes it.
                                Controls.Add(apc);

                                apc.MicrophoneFQID = item.FQID;
                                apc.Initialize();
                            }

                            //Speakers
                            if (item.FQID.Kind == VideoOS.Platform.Kind.Speaker)
                            {
                                OutgoingSpeakerController camSpeaker = new OutgoingSpeakerController();
                                camSpeaker.UIHandle = this;
                                camSpeaker.DoRetryConnect = true;
                                // Each slot key holds at most one speaker, for the same reason as
                                // the microphones.
                                _camSpeakers.Add(pair.Key, camSpeaker);
                                // The lambda captures this iteration's camSpeaker and item,
                                // because C# 5 gives each foreach iteration its own variable.
                                // BeginInvoke runs the Close/Init/Connect sequence on the UI
                                // thread after the current message finishes, not during the
                                // rebuild.
                                BeginInvoke(new MethodInvoker(() => InitialisePCMicToSpeaker(camSpeaker, item)));
                            }
                        }
                    }
                }
            }

            TableLayoutPanel cameras = new TableLayoutPanel();
            cameras.Dock = DockStyle.Fill;
            cameras.Padding = Padding.Empty;
            cameras.ColumnCount = Properties.Settings.Default.columns;
            cameras.RowCount = Properties.Settings.Default.rows;
            for (int i = 1; i <= cameras.ColumnCount; i++)
            {
                // Percent styles are shared out relative to each other, so 1/n gives equal shares;
                // e.g. 4 columns each get 0.25.
                cameras.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 1f / cameras.ColumnCount));
            }
            for (int i = 1; i <= cameras.RowCount; i++)
            {
                cameras.RowStyles.Add(new RowStyle(SizeType.Percent, 1f / cameras.RowCount));
            }

#region createcontrols
            // The old grid is disposed, with its buttons and their context menus, before it is
            // replaced; disposing a control also removes it from Panel2.
            while (windowSplitContainer.Panel2.Controls.Count > 0)
            {
                windowSplitContainer.Panel2.Controls[0].Dispose();
            }
            windowSplitContainer.Panel2.Controls.Clear();
            windowSplitContainer.Panel2.Controls.Add(cameras);
            // Slots are numbered cam1 to cam(rows*columns), e.g. 3 rows by 4 columns gives
            // cam1..cam12. The indexer below throws if that key was not loaded, so settings must
            // define a cam entry for every slot up to 5x5 = 25.
            for (int i = 1; i <= (cameras.RowCount * cameras.ColumnCount); i++)
            {
                string camnum = "cam" + i.ToString();

                string camname = String.Empty;
                bool enabled = false;
                // A slot whose setting resolved to no camera gets a blank title and disabled
                // Listen, Talk and image controls.
                if (_cams[camnum] != null)
                {
                    enabled = true;
                    camname = _cams[camnum].Name;
                }


                GroupBox gb = new GroupBox();
                gb.Name = camnum;

                gb.Text = camname;
                gb.AutoSize = true;

                gb.Dock = DockStyle.Fill;

                ContextMenu cm = new ContextMenu();
                MenuItem removeCam = new MenuItem("Remove", new EventHandler(removeCamera_Click));
                removeCam.Name = "r" + camnum;
                cm.MenuItems.Add(removeCam);


                TableLayoutPanel tl = new TableLayoutPanel();
                tl.Dock = DockStyle.Fill;
                tl.Padding = Padding.Empty;
                tl.ColumnCount = 2;
                tl.RowCount = 2;
                tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30));
                tl.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70));
                tl.RowStyles.Add(new RowStyle(SizeType.Percent, 50));
                tl.RowStyles.Add(new RowStyle(SizeType.Percent, 50));

                //Camera image button.
                PictureBox viewerBtn = new PictureBox();
                viewerBtn.Name = "v" + camnum;
                viewerBtn.Image = Properties.Resources.cctv_camera;
                viewerBtn.SizeMode = PictureBoxSizeMode.Zoom;

                viewerBtn.Margin = Padding.Empty;
                viewerBtn.Dock = DockStyle.Fill;
                viewerBtn.Enabled = enabled;
                // Dragging the camera image hands its name to the viewer strips, which read it in
                // imageViewer_DragDrop.
                viewerBtn.MouseDown += (s, e) =>
                {
                    DoDragDrop(((PictureBox)s).Name, DragDropEffects.Copy);
                };

                tl.Controls.Add(viewerBtn, 0, 0);

                //Setup camera button and attach right-click menu.
                Button setupBtn = new Button();
                // Setup buttons follow the lock: they are enabled only while the configuration is
                // unlocked, which the lock handler allows only after a correct PIN.
                setupBtn.Enabled = !configLockedToolStripMenuItem.Checked;
                setupBtn.Text = "Setup";
                setupBtn.Name = "s" + camnum;
                setupBtn.Margin = Padding.Empty;
                setupBtn.TextAlign = ContentAlignment.MiddleCenter;
                setupBtn.Dock = DockStyle.Fill;
                setupBtn.MouseClick += new MouseEventHandler(btnSetup_Clicked);

                tl.Controls.Add(setupBtn, 0, 1);
                setupBtns.Add(setupBtn);

                setupBtn.ContextMenu = cm;
                setupBtn.Disposed += (s, e) => cm.Dispose();


                //Listen button.
                CheckBox listenBtn = new CheckBox();
                listenBtn.Text = "Listen";
                listenBtn.Name = "l" + camnum;
                listenBtn.Margin = Padding.Empty;
                listenBtn.TextAlign = ContentAlignment.MiddleCenter;
                listenBtn.Dock = DockStyle.Fill;
                listenBtn.Appearance = Appearance.Button;
                // Click fires only for a user click, not when Listen All sets Checked in code. So
                // only a manual change to one slot clears the Listen All state.
                listenBtn.Click += new EventHandler(ListenBtnClicked);
                listenBtn.CheckedChanged += new EventHandler(ListenBtnChanged);
                listenBtn.Enabled = enabled;
                if (enabled)
                {
                    // Red marks an enabled slot that is not listening; green marks listening, as
                    // in ListenBtnChanged.
                    listenBtn.BackColor = Color.Red;
                }
                listenBtns.Add(listenBtn);
                tl.Controls.Add(listenBtn, 1, 0);


                //Talk button.
                Button talkBtn = new Button();
                talkBtn.Text = "Talk";
                talkBtn.Name = "t" + camnum;
                talkBtn.Margin = Padding.Empty;
                talkBtn.TextAlign = ContentAlignment.MiddleCenter;
                talkBtn.Dock = DockStyle.Fill;
                talkBtn.MouseDown += new MouseEventHandler(OnMouseDownTalk);
                talkBtn.MouseUp += new MouseEventHandler(OnMouseUpTalk);
                talkBtn.Enabled = enabled;

                tl.Controls.Add(talkBtn, 1, 1);
                talkBtns.Add(talkBtn);


                gb.Controls.Add(tl);
                cameras.Controls.Add(gb);
            }
#endregion
        }

        /// <summary>
        /// Setup viewers and load config.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // One third of the full width is used for both splitters. At 897 pixels, the left and
            // centre views get 299 each and the right view takes the rest of the inner container.
            var thirdwidth = (viewContainerLeft.Width / 3);

            viewContainerLeft.SplitterDistance = thirdwidth;
            viewContainerCenterRight.SplitterDistance = thirdwidth;

            //Setup ImageViewerControls.
            _imageViewerControlLeft = ClientControl.Instance.GenerateImageViewerControl();
            _imageViewerControlLeft.Dock = DockStyle.Fill;
            _imageViewerControlLeft.ClickEvent += new EventHandler(ImageViewerControlClick);
            viewContainerLeft.Panel1.Controls.Add(_imageViewerControlLeft);

            _imageViewerControlCenter = ClientControl.Instance.GenerateImageViewerControl();
            _imageViewerControlCenter.Dock = DockStyle.Fill;
            _imageViewerControlCenter.ClickEvent += new EventHandler(ImageViewerControlClick);
            viewContainerCenterRight.Panel1.Controls.Add(_imageViewerControlCenter);

            _imageViewerControlRight = ClientControl.Instance.GenerateImageViewerControl();
            _imageViewerControlRight.Dock = DockStyle.Fill;
            _imageViewerControlRight.ClickEvent += new EventHandler(ImageViewerControlClick);
            viewContainerCenterRight.Panel2.Controls.Add(_imageViewerControlRight);

            //Configure Cameras layout/connections.
            refreshConfig();
        }

        /// <summary>
        /// Column count 1 - 5.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void coltoolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The digit is read from index 3 of the menu item name, e.g. "col4toolStripMenuItem"
            // gives 4. This needs a three-letter prefix and a single digit, which limits the
            // values to 1 to 5 as the menus offer.
            var col_no = Convert.ToInt32(((ToolStripMenuItem)sender).Name.Substring(3, 1));
            Properties.Settings.Default.columns = col_no;
            Properties.Settings.Default.Save();
            refreshConfig();
        }

        /// <summary>
        /// Row count 1 - 5.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rowtoolStripMenuItem_Click(object sender, EventArgs e)
        {
            var row_no = Convert.ToInt32(((ToolStripMenuItem)sender).Name.Substring(3, 1));
            Properties.Settings.Default.rows = row_no;
            Properties.Settings.Default.Save();
            refreshConfig();
        }

        /// <summary>
        /// Section close, clear top imageviewer.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblClear_Click(object sender, EventArgs e)
        {
            ImageViewerControl viewer = null;
            switch (((ToolStripStatusLabel)sender).Name)
            {
                case "clearLeft":
                    viewer = _imageViewerControlLeft;
                    break;
                case "clearCenter":
                    viewer = _imageViewerControlCenter;
                    break;
                case "clearRight":
                    viewer = _imageViewerControlRight;
                    break;
            }
            viewer.Disconnect();
        }


        /// <summary>
        /// Lock/Unlock configuration.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void configLockedToolStripMenuItem_CheckedChanged(object sender, EventArgs e)
        {
            string pin = Properties.Settings.Default.pin;
            // A checked item means the configuration is locked; unlocking needs the PIN.
            bool enable = !configLockedToolStripMenuItem.Checked;

            if (enable)
            {
                //Prompt for PIN.
                string pinEnter = Interaction.InputBox("Enter PIN", "Config Locked", "", -1, -1);

                if (pin != pinEnter)
                {
                    enable = false;
                    // Putting the check back re-raises CheckedChanged. In that nested call the
                    // item is checked again, so enable is false, no prompt appears and the
                    // controls are disabled; this outer call then disables them again.
                    configLockedToolStripMenuItem.Checked = !configLockedToolStripMenuItem.Checked;
                }
            }

            foreach (Button btn in setupBtns)
            {
                btn.Enabled = enable;
            }

            rowsToolStripMenuItem.Enabled = enable;
            columnsToolStripMenuItem.Enabled = enable;
        }

        /// <summary>
        /// About Form.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("XPIntercom - Copyright 2017 ZALLENIX Group Inc");
        }
    }
}
