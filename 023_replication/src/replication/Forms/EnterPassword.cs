using System;
using System.Windows.Forms;

namespace replication.Forms
{
    /// <summary>
    /// Asks the password of the user named in userinfo.xml. OK closes it with DialogResult.OK and
    /// GetPass gives what was typed; Cancel or closing the window gives any other result.
    /// </summary>
    public partial class EnterPassword : Form
    {
        public EnterPassword(string userName)
        {
            InitializeComponent();
            textBoxUser.Text = userName;
        }

        public string GetPass()
        {
            return textBoxPassword.Text;
        }
    }
}
