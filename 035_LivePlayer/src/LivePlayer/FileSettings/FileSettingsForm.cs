using System;
using System.Linq;
using System.Windows.Forms;
using LivePlayer.FileProgress;

namespace LivePlayer.FileSettings
{
    /// <summary>
    /// Chooses the audio files an object plays on the layout's speakers, their order and whether they repeat.
    /// </summary>
    public class FileSettingsForm : Form
    {
        private readonly string m_slaveId;
        private readonly ListBox m_files;
        private readonly CheckBox m_loop;

        public FileSettingsForm(FilesProgressParams fileParams, string slaveId)
        {
            m_slaveId = slaveId;
            Text = StringResource.Files;
            BackColor = Colors.CtrlColor;
            ForeColor = Colors.TextColor;
            Width = 420;
            Height = 300;

            m_files = new ListBox { Dock = DockStyle.Fill, BackColor = BackColor, ForeColor = ForeColor };
            m_loop = new CheckBox { Text = StringResource.Loop, Dock = DockStyle.Bottom };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32, FlowDirection = FlowDirection.RightToLeft };
            var ok = new Button { Text = StringResource.Ok, DialogResult = DialogResult.OK };
            var cancel = new Button { Text = StringResource.Cancel, DialogResult = DialogResult.Cancel };
            var add = new Button { Text = StringResource.AddBt };
            var delete = new Button { Text = StringResource.DeleteBt };
            add.Click += (s, e) => AddFiles();
            delete.Click += (s, e) => DeleteFile();
            buttons.Controls.AddRange(new Control[] { cancel, ok, delete, add });
            Controls.Add(m_files);
            Controls.Add(m_loop);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;

            if (fileParams != null)
            {
                m_files.Items.AddRange(fileParams.filePaths.Cast<object>().ToArray());
                m_loop.Checked = fileParams.loop;
            }
        }

        private void AddFiles()
        {
            using (var dialog = new OpenFileDialog { Multiselect = true, Title = StringResource.FilePath })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    m_files.Items.AddRange(dialog.FileNames.Cast<object>().ToArray());
                }
            }
        }

        /// <summary>
        /// Removes the selected file after the user confirms.
        /// </summary>
        private void DeleteFile()
        {
            if (m_files.SelectedIndex >= 0
                && MessageBox.Show(this, StringResource.OnDeleteFileWarning, string.Empty, MessageBoxButtons.OKCancel) == DialogResult.OK)
            {
                m_files.Items.RemoveAt(m_files.SelectedIndex);
            }
        }

        public FilesProgressParams GetFileParams()
        {
            var result = new FilesProgressParams { slaveId = m_slaveId, loop = m_loop.Checked };
            result.filePaths.AddRange(m_files.Items.Cast<string>());
            return result;
        }
    }
}
