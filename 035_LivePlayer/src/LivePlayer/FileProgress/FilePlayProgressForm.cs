using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LivePlayer.FileProgress
{
    /// <summary>
    /// The separate window (SETUP external_window) that lists the speakers playing files, with a button that stops them all.
    /// </summary>
    public class FilePlayProgressForm : Form, ISpeakerProgress
    {
        private const int WM_SYSCOMMAND = 0x0112;
        private const int SC_DRAGMOVE = 0xF012;

        private readonly FlowLayoutPanel m_table;
        private readonly Button m_stopAll;
        private StopAllCall m_stopAllCall;

        public FilePlayProgressForm(string sourceId)
        {
            Text = StringResource.PlayFiles;
            Name = "FilePlayProgressForm" + sourceId;
            FormBorderStyle = FormBorderStyle.None;
            BackColor = Colors.CtrlColor;
            ForeColor = Colors.TextColor;
            ShowInTaskbar = false;
            TopMost = true;
            Width = 240;

            m_table = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
            m_table.MouseDown += PanelMouseDown;
            m_stopAll = new Button { Dock = DockStyle.Bottom, Text = StringResource.StopPlayAll, FlatStyle = FlatStyle.Flat };
            m_stopAll.Click += (s, e) => { if (m_stopAllCall != null) m_stopAllCall(); };
            Controls.Add(m_table);
            Controls.Add(m_stopAll);
        }

        public void Initialize(SendEventCall sendEventCall, StopAllCall stopAllCall)
        {
            m_stopAllCall = stopAllCall;
        }

        public void FillTable(List<SpeakerProgressPanel> speakerPanels)
        {
            m_table.Controls.Clear();
            foreach (SpeakerProgressPanel panel in speakerPanels)
            {
                panel.OnMouseDown += PanelMouseDown;
                m_table.Controls.Add(panel);
            }
            Height = speakerPanels.Count * 56 + m_stopAll.Height + 8;
        }

        public void ClosePanel()
        {
            Close();
        }

        public void PanelMouseDown(object sender, MouseEventArgs e)
        {
            Win32Api.UnsafeNativeMethods.ReleaseCapture();
            Win32Api.UnsafeNativeMethods.DefWindowProc(Handle, WM_SYSCOMMAND, SC_DRAGMOVE, IntPtr.Zero);
        }
    }
}
