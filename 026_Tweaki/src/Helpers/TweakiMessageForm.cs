using System.Drawing;
using System.Windows.Forms;

namespace Tweaki.Helpers
{
    /// <summary>
    /// Tweaki's message box: the message in a read-only text box (so a long one can be read and
    /// copied) and an OK button.
    /// </summary>
    public class TweakiMessageForm : Form
    {
        private readonly TextBox _txtMessage = new TextBox();

        public TweakiMessageForm()
        {
            Text = ResourceConstants.PROGRAM_NAME;
            ClientSize = new Size(420, 180);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;

            _txtMessage.Multiline = true;
            _txtMessage.ReadOnly = true;
            _txtMessage.ScrollBars = ScrollBars.Vertical;
            _txtMessage.SetBounds(10, 10, 400, 125);

            var btnOk = new Button { Text = "OK", DialogResult = DialogResult.OK };
            btnOk.SetBounds(335, 145, 75, 25);

            Controls.Add(_txtMessage);
            Controls.Add(btnOk);
            AcceptButton = btnOk;
            CancelButton = btnOk;
        }

        public string Message
        {
            get { return _txtMessage.Text; }
            set { _txtMessage.Text = value; }
        }
    }
}
