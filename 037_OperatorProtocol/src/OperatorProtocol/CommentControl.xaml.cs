using System.Collections.Generic;
using System.Windows.Controls;

namespace OperatorProtocol
{
    /// <summary>
    /// The operator's comment: a column of CommentTextBox boxes (the free comment and one pair per
    /// ticked check-list entry) beside the check list of the selected alarm.
    /// </summary>
    public partial class CommentControl : UserControl
    {
        private List<CommentTextBox> m_commentList = new List<CommentTextBox>();

        /// <summary>
        /// Raised when the text of any comment box changes.
        /// </summary>
        public event TextChangedEventHandler TextChanged;

        public CommentControl()
        {
            InitializeComponent();
            LeaveOneTextBox();
        }

        /// <summary>
        /// The boxes shown. Each alarm keeps its own list, and selecting it puts that list here.
        /// </summary>
        public List<CommentTextBox> commentList
        {
            get { return m_commentList; }
            set
            {
                foreach (CommentTextBox box in m_commentList)
                    box.TextChanged -= box_TextChanged;
                CommentPanel.Children.Clear();

                m_commentList = value ?? new List<CommentTextBox>();
                foreach (CommentTextBox box in m_commentList)
                    ShowTextBox(box);
            }
        }

        public void AddTextBox(CommentTextBox box)
        {
            m_commentList.Add(box);
            ShowTextBox(box);
        }

        /// <summary>
        /// Removes the boxes that were added for the given check-list entry.
        /// </summary>
        public void RemoveTextBox(CheckListItem item)
        {
            foreach (CommentTextBox box in m_commentList.FindAll(b => b.checkListItem == item))
            {
                box.TextChanged -= box_TextChanged;
                CommentPanel.Children.Remove(box);
                m_commentList.Remove(box);
            }
        }

        /// <summary>
        /// Keeps only the first free comment box with its text (adds an empty one when there is
        /// none); check-list boxes go.
        /// </summary>
        public void LeaveOneTextBox()
        {
            CommentTextBox first = m_commentList.Find(b => b.checkListItem == null && !b.textBox1.IsReadOnly);
            if (first == null)
                first = new CommentTextBox();
            commentList = new List<CommentTextBox> { first };
        }

        /// <summary>
        /// Leaves one empty comment box.
        /// </summary>
        public void ClearText()
        {
            commentList = new List<CommentTextBox> { new CommentTextBox() };
        }

        private void ShowTextBox(CommentTextBox box)
        {
            Panel parent = box.Parent as Panel;
            if (parent != null)
                parent.Children.Remove(box);
            box.TextChanged -= box_TextChanged;
            box.TextChanged += box_TextChanged;
            CommentPanel.Children.Add(box);
        }

        private void box_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (TextChanged != null)
                TextChanged(sender, e);
        }
    }
}
