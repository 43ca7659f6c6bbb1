/*
 * Dial-pad user control in which twelve keys and a text box build the number being dialled, and
 * the host follows it through three public delegate fields. Each key click first requests a tone
 * through funcOnPlayTone, then AddDigit appends the character. The text change passes the whole
 * number to funcOnNumChanged, after which funcOnAddDigit receives the single character. The host
 * sets fonts, colours and whether the * and # keys can be used. CalcHight and the resize handler
 * measure the text box's current font, so they reflect the last SetFont call.
 */
using System;
using System.Windows.Forms;
using NorviVio.LocalizationForm;

namespace SipPanel
{
    public partial class SipCallNum : UserControl
    {
        /// <summary>
        /// Both OnNumChanged fields carry a SipCommand: funcOnNumChanged gets the full text in
        /// code, and funcOnAddDigit gets the single key in both code and name.
        /// </summary>
        public delegate void OnNumChanged(SipCommand comand);
        public delegate void OnPlayTone(string tone);

        public OnNumChanged funcOnNumChanged;
        public OnNumChanged funcOnAddDigit;
        public OnPlayTone funcOnPlayTone;

        /// <summary>
        /// Copy of the text box contents, refreshed after funcOnNumChanged has been called.
        /// </summary>
        private string currentNumber;

        public SipCallNum()
        {
            InitializeComponent();
            UILocalizer.Get().Localize(this);
        }

        public void SetFont(string fontName, float fontSize)
        {
            // The text box and delete button use 1.25 times the size plus 0.5 points, so 10
            // becomes 13; the keys below use 1.7 times plus 0.5, so 10 becomes 17.5.
            float newSize = fontSize * 1.25f + 0.5f;
            this.richTextBox.Font = new System.Drawing.Font(fontName, newSize);
            this.btDel.Font = new System.Drawing.Font(fontName, newSize);

            float newKeySize = fontSize * 1.7f + 0.5f;
            this.button1.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button2.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button3.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button4.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button5.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button6.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button7.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button8.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button9.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button10.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button11.Font = new System.Drawing.Font(fontName, newKeySize);
            this.button12.Font = new System.Drawing.Font(fontName, newKeySize);
        }

        /// <summary>
        /// Returns three rows plus the measured height of a ten-digit sample in the text box font;
        /// for example, rowSize 40 and a text height of 20 pixels give 140.
        /// </summary>
        public int CalcHight(int rowSize)
        {
            System.Drawing.Graphics foo = this.richTextBox.CreateGraphics();
            System.Drawing.SizeF textSizeF;
            textSizeF = foo.MeasureString("1234567890", richTextBox.Font);
            return rowSize * 3 + (int)textSizeF.Height;
        }

        public void SetFocus()
        {
            this.richTextBox.Focus();
        }

        public void SetColors(System.Drawing.Color backColor,
                              System.Drawing.Color ctrlColor,
                              System.Drawing.Color winColor)
        {
            this.BackColor = backColor;
            this.button1.BackColor = ctrlColor;
            this.button2.BackColor = ctrlColor;
            this.button3.BackColor = ctrlColor;
            this.button4.BackColor = ctrlColor;
            this.button5.BackColor = ctrlColor;
            this.button6.BackColor = ctrlColor;
            this.button7.BackColor = ctrlColor;
            this.button8.BackColor = ctrlColor;
            this.button9.BackColor = ctrlColor;
            this.button10.BackColor = ctrlColor;
            // When disabled, * and # take the panel background so the blank keys blend in,
            // matching SetSpecCharsEnable.
            if (this.button11.Enabled)
                this.button11.BackColor = ctrlColor;
            else
                this.button11.BackColor = backColor;
            if (this.button12.Enabled)
                this.button12.BackColor = ctrlColor;
            else
                this.button12.BackColor = backColor;
        }

