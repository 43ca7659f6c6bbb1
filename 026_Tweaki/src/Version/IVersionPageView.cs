/*
 * Version page view that raises search-text and kill-tool events. It can highlight a file, apply a
 * search filter and ask for a file name.
 */
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.Version
{
    public interface IVersionPageView : IPageView<IVersionPageModel>
    {
        event ContainingEventHandler<string> SearchTextChanged;
        event System.EventHandler CreatePsKillAction;

        void HighlightFile(string fileName);
        void SetSearchFilter( string filter );
        
        string AskForPsKillFileName();
    }
}
