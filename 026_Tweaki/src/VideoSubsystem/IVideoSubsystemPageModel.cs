/*
 * Model for the video subsystem page. It holds bindable ring buffer, monitor, archive, hardware,
 * analog output and process priority settings, plus a read-only compression table and an operation
 * to remove index files.
 */
using System.ComponentModel;
using Tweaki.MVP;

namespace Tweaki.VideoSubsystem
{
    /// <summary>
    /// None comes first, so an unset OldCard means no legacy card.
    /// </summary>
    public enum OldCard
    {
        None, KV1999, KV2001, KV2002, KV2003, LinuxHub
    }

    /// <summary>
    /// Values are not in rank order: AboveNormal is 32768 while Realtime is 256. Compare priorities
    /// by name, not by number.
    /// </summary>
    public enum Priority
    {
        Realtime = 256, High = 128, AboveNormal = 32768, 
        Normal = 32, BelowNormal = 16384, Low = 64
    }
    
    public enum VideoAnalogOut
    {
        All, One
    }

    public interface IVideoSubsystemPageModel : IPageModel, INotifyPropertyChanged
    {
        int RingSize { get; set; }
        int RingFramesCount { get; set; }
        bool IsHideMask { get; set; }
        bool IsExportFontAdaptive { get; set; }
        OldCard SupportedOldCard { get; set; }
        int TimeoutLinuxHub { get; set; }
        int MonitorArchPrevTimeSeconds { get; set; }
        int MonitorZoomMax { get; set; }
        /// <summary>
        /// This is the only decimal setting, so the zoom step can be fractional.
        /// </summary>
        decimal MonitorZoomStep { get; set; }
        bool IsArchEnterPause { get; set; }
        bool IsVideoBufferFieldsSwapping { get; set; }
        bool IsCUDAEnabled { get; set; }
        bool IsLayoutGradualIncreaseEnabled { get; set; }
        Priority ProcessPriority { get; set; }

        VideoAnalogOut UseVideoAnalogOut { get; set; }
        TweakiDataSet.CamerasDataTable CompressionTable { get; }
        
        bool IsVirtualGrabberEnabled { get; set; }
        int RecordTime { get; set; }

        void RemoveIndexFiles();
    }
}
