using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LivePlayer.CustomControls
{
    /// <summary>
    /// Tree drawn by the system: the form asks for owner drawing, in which Mono draws no check boxes, so the normal mode
    /// is set once the handle exists.
    /// </summary>
    public class CustomTreeView : TreeView
    {
        public CustomTreeView()
        {
            ForeColor = Colors.TextColor;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            DrawMode = TreeViewDrawMode.Normal;
        }
    }

    /// <summary>
    /// List drawn by the system (the form asks for owner drawing).
    /// </summary>
    public class CustomListView : ListView
    {
        public CustomListView()
        {
            ForeColor = Colors.TextColor;
            DrawColumnHeader += (s, e) => e.DrawDefault = true;
            DrawItem += (s, e) => e.DrawDefault = true;
            DrawSubItem += (s, e) => e.DrawDefault = true;
        }
    }

    public class CustomToolStripMenuItem : ToolStripMenuItem
    {
        public CustomToolStripMenuItem(IContainer container)
        {
            container.Add(this);
        }
    }

    /// <summary>
    /// The window's title, by which it is dragged.
    /// </summary>
    public class CustomTitleBar : Label
    {
        public new MouseEventHandler OnMouseDown;

        public CustomTitleBar()
        {
            ForeColor = Color.White;
            TextAlign = ContentAlignment.MiddleLeft;
            MouseDown += (s, e) => { if (OnMouseDown != null) OnMouseDown(s, e); };
        }
    }

    public class CustomProgressBar : ProgressBar
    {
    }

    /// <summary>
    /// Shows "speaker - file".
    /// </summary>
    public class CustomLabel : Label
    {
        private string m_speakerName = string.Empty;
        private string m_fileName = string.Empty;

        public CustomLabel()
        {
            ForeColor = Colors.TextColor;
        }

        public string SpeakerName
        {
            get { return m_speakerName; }
            set { m_speakerName = value ?? string.Empty; updateText(); }
        }

        public string FileName
        {
            get { return m_fileName; }
            set { m_fileName = value ?? string.Empty; updateText(); }
        }

        private void updateText()
        {
            Text = string.IsNullOrEmpty(m_fileName) ? m_speakerName : string.Format("{0} - {1}", m_speakerName, m_fileName);
        }
    }

    /// <summary>
    /// The layout buttons: new, delete, up, down, save, start and stop.
    /// </summary>
    public class ButtonPanel : UserControl
    {
        public new MouseEventHandler OnMouseDown;

        private readonly Button m_new, m_delete, m_up, m_down, m_save, m_start, m_stop;

        public ButtonPanel()
        {
            var table = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false };
            m_new = button(StringResource.AddBt);
            m_delete = button(StringResource.DeleteBt);
            m_up = button("\u25B2");
            m_down = button("\u25BC");
            m_save = button(StringResource.SaveLayouts);
            m_start = button(StringResource.StartPlay);
            m_stop = button(StringResource.StopPlay);
            table.Controls.AddRange(new Control[] { m_new, m_delete, m_up, m_down, m_save, m_start, m_stop });
            table.MouseDown += (s, e) => { if (OnMouseDown != null) OnMouseDown(s, e); };
            Controls.Add(table);
        }

        private static Button button(string text)
        {
            return new Button { Text = text, Width = 90, FlatStyle = FlatStyle.Flat, ForeColor = Colors.TextColor };
        }

        public void Initialize(ClickCall onNew, ClickCall onDelete, ClickCall onUp, ClickCall onDown, ClickCall onSave, ClickCall onStart, ClickCall onStop)
        {
            m_new.Click += (s, e) => onNew();
            m_delete.Click += (s, e) => onDelete();
            m_up.Click += (s, e) => onUp();
            m_down.Click += (s, e) => onDown();
            m_save.Click += (s, e) => onSave();
            m_start.Click += (s, e) => onStart();
            m_stop.Click += (s, e) => onStop();
        }

        public void EnabledButtonDelete(bool enabled) { m_delete.Enabled = enabled; }
        public void EnabledButtonUp(bool enabled) { m_up.Enabled = enabled; }
        public void EnabledButtonDown(bool enabled) { m_down.Enabled = enabled; }
        public void EnabledButtonStart(bool enabled) { m_start.Enabled = enabled; }
        public void EnabledButtonStop(bool enabled) { m_stop.Enabled = enabled; }
    }

    /// <summary>
    /// A caption and a search box; the box shows the banner text in grey while empty. Each change of the typed text is
    /// handed on upper-cased, as the lists compare it with upper-cased names.
    /// </summary>
    public class FindPanel : UserControl
    {
        public new MouseEventHandler OnMouseDown;

        private readonly Label m_label;
        private readonly TextBox m_text;
        private TextChangedCall m_textChangedCall;
        private string m_banner = string.Empty;
        private bool m_showBanner;

        public FindPanel()
        {
            m_label = new Label { Dock = DockStyle.Left, Width = 90, ForeColor = Colors.TextColor, TextAlign = ContentAlignment.MiddleLeft };
            m_text = new TextBox { Dock = DockStyle.Fill, BorderStyle = BorderStyle.FixedSingle };
            m_label.MouseDown += (s, e) => { if (OnMouseDown != null) OnMouseDown(s, e); };
            m_text.GotFocus += (s, e) => hideBanner();
            m_text.LostFocus += (s, e) => showBanner();
            m_text.TextChanged += (s, e) =>
            {
                if (!m_showBanner && m_textChangedCall != null)
                {
                    m_textChangedCall(m_text.Text.ToUpper());
                }
            };
            Controls.Add(m_text);
            Controls.Add(m_label);
        }

        public void Initialize(TextChangedCall textChangedCall)
        {
            m_textChangedCall = textChangedCall;
        }

        public void SetText(string text)
        {
            m_label.Text = text;
        }

        public void SetBunnerText(string text)
        {
            m_banner = text;
            showBanner();
        }

        private void showBanner()
        {
            if (m_text.Text.Length == 0 && !m_text.Focused)
            {
                m_showBanner = true;
                m_text.ForeColor = Color.Gray;
                m_text.Text = m_banner;
            }
        }

        private void hideBanner()
        {
            if (m_showBanner)
            {
                m_text.Text = string.Empty;
                m_text.ForeColor = Color.Black;
                m_showBanner = false;
            }
        }
    }
}
