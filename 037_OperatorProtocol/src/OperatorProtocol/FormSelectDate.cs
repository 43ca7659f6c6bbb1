using System;
using System.Windows.Forms;

namespace OperatorProtocol
{
    /// <summary>
    /// Asks for a date and time. m_dt holds the chosen value after DialogResult.OK and the value
    /// passed in otherwise.
    /// </summary>
    public class FormSelectDate : Form
    {
        public DateTime m_dt;
        private DateTimePicker dateTimePicker1;
        private Button buttonOk;
        private Button buttonCancel;

        public FormSelectDate(DateTime dt)
        {
            m_dt = dt;

            dateTimePicker1 = new DateTimePicker();
            dateTimePicker1.Format = DateTimePickerFormat.Custom;
            dateTimePicker1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            dateTimePicker1.Value = dt;
            dateTimePicker1.SetBounds(12, 12, 200, 22);

            buttonOk = new Button();
            buttonOk.Text = "OK";
            buttonOk.SetBounds(12, 44, 95, 26);
            buttonOk.Click += buttonOk_Click;

            buttonCancel = new Button();
            buttonCancel.Text = "Cancel";
            buttonCancel.DialogResult = DialogResult.Cancel;
            buttonCancel.SetBounds(117, 44, 95, 26);

            Controls.Add(dateTimePicker1);
            Controls.Add(buttonOk);
            Controls.Add(buttonCancel);
            AcceptButton = buttonOk;
            CancelButton = buttonCancel;
            ClientSize = new System.Drawing.Size(224, 82);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MinimizeBox = false;
            MaximizeBox = false;
            TopMost = true;
        }

        private void buttonOk_Click(object sender, EventArgs e)
        {
            m_dt = dateTimePicker1.Value;
            DialogResult = DialogResult.OK;
        }
    }
}