        /// <summary>
        /// Disabling * and # also clears their labels and paints them with the control background.
        /// Enabling them keeps their current colour, so it takes a later SetColors call to give
        /// them ctrlColor again.
        /// </summary>
        public void SetSpecCharsEnable(bool isEnable)
        {
            this.button11.Enabled = isEnable;
            this.button12.Enabled = isEnable;

            System.Drawing.Color color = isEnable ? this.button11.BackColor : this.BackColor;
            this.button11.BackColor = color;
            this.button12.BackColor = color;

            this.button11.Text = isEnable ? "*" : "";
            this.button12.Text = isEnable ? "#" : "";
        }

        private void AddDigit(string ch)
        {
            // Setting Text raises TextChanged at once, so funcOnNumChanged sees the whole number
            // before funcOnAddDigit below is called. Moving the caret to the end makes further
            // typing append.
            richTextBox.Text += ch;
            richTextBox.SelectionStart = richTextBox.Text.Length;

            if (this.funcOnAddDigit != null)
            {
                // Only code and name are set here; type and duration keep the SipCommand defaults,
                // sip_info and 200.
                SipCommand soptions = new SipCommand();
                soptions.code = ch;
                soptions.name = ch;
                this.funcOnAddDigit(soptions);
            }

        }

        private void button1_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("1");
            AddDigit("1");
        }

        private void button2_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("2");
            AddDigit("2");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("3");
            AddDigit("3");
        }

        private void button4_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("4");
            AddDigit("4");
        }

        private void button5_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("5");
            AddDigit("5");
        }

        private void button6_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("6");
            AddDigit("6");
        }

        private void button7_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("7");
            AddDigit("7");
        }

        private void button8_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("8");
            AddDigit("8");
        }

        private void button9_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("9");
            AddDigit("9");
        }

        /// <summary>
        /// button10 is the 0 key; button11 and button12 are the * and # keys.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("0");
            AddDigit("0");
        }

        private void button11_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("*");
            AddDigit("*");
        }

        private void button12_Click(object sender, EventArgs e)
        {
            this.funcOnPlayTone("#");
            AddDigit("#");
        }

        private void btDel_Click(object sender, EventArgs e)
        {
            // Empty text is left alone. Otherwise the last character is removed, and the resulting
            // TextChanged reports the shorter number through funcOnNumChanged without calling
            // funcOnAddDigit.
            if (richTextBox.Text.Length > 0)
            {
                richTextBox.Text = richTextBox.Text.Substring(0, richTextBox.Text.Length - 1);
            }
        }

        private void richTextBox_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string digits = "0123456789";
            foreach (char digit in richTextBox.Text.ToCharArray())
            {
                if (digits.IndexOf(digit) >= digits.Length)
                {
                    e.Cancel = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Fires on every change, whether it comes from the keys, the delete button or typing; code
        /// carries the full number.
        /// </summary>
        private void richTextBox_TextChanged(object sender, EventArgs e)
        {
            if (funcOnNumChanged != null)
            {
                SipCommand soptions = new SipCommand();
                soptions.code = richTextBox.Text;
                this.funcOnNumChanged(soptions);
            }
            currentNumber = richTextBox.Text;
        }

        private void tableLayoutPanel1_SizeChanged(object sender, EventArgs e)
        {
        }

        private void SipCallNum_SizeChanged(object sender, EventArgs e)
        {
            // Runs only once both controls exist. Row 0, which holds the number field and the
            // delete button, is fixed at 1.5 times the sample text height, so 20 pixels gives 30.
            if (this.richTextBox != null && this.tableLayoutPanel1 != null)
            {
                System.Drawing.Graphics foo = this.richTextBox.CreateGraphics();
                System.Drawing.SizeF textSizeF;
                textSizeF = foo.MeasureString("1234567890", richTextBox.Font);
                tableLayoutPanel1.RowStyles[0].SizeType = SizeType.Absolute;
                tableLayoutPanel1.RowStyles[0].Height = textSizeF.Height * 1.5f;
            }
        }
    }
}
