/*
 * Main settings page view that can show errors and open folders. It fills in a current IP address
 * on request and reports changes to the export-path choice.
 */
using System;
using System.Net;
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.PSIM.Main
{
    public interface IIntellectPageView : IPageView<IIntellectPageModel>, IShowsError, IOpensFolder
    {
        void SetCurrentIP(IPAddress address);

        event EventHandler GetCurrentIPAction;
        event ContainingEventHandler<bool> ExportPathSelectedChanged;

        bool IsExportPathSelected { get; set; }
    }
}
