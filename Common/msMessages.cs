using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// Receives the messages of an installation or an uninstallation.
    /// </summary>
    public interface ImsMessage
    {
        void Message(msMessageType type, string format, params object[] args);
    }

    public delegate void delOnMessage(msMessageType type, string format, params object[] args);

    /// <summary>
    /// Raises OnMessage for every message and appends it as a coloured line to a RichTextBox, on
    /// the owner's thread. Debug lines are shown only when ShowDebug is set.
    /// </summary>
    public class MessagesToRichTextBox : ImsMessage
    {
        readonly Control _owner;
        readonly RichTextBox _box;
        readonly bool _scrollToEnd;

        public event delOnMessage OnMessage;
        public bool ShowDebug { get; set; }

        public MessagesToRichTextBox(Control owner, RichTextBox box, bool scrollToEnd)
        {
            _owner = owner;
            _box = box;
            _scrollToEnd = scrollToEnd;
        }

        public void Message(msMessageType type, string format, params object[] args)
        {
            if (OnMessage != null)
                OnMessage(type, format, args);
            if (type == msMessageType.Debug && !ShowDebug)
                return;
            string line = string.Format(format, args) + "\r\n";
            Color color = type == msMessageType.Error ? Color.Red : type == msMessageType.Debug ? Color.Gray : Color.Black;
            MethodInvoker append = delegate
            {
                _box.AppendText(line, color);
                if (_scrollToEnd)
                    _box.ScrollToCaret();
            };
            if (_owner.InvokeRequired)
                _owner.Invoke(append);
            else
                append();
        }
    }
}
