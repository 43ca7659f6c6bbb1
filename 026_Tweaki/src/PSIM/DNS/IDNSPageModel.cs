/*
 * Model holding a DNS-to-IP table, with operations to resolve all rows and delete one row.
 */
using Tweaki.MVP;

namespace Tweaki.PSIM.DNS
{
    public interface IDNSPageModel : IPageModel
    {
        TweakiDataSet.DNSToIPDataTable DNSTable { get; }
        void ResolveAll();
        void DeleteRow(TweakiDataSet.DNSToIPRow row);
    }
}
