/*
 * Model for the network page: a read-only connection string and slaves table, plus bindable lists
 * for the update log, new slave IDs and source IPs. It also has operations to select a database,
 * update it for a slave ID and change an IP.
 */
using System.ComponentModel;
using Tweaki.MVP;

namespace Tweaki.PSIM.Network
{
    public interface INetworkPageModel : IPageModel, INotifyPropertyChanged
    {
        string ConnectionString { get; }
        TweakiDataSet.DNSToNameDataTable SlavesTable { get; }

        IBindingList UpdateDatabaseLog { get; }
        IBindingList NewSlaveIDs { get; }
        IBindingList FromIPs { get; }

        string NewSlaveID { get; set; }
        bool IsUpdateProtocol { get; set; }
        bool IsClearProtocol { get; set; }
        /// <summary>
        /// FromIPIndex is a position in FromIPs, while ToIP is free text.
        /// </summary>
        int FromIPIndex { get; set; }
        string ToIP { get; set; }
        
        void SelectDatabase( string connectionString );
        bool SelectCurrentDatabase();
        void UpdateDatabase(string slaveID);
        void ChangeIP();
    }
}
