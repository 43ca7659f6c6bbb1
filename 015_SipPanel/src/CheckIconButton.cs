using System;
using System.Drawing;
using System.Windows.Forms;

namespace SipPanel
{
    /// <summary>
    /// An image button with two states (on/off), each with a normal and a hover image. The owner
    /// sets IsChecked; the pointer sets IsHover.
    /// </summary>
    public class CheckIconButton : PictureBox
    {
        private bool m_isChecked;
        private bool m_isHover;

        public CheckIconButton()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            Cursor = Cursors.Hand;
        }

        public Image imageOnNormal { get; set; }
        public Image imageOnHover { get; set; }
        public Image imageOffNormal { get; set; }
        public Image imageOffHover { get; set; }

        public bool IsChecked
        {
            get { return m_isChecked; }
            set { m_isChecked = value; UpdateImages(); }
        }

        public bool IsHover
        {
            get { return m_isHover; }
            set { m_isHover = value; UpdateImages(); }
        }

        public void UpdateImages()
        {
            if (m_isChecked)
                Image = m_isHover ? imageOnHover : imageOnNormal;
            else
                Image = m_isHover ? imageOffHover : imageOffNormal;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            IsHover = true;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            IsHover = false;
            base.OnMouseLeave(e);
        }
    }
}
