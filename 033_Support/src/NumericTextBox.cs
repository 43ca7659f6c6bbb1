/*
 * Text box limited to unsigned whole numbers: key presses other than digits, editing and
 * navigation keys are dropped, pastes are checked against the clipboard before the control sees
 * them, and any text that still ends up empty or non-digit is replaced by the default text.
 * Rejected keys and pastes raise their own events with the key or the reason.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Support
{
    [Description("A TextBox that only allows digits to be entered.")]
    public class NumericTextBox : TextBox
    {
        /// <summary>
        /// Windows paste message, sent by Ctrl+V and by the context menu; WndProc intercepts it.
        /// </summary>
        public const int WM_PASTE = 0x0302;

        /// <summary>
        /// Fallback shown whenever the text becomes empty or invalid; the setter refuses an empty
        /// value.
        /// </summary>
        private string defaultText;

        [Category("Behavior")]
        [Description("Occurs whenever a KeyDown event is suppressed.")]
        public event EventHandler<KeyRejectedEventArgs> KeyRejected;

        [Category("Behavior")]
        [Description("Occurs whenever a paste attempt is suppressed.")]
        public event EventHandler<PasteEventArgs> PasteRejected;

        [DefaultValue("0")]
        [Browsable(true)]
        [Category("Appearance")]
        public string DefaultText
        {
            get { return defaultText; }
            set
            {
                string oldDefault = defaultText;
                // An unchanged value returns early and an empty one throws. The text follows the
                // new default only while it still shows the old one: changing "0" to "1" turns a
                // displayed "0" into "1" but leaves "42".
                if (defaultText == value)
                    return;
                if (string.IsNullOrEmpty(value))
                    throw new ArgumentOutOfRangeException("value", "The default text cannot be empty.");
                defaultText = value;
                if (Text == oldDefault)
                    Text = defaultText;
            }
        }

        /// <summary>
        /// Overridden only to attach designer attributes; reads and writes go straight to the base
        /// text box.
        /// </summary>
        [DefaultValue("0")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Category("Appearance")]
        [Browsable(true)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; }
        }

        /// <summary>
        /// Hides the base property so the designer default becomes right alignment, matching the
        /// constructor.
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(typeof(HorizontalAlignment), "Right")]
        public new HorizontalAlignment TextAlign
        {
            get { return base.TextAlign; }
            set { base.TextAlign = value; }
        }

        public NumericTextBox()
        {
            TextAlign = HorizontalAlignment.Right;
            defaultText = "0";
            Text = defaultText;
        }

        protected override void OnGotFocus(EventArgs e)
        {
            // Selecting everything on focus lets the next digit replace the whole number.
            SelectAll();
            base.OnGotFocus(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            bool allowed = true;

            // Top-row and keypad digits count unless the modifier is exactly Shift, so Shift+2 is
            // rejected while Ctrl+2 passes.
            bool isDigit = ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) ||
                            (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9)) &&
                           e.Modifiers != Keys.Shift;
            bool isSelectAll = e.KeyCode == Keys.A && e.Modifiers == Keys.Control;
            // Ctrl+V only lets the key through; the pasted content is checked later in WndProc.
            bool isEditKey = (e.KeyCode == Keys.Z && e.Modifiers == Keys.Control) ||
                             (e.KeyCode == Keys.X && e.Modifiers == Keys.Control) ||
                             (e.KeyCode == Keys.C && e.Modifiers == Keys.Control) ||
                             (e.KeyCode == Keys.V && e.Modifiers == Keys.Control) ||
                             e.KeyCode == Keys.Delete ||
                             e.KeyCode == Keys.Back;
            bool isNavigationKey = e.KeyCode == Keys.Up ||
                                   e.KeyCode == Keys.Right ||
                                   e.KeyCode == Keys.Down ||
                                   e.KeyCode == Keys.Left ||
                                   e.KeyCode == Keys.Home ||
                                   e.KeyCode == Keys.End;

            if (!isDigit && !isEditKey && !isNavigationKey)
            {
                // Ctrl+A selects all here, then is suppressed like any other key but without
                // raising KeyRejected.
                if (isSelectAll)
                    SelectAll();
                allowed = false;
            }

            if (!allowed)
            {
                // SuppressKeyPress stops the character reaching the control, and skipping
                // base.OnKeyDown keeps KeyDown subscribers from seeing rejected keys.
                e.SuppressKeyPress = true;
                e.Handled = true;
                if (!isSelectAll)
                    OnKeyRejected(new KeyRejectedEventArgs(e.KeyCode));
            }
            else
            {
                base.OnKeyDown(e);
            }
        }

        protected override void OnLostFocus(EventArgs e)
        {
            if (string.IsNullOrEmpty(Text))
                Text = defaultText;
            base.OnLostFocus(e);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            // Empty text counts as invalid; char.IsDigit also accepts other Unicode decimal
            // digits, so those are kept.
            bool invalid = string.IsNullOrEmpty(Text);
            foreach (char c in Text)
            {
                if (!char.IsDigit(c))
                {
                    invalid = true;
                    break;
                }
            }

            if (invalid)
            {
                // Setting Text re-enters this method with the default; base.OnTextChanged is
                // skipped here, so TextChanged subscribers never see the invalid value.
                Text = defaultText;
                SelectAll();
            }
            else
            {
                base.OnTextChanged(e);
            }
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == WM_PASTE)
            {
                PasteEventArgs pasteArgs = CheckPasteValid();
                if (pasteArgs.RejectReason != PasteRejectReasons.Accepted)
                {
                    // Not passing the message to the base control drops the paste, so the text
                    // stays unchanged, and PasteRejected reports why.
                    m.Result = IntPtr.Zero;
                    OnPasteRejected(pasteArgs);
                    return;
                }
            }
            base.WndProc(ref m);
        }

        private PasteEventArgs CheckPasteValid()
        {
            PasteRejectReasons rejectReason = PasteRejectReasons.Accepted;
            string originalText = Text;
            string clipboardText = string.Empty;
            string textResult = string.Empty;

            try
            {
                clipboardText = Clipboard.GetText(TextDataFormat.Text);
                if (clipboardText.Length > 0)
                {
                    // Builds the text as it would read after the paste replaces the selection, for
                    // the event only: "1234" with start 1, length 2 and clipboard "9" gives "194".
                    // Validity depends on the clipboard text alone.
                    textResult = Text.Remove(SelectionStart, SelectionLength).Insert(SelectionStart, clipboardText);
                    foreach (char c in clipboardText)
                    {
                        if (!char.IsDigit(c))
                        {
                            rejectReason = PasteRejectReasons.InvalidCharacter;
                            break;
                        }
                    }
                }
                else
                {
                    // An empty clipboard, or one holding no text, is rejected as NoData.
                    rejectReason = PasteRejectReasons.NoData;
                }
            }
            catch
            {
                // Any clipboard failure, such as another program holding the clipboard open,
                // rejects the paste as Unknown.
                rejectReason = PasteRejectReasons.Unknown;
            }

            return new PasteEventArgs(originalText, clipboardText, textResult, rejectReason);
        }

        protected virtual void OnKeyRejected(KeyRejectedEventArgs e)
        {
            // Copying the delegate to a local first keeps a handler removed after the null check
            // from causing a null call.
            EventHandler<KeyRejectedEventArgs> handler = KeyRejected;
            if (handler != null)
                handler(this, e);
        }

        protected virtual void OnPasteRejected(PasteEventArgs e)
        {
            EventHandler<PasteEventArgs> handler = PasteRejected;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Carries the key code of a suppressed key press.
        /// </summary>
        public class KeyRejectedEventArgs : EventArgs
        {
            private Keys m_Key;

            [ReadOnly(true)]
            public Keys Key
            {
                get { return m_Key; }
            }

            public KeyRejectedEventArgs(Keys key)
            {
                m_Key = key;
            }

            public override string ToString()
            {
                return string.Format("Rejected Key: {0}", Key.ToString());
            }
        }

        /// <summary>
        /// Snapshot of a paste attempt: the text before it, the clipboard text, the text the paste
        /// would have produced, and the outcome.
        /// </summary>
        public class PasteEventArgs : EventArgs
        {
            private string m_OriginalText;
            private string m_ClipboardText;
            private string m_TextResult;
            private PasteRejectReasons m_RejectReason;

            [ReadOnly(true)]
            public string OriginalText
            {
                get { return m_OriginalText; }
            }

            [ReadOnly(true)]
            public string ClipboardText
            {
                get { return m_ClipboardText; }
            }

            [ReadOnly(true)]
            public string TextResult
            {
                get { return m_TextResult; }
            }

            [ReadOnly(true)]
            public PasteRejectReasons RejectReason
            {
                get { return m_RejectReason; }
            }

            public PasteEventArgs(string originalText, string clipboardText, string textResult, PasteRejectReasons rejectReason)
            {
                m_OriginalText = originalText;
                m_ClipboardText = clipboardText;
                m_TextResult = textResult;
                m_RejectReason = rejectReason;
            }

            public override string ToString()
            {
                return string.Format("Rejected reason: {0}", RejectReason.ToString());
            }
        }

        /// <summary>
        /// Accepted is the only value that lets a paste through; Unknown is zero, so an unset value
        /// reads as a refusal.
        /// </summary>
        public enum PasteRejectReasons
        {
            Unknown = 0,
            NoData = 1,
            InvalidCharacter = 2,
            Accepted = 3,
        }
    }
}
