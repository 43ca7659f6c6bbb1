using System;
using System.Drawing;
using System.Windows.Forms;

namespace SipPanel
{
    /// <summary>
    /// The strip above the incoming-call list. Its show button switches the list's style.
    /// </summary>
    public class ShowPanel : UserControl
    {
        public delegate void ChangeStyle();

        private ChangeStyle m_onChangeStyle;
        private CheckIconButton show;

        public ShowPanel()
        {
            show = new CheckIconButton();
            show.imageOffNormal = show.imageOnNormal = Properties.Resources.show_normal;
            show.imageOffHover = show.imageOnHover = Properties.Resources.show_hover;
            show.UpdateImages();
            show.Dock = DockStyle.Right;
            show.Width = 40;
            show.Name = "show";
            show.Click += new EventHandler(show_Click);
            Controls.Add(show);
            Height = 40;
        }

        /// <summary>
        /// Called each time the page opens; the last handler given is the one used.
        /// </summary>
        public void Initialize(ChangeStyle onChangeStyle)
        {
            m_onChangeStyle = onChangeStyle;
        }

        private void show_Click(object sender, EventArgs e)
        {
            if (m_onChangeStyle != null)
                m_onChangeStyle();
        }
    }
}
