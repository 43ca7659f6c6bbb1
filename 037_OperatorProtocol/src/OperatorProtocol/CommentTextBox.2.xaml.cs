/*
 * A user control wrapping a text box that shows a placeholder message while it is empty and
 * unfocused, caps input at ten lines, and passes text changes on to its own subscribers. The focus
 * and text handlers toggle UserMessage visibility, and the text handler keeps the last accepted
 * text in prev_text so an edit that goes past the limit can be rolled back.
 */
namespace OperatorProtocol
{
    using System.Windows.Controls;


    public partial class CommentTextBox : UserControl
    {
        public event TextChangedEventHandler TextChanged;

        /// <summary>
        /// Last text that fit within the line limit; it starts empty, matching an empty box.
        /// </summary>
        private string prev_text = string.Empty;

        public CheckListItem checkListItem {get;set;}

        public CommentTextBox()
        {
            InitializeComponent();
        }

        private void textBox1_GotFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            UserMessage.Visibility = System.Windows.Visibility.Collapsed;
        }

        private void textBox1_LostFocus(object sender, System.Windows.RoutedEventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                UserMessage.Visibility = System.Windows.Visibility.Visible;
            }
        }

        private void textBox1_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (textBox1.Text == string.Empty)
            {
                UserMessage.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                UserMessage.Visibility = System.Windows.Visibility.Collapsed;
            }

            int max_lines = 10;
            if (textBox1.LineCount > max_lines)
            {
                // Assigning Text moves the caret, so its index is saved and put back. The
                // assignment also re-enters this handler, which then finds at most ten lines and
                // forwards that change as well.
                int caretIndex = textBox1.CaretIndex;
                textBox1.Text = this.prev_text;
                textBox1.CaretIndex = caretIndex;
            }
            else
            {
                this.prev_text = textBox1.Text;
            }

            // Forwarded after any rollback, so subscribers read the accepted text from the box.
            this.TextChanged?.Invoke(this, e);
        }
    }
}
