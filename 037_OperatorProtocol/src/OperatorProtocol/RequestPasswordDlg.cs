using System.Windows.Forms;

namespace OperatorProtocol
{
    /// <summary>
    /// Asks the operator for login and password before a response is sent. label_Error is shown
    /// once a try has failed, while the dialog is asked again.
    /// </summary>
    public class RequestPasswordDlg : Form
    {
        public TextBox textBoxLogin;
        public TextBox textBoxPassword;
        public Label label_Error;
        private Label labelLogin;
        private Label labelPassword;
        private Button buttonOk;
        private Button buttonCancel;

        public RequestPasswordDlg()
        {
            labelLogin = new Label();
            labelLogin.Text = "Login";
            labelLogin.SetBounds(12, 12, 80, 20);
            textBoxLogin = new TextBox();
            textBoxLogin.SetBounds(96, 9, 160, 22);

            labelPassword = new Label();
            labelPassword.Text = "Password";
            labelPassword.SetBounds(12, 42, 80, 20);
            textBoxPassword = new TextBox();
            textBoxPassword.UseSystemPasswordChar = true;
            textBoxPassword.SetBounds(96, 39, 160, 22);

            label_Error = new Label();
            label_Error.Text = "Wrong login or password";
            label_Error.ForeColor = System.Drawing.Color.Red;
            label_Error.Visible = false;
            label_Error.SetBounds(12, 70, 244, 20);

            buttonOk = new Button();
            buttonOk.Text = "OK";
            buttonOk.DialogResult = DialogResult.OK;
            buttonOk.SetBounds(80, 96, 85, 26);

            buttonCancel = new Button();
            buttonCancel.Text = Properties.Resources.String_Cancel;
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(171, 96, 85, 26);

            Controls.AddRange(new Control[] { labelLogin, textBoxLogin, labelPassword, textBoxPassword, label_Error, buttonOk, buttonCancel });
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(268, 134);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            TopMost = true;
        }
    }
}
