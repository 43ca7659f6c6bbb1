/*
 * Declares the callback delegate types for naming, closing, stopping and reporting progress, each
 * keyed by a SelectMultimediaUid or by a panel. Also declares the interface of a view that fills a
 * table with SpeakerProgressPanel items and forwards mouse-down events.
 */
using LivePlayer.CustomControls;
using System.Windows.Forms;
using DRAREREX.Misc;
using LivePlayer.Properties;
using System.Collections.Generic;

namespace LivePlayer.FileProgress
{
    public delegate string GetObjectNameCall(SelectMultimediaUid uid);

    public delegate void ClosePanelSpeakerProgressCall(SpeakerProgressPanel panel);
    public delegate void ClosePanelPlayProgressCall(SelectMultimediaUid uid);
    public delegate void StopAllCall();

    /// <summary>
    /// SpeakerProgressPanel calls this with its own uid and a percent from 0 to 100, and passes 0
    /// when playback stops or completes.
    /// </summary>
    public delegate void SetSpeakerProgressCall(SelectMultimediaUid uid, int percent);
    
    public interface ISpeakerProgress
    {
        void Initialize(SendEventCall sendEventCall, StopAllCall stopAllCall);
        void FillTable(List<SpeakerProgressPanel> speakerPanels);
        void ClosePanel();
        void PanelMouseDown(object sender, MouseEventArgs e);
        void Show();
    }
}
