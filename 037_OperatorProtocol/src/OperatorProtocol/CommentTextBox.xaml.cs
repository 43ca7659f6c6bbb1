/*
 * A text box with a placeholder message that shows while the box is empty and unfocused and hides
 * on focus or once text is typed. Edits that push the text past ten lines are rolled back to the
 * last accepted text. Every change is then raised again through the control's own TextChanged
 * event, with this control as sender.
 */
using System.Windows;
using System.Windows.Controls;

namespace OperatorProtocol
{
    /// <summary>
    /// Interaction logic for CommentTextBox.xaml
    /// </summary>
    public partial class CommentTextBox : UserControl
    {
        /// <summary>
        /// Last text that stayed within the line limit; an edit that goes over the limit is
        /// replaced by it.
        /// </summary>
        private string prev_text = string.Empty;

        public CommentTextBox()
        {
            InitializeComponent();
        }

        private void textBox1_GotFocus(object sender, RoutedEventArgs e)
        {
            UserMessage.Visibility = Visibility.Hidden;
        }

        public CheckListItem checkListItem { get; set; }

        private void textBox1_LostFocus(object sender, RoutedEventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                UserMessage.Visibility = Visibility.Visible;
            }
        }

        public event TextChangedEventHandler TextChanged;

        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                UserMessage.Visibility = Visibility.Visible;
            }
            else
            {
                UserMessage.Visibility = Visibility.Hidden;
            }

            const int maxResponseTextLineCount = 10;

            if (textBox1.LineCount > maxResponseTextLineCount)
            {
                // Assigning Text moves the caret, so its position is saved and put back. The
                // assignment fires this handler again, and that call accepts the restored text.
                var index = textBox1.CaretIndex;
                textBox1.Text = prev_text;
                textBox1.CaretIndex = index;
            }
            else
            {
                prev_text = textBox1.Text;
            }

            if (TextChanged != null) TextChanged(this, e);
        }
    }
}
