/*
 * Model for the POS page: four bindable flags covering data capture to a file, parser rules,
 * codepage conversion and UTF-8.
 */
using System.ComponentModel;
using Tweaki.MVP;

namespace Tweaki.POS
{
    public interface IPOSPageModel : IPageModel, INotifyPropertyChanged
    {
        bool IsCaptureDataToFile { get; set; }
        bool IsAllowSetParserRules { get; set; }
        bool IsConvertCodepage { get; set; }
        bool IsUseUtf8 { get; set; }
    }
}
