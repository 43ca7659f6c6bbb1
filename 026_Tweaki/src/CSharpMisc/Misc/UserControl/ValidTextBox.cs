using System;
using System.Windows.Forms;

namespace CSharpMisc.Misc.UserControl
{
    /// <summary>
    /// Key filter's question: may KeyChar be typed? A handler clears IsValidKey to reject it.
    /// </summary>
    public class ValidKeyEventArgs : EventArgs
    {
        public ValidKeyEventArgs(char keyChar)
        {
            KeyChar = keyChar;
            IsValidKey = true;
        }

        public char KeyChar { get; private set; }

        public bool IsValidKey { get; set; }
    }

    /// <summary>
    /// A text box whose typed characters are checked by the CheckPressKey handlers; a rejected
    /// character is not entered. Control keys (backspace, copy, paste) are not asked about.
    /// </summary>
    public class ValidTextBox : TextBox
    {
        public event EventHandler<ValidKeyEventArgs> CheckPressKey;

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!char.IsControl(e.KeyChar) && CheckPressKey != null)
            {
                var args = new ValidKeyEventArgs(e.KeyChar);
                CheckPressKey(this, args);
                e.Handled = !args.IsValidKey;
            }
            base.OnKeyPress(e);
        }
    }
}
