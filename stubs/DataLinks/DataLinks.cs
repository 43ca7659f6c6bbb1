// Stand-in for the Windows COM components that the code reaches through interop assemblies:
// ADODB (Connection, only its ConnectionString) and MSDASC (the OLE DB "Data Link Properties"
// dialog, DataLinks.PromptNew / PromptEdit). Here the dialog is a plain form where the user types
// or edits the connection string; OK gives it back, Cancel gives nothing.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ADODB
{
    public interface Connection
    {
        string ConnectionString { get; set; }
    }

    public class ConnectionClass : Connection
    {
        public string ConnectionString { get; set; }
    }
}

namespace MSDASC
{
    public interface DataLinks
    {
        /// <summary>Window handle the dialog is modal to.</summary>
        int hWnd { get; set; }

        /// <summary>Asks for a new connection; an ADODB.Connection, or null when cancelled.</summary>
        object PromptNew();

        /// <summary>Edits the ConnectionString of an ADODB.Connection; false when cancelled.</summary>
        bool PromptEdit(ref object connection);
    }

    public class DataLinksClass : DataLinks
    {
        public int hWnd { get; set; }

        public object PromptNew()
        {
            string value = ask(string.Empty);
            return value == null ? null : new ADODB.ConnectionClass { ConnectionString = value };
        }

        public bool PromptEdit(ref object connection)
        {
            var adoConnection = (ADODB.Connection)connection;
            string value = ask(adoConnection.ConnectionString);
            if (value == null)
            {
                return false;
            }
            adoConnection.ConnectionString = value;
            return true;
        }

        private string ask(string connectionString)
        {
            using (var form = new Form())
            using (var text = new TextBox())
            using (var ok = new Button())
            using (var cancel = new Button())
            {
                form.Text = "Data Link Properties";
                form.FormBorderStyle = FormBorderStyle.FixedDialog;
                form.StartPosition = FormStartPosition.CenterParent;
                form.ClientSize = new Size(520, 80);
                form.MinimizeBox = form.MaximizeBox = false;
                text.SetBounds(10, 10, 500, 24);
                text.Text = connectionString ?? string.Empty;
                ok.Text = "OK";
                ok.DialogResult = DialogResult.OK;
                ok.SetBounds(350, 45, 75, 25);
                cancel.Text = "Cancel";
                cancel.DialogResult = DialogResult.Cancel;
                cancel.SetBounds(435, 45, 75, 25);
                form.Controls.AddRange(new Control[] { text, ok, cancel });
                form.AcceptButton = ok;
                form.CancelButton = cancel;

                IWin32Window owner = hWnd != 0 ? Control.FromHandle(new IntPtr(hWnd)) : null;
                return form.ShowDialog(owner) == DialogResult.OK ? text.Text : null;
            }
        }
    }
}
