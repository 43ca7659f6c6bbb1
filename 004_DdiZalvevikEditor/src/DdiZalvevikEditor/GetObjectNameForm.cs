using System;
using System.Drawing;
using System.Windows.Forms;

namespace DdiZalvevikEditor
{
    /// <summary>
    /// Asks for an object name. The Text set by the caller is the prompt. ObjectName is the trimmed
    /// name after OK, null after Cancel or an empty name.
    /// </summary>
    public class GetObjectNameForm : Form
    {
        private readonly Label lblPrompt;
        private readonly TextBox txtObjectName;
        private readonly Button btnOK;
        private readonly Button btnCancel;

        public GetObjectNameForm()
        {
            lblPrompt = new Label { Location = new Point(12, 9), Size = new Size(300, 45) };
            txtObjectName = new TextBox { Name = "txtObjectName", Location = new Point(12, 58), Size = new Size(300, 20) };
            btnOK = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Location = new Point(156, 88), Size = new Size(75, 23) };
            btnCancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(237, 88), Size = new Size(75, 23) };
            btnOK.Click += btnOK_Click;

            Controls.AddRange(new Control[] { lblPrompt, txtObjectName, btnOK, btnCancel });
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            ClientSize = new Size(324, 122);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = FormStartPosition.CenterParent;
            Name = "GetObjectNameForm";
        }

        public string ObjectName { get; private set; }

        public override string Text
        {
            get { return base.Text; }
            set
            {
                // The first line of the prompt is the window caption.
                base.Text = value == null ? null : value.Split('\n')[0].Trim();
                lblPrompt.Text = value;
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtObjectName.Text.Trim();
            ObjectName = name.Length > 0 ? name : null;
        }
    }
}
