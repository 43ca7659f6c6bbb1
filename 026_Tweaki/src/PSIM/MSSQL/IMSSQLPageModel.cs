/*
 * Model for the SQL Server page: a read-only connection string, server memory settings with a
 * read-only minimum, and the database size. It also offers operations to select a given or the
 * current database and to reset two passwords.
 */
using System.ComponentModel;
using Tweaki.MVP;

namespace Tweaki.PSIM.MSSQL
{
    public interface IMSSQLPageModel : IPageModel, INotifyPropertyChanged
    {
        string ConnectionString { get; }
        int MinServerMemory { get; }
        int ServerMemory { get; set; }
        string DatabaseSize { get; set; }

        void SelectDatabase(string connectionString);
        bool SelectCurrentDatabase();
        void ResetAdminPassword();
        void ResetUserPassword();
    }
}
