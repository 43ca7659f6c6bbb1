/*
 * DNS page view that raises resolve-all and row-deletion events and asks the user a yes/no
 * question about deleting a row.
 */
using System;
using DRAREREX.Misc;
using Tweaki.MVP;

namespace Tweaki.PSIM.DNS
{
    public interface IDNSPageView : IPageView<IDNSPageModel>
    {
        event EventHandler ResolveAllAction;
        event ContainingEventHandler<TweakiDataSet.DNSToIPRow> UserDeletingRowAction;

        bool AskDeleteRow();
    }
}
