using System.Windows.Forms;

namespace quanenor
{
    /// <summary>
    /// The program's message box; without a caption it takes the title of its owner.
    /// </summary>
    public static class fcMessageBox
    {
        public static DialogResult Show(IWin32Window owner, string text, string caption = null, MessageBoxButtons buttons = MessageBoxButtons.OK)
        {
            Control control = owner as Control;
            return MessageBox.Show(owner, text, caption ?? (control != null ? control.Text : ""), buttons);
        }
    }
}
