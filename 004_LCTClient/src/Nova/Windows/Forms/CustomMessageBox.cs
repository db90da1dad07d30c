using System.Windows.Forms;

namespace Nova.Windows.Forms
{
    /// <summary>
    /// The icon shown by CustomMessageBox. ERROR is the same as Error.
    /// </summary>
    public enum MessageBoxIconType
    {
        Error,
        ERROR = Error,
        Warning,
    }

    /// <summary>
    /// Message boxes of the client, owned by the given window (none when it is null).
    /// </summary>
    public static class CustomMessageBox
    {
        public static DialogResult ShowCustomMessageBox(IWin32Window owner, string msg, string caption, MessageBoxButtons buttons, MessageBoxIconType iconType)
        {
            MessageBoxIcon icon = iconType == MessageBoxIconType.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Error;
            return MessageBox.Show(owner, msg, caption, buttons, icon);
        }

        public static DialogResult ShowCustomMessageBox(IWin32Window owner, string msg, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(owner, msg, caption, buttons);
        }

        public static DialogResult ShowCustomMessageBox(IWin32Window owner, string msg)
        {
            return MessageBox.Show(owner, msg);
        }
    }
}
