// Stand-in for the VMS client SDK: the outgoing speaker reports on standard output instead of
// sending the PC's microphone to the camera's speaker.
using System;
using System.Windows.Forms;

namespace VideoOS.Platform.SDK.UI.Speaker
{
    /// <summary>
    /// The PC's microphone.
    /// </summary>
    public class AudioRecorder
    {
    }

    /// <summary>
    /// Sends the PC's microphone to one speaker while transmitting.
    /// </summary>
    public class OutgoingSpeakerController : IDisposable
    {
        private Item _speaker;
        private bool _transmitting;

        public Control UIHandle { get; set; }
        public bool DoRetryConnect { get; set; }

        public void Init(AudioRecorder recorder)
        {
        }

        public void Connect(FQID speaker, int timeout)
        {
            _speaker = Configuration.Instance.GetItem(speaker.ObjectId, speaker.Kind);
        }

        public void TransmitStart()
        {
            if (_speaker != null && !_transmitting)
            {
                _transmitting = true;
                Console.WriteLine("speaker " + _speaker.Name + ": talking");
            }
        }

        public void TransmitStop()
        {
            if (_transmitting)
            {
                _transmitting = false;
                Console.WriteLine("speaker " + _speaker.Name + ": stopped");
            }
        }

        public void Close(int timeout)
        {
            TransmitStop();
            _speaker = null;
        }

        public void Dispose()
        {
            Close(0);
        }
    }
}
