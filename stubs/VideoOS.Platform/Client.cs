// Stand-in for the VMS client SDK: the video viewer shows the connected camera's name, and the
// audio player reports on standard output instead of playing the camera's microphone.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace VideoOS.Platform.Client
{
    /// <summary>
    /// Shows the camera it is connected to; blank when disconnected, highlighted while selected.
    /// </summary>
    public class ImageViewerControl : UserControl
    {
        private bool _selected;

        public FQID CameraFQID { get; set; }

        public bool Selected
        {
            get { return _selected; }
            set { _selected = value; Invalidate(); }
        }

        public event EventHandler ClickEvent;

        public void Initialize()
        {
        }

        public void Connect()
        {
            Item camera = Configuration.Instance.GetItem(CameraFQID.ObjectId, CameraFQID.Kind);
            Text = camera == null ? "" : camera.Name;
            Invalidate();
        }

        public void Disconnect()
        {
            Text = "";
            Invalidate();
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            ClickEvent?.Invoke(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Color.White);
            if (_selected)
            {
                e.Graphics.DrawRectangle(new Pen(Color.Yellow, 3), 1, 1, Width - 3, Height - 3);
            }
        }
    }

    /// <summary>
    /// Plays a microphone's live audio; here it writes when live audio starts and ends.
    /// </summary>
    public class AudioPlayerControl : Control
    {
        private bool _live;

        public AudioPlayerControl()
        {
            Visible = false;
        }

        public FQID MicrophoneFQID { get; set; }

        public void Initialize()
        {
        }

        public void Connect()
        {
        }

        public void StartLive()
        {
            _live = true;
            Console.WriteLine("microphone " + MicrophoneName() + ": live");
        }

        public void Disconnect()
        {
            if (_live)
            {
                _live = false;
                Console.WriteLine("microphone " + MicrophoneName() + ": stopped");
            }
        }

        public void Close()
        {
            Disconnect();
        }

        private string MicrophoneName()
        {
            return Configuration.Instance.GetItem(MicrophoneFQID.ObjectId, MicrophoneFQID.Kind).Name;
        }
    }
}
