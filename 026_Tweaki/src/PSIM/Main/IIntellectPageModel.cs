/*
 * Model for the main program settings page: bindable properties for the core address, keyboard
 * prefix, debug and counter settings, export path choice, several behaviour flags, overlay mode
 * and product language. GetSelectedExportPath is a method, while every other member is a property.
 */
using System.ComponentModel;
using Tweaki.MVP;

namespace Tweaki.PSIM.Main
{
    public interface IIntellectPageModel : IPageModel, INotifyPropertyChanged
    {
        string CoreIPAddress { get; set; }
        string KeyboardPrefix { get; set; }
        /// <summary>
        /// DebugMode and OverlayMode are plain ints rather than enums, so their valid ranges are
        /// set by the implementation, not by this contract.
        /// </summary>
        int DebugMode { get; set; }
        bool IsDebugOptionsFile { get; set; }
        bool IsDebugOptionsTrace { get; set; }
        int DebugTime { get; set; }
        int DebugSize { get; set; }
        int CounterPeriod { get; set; }
        bool IsExportPathSelected { get; set; }
        bool IsExportPathFixed { get; set; }
        string ExportPath { get; set; }
        bool IsReceiveUncompressedVideo { get; set; }
        bool IsTimeSynchronization { get; set; }
        bool IsOnlyLocalProtocol { get; set; }
        bool IsSortSubItems{get;set;}
        bool IsDisableProtocol{get;set;}
        bool IsEventViewerTopmostWindow { get; set; }
        bool IsDumpUsedMemory { get; set; }
        bool IsSupportOldScripts { get; set; }
        int OverlayMode { get; set; }

        ProductLanguageControl ProductLanguages { get; set; }

        int ProductLangSelectedIndex { get; set; }

        string GetSelectedExportPath();
    }
}
