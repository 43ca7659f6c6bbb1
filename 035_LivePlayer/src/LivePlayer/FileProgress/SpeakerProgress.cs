using System.Collections.Generic;
using System.Linq;
using DRAREREX.Misc;
using Json;

namespace LivePlayer.FileProgress
{
    /// <summary>
    /// Plays a layout's audio files: one SpeakerProgressPanel per speaker of the layout, all playing the files of the
    /// layout's "Audio files" entry, shown in the progress window when there is one.
    /// </summary>
    public class SpeakerProgress
    {
        private readonly ISpeakerProgress m_form;
        private readonly string m_sourceId;
        private readonly List<SpeakerProgressPanel> m_panels = new List<SpeakerProgressPanel>();
        private SendEventCall m_sendEventCall;
        private GetObjectNameCall m_getObjectNameCall;
        private ClosePanelPlayProgressCall m_closePanelPlayProgressCall;
        private SetSpeakerProgressCall m_setSpeakerProgressCall;

        public SpeakerProgress(ISpeakerProgress form, string sourceId)
        {
            m_form = form;
            m_sourceId = sourceId;
        }

        public void Initialize(SendEventCall sendEventCall, GetObjectNameCall getObjectNameCall,
            ClosePanelPlayProgressCall closePanelPlayProgressCall, SetSpeakerProgressCall setSpeakerProgressCall)
        {
            m_sendEventCall = sendEventCall;
            m_getObjectNameCall = getObjectNameCall;
            m_closePanelPlayProgressCall = closePanelPlayProgressCall;
            m_setSpeakerProgressCall = setSpeakerProgressCall;
        }

        /// <summary>
        /// Starts the files on every speaker of the list. False when the list has no speaker or no files.
        /// </summary>
        public bool ProcessForm(List<SelectMultimediaUid> uids)
        {
            SelectMultimediaUid files = uids.FirstOrDefault(o => o.Type == Constants.FILE && o.FileParams != null && o.FileParams.filePaths.Count > 0);
            List<SelectMultimediaUid> speakers = uids.Where(o => o.Type == Constants.SPEAKER).ToList();
            if (files == null || speakers.Count == 0)
            {
                return false;
            }

            foreach (SelectMultimediaUid speaker in speakers)
            {
                var panel = new SpeakerProgressPanel(speaker, m_getObjectNameCall(speaker), m_sourceId);
                panel.Initialize(m_sendEventCall, onClosePanel, m_setSpeakerProgressCall);
                m_panels.Add(panel);
            }
            if (m_form != null)
            {
                m_form.Initialize(m_sendEventCall, StopAll);
                m_form.FillTable(m_panels.ToList());
            }
            foreach (SpeakerProgressPanel panel in m_panels.ToList())
            {
                panel.SetFile(files.FileParams);
            }
            return m_panels.Count > 0;
        }

        /// <summary>
        /// SYNC_AUDIO_BEGIN and SYNC_AUDIO move the progress of the panel whose token they carry; SET_FILE_PARAMS ends its file.
        /// </summary>
        public void OnMsg(Msg msg)
        {
            foreach (SpeakerProgressPanel panel in m_panels.ToList())
            {
                if (msg.Action == Constants.SYNC_AUDIO_BEGIN)
                {
                    panel.SyncAudioBegin(msg);
                }
                else if (msg.Action == Constants.SYNC_AUDIO)
                {
                    panel.SyncAudio(msg);
                }
                else if (msg.Action == Constants.SET_FILE_PARAMS)
                {
                    panel.PlayComplete(msg);
                }
            }
        }

        public void StopAll()
        {
            if (m_panels.Count == 0)
            {
                return;
            }
            foreach (SpeakerProgressPanel panel in m_panels)
            {
                panel.StopFromOutside();
            }
            m_panels.Clear();
            closeAll();
        }

        private void onClosePanel(SpeakerProgressPanel panel)
        {
            m_panels.Remove(panel);
            if (panel.Parent != null)
            {
                panel.Parent.Controls.Remove(panel);
            }
            m_closePanelPlayProgressCall(panel.UID);
            if (m_panels.Count == 0)
            {
                closeAll();
            }
        }

        private void closeAll()
        {
            m_closePanelPlayProgressCall(null);
            if (m_form != null)
            {
                m_form.ClosePanel();
            }
        }
    }
}
