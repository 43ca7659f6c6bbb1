/*
 * Edits a database's slave records over OLE DB: it loads slave IDs, names and connection IPs,
 * renames one slave ID in every table that refers to it, rewrites a connection IP, and can clear
 * or retarget the protocol table. Setting a connection string triggers Load, which fills
 * SlavesTable and FromIPs and resets the IP selection. UpdateDatabase and ChangeIP then act on
 * that state and report progress and errors into UpdateDatabaseLog. UpdateDatabase runs in a fixed
 * order on one open connection: find tables, rewrite IDs per table, push changed slave names, then
 * clear or update the protocol.
 */
namespace Tweaki.PSIM.Network
{
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Linq;
using Tweaki.MVP;

    using NorviVio.IIDK;

using DRAREREX.Misc;
using DRAREREX.Misc.Reflection;

using Tweaki.Helpers;
using System.Text;

public class NetworkPageModel : INetworkPageModel
{
    private const string OBJ_AM = "OBJ_AM";
    private const string OBJ_SLAVE_CONNECTIONS = "OBJ_SLAVE_CONNECTIONS";
    private const string OBJ_DISPLAY_SLAVE = "OBJ_DISPLAY_SLAVE";
    private const string OBJ_SLAVE = "OBJ_SLAVE";
    private const string TABLE_PROTOCOL = "PROTOCOL";
    private const string MSG_UPDATE_TABLE_FORMAT = "{0}...OK";

    private string _connectionString;
    private readonly TweakiDataSet.DNSToNameDataTable _slavesTable = new TweakiDataSet.DNSToNameDataTable();
    private readonly IBindingList _updateDatabaseLog = new BindingList<string>();
    private readonly IBindingList _newSlaveIDs = new BindingList<string>();
    private readonly IBindingList _fromIPs = new BindingList<string>();
    private string _newSlaveID;
    private bool _isUpdateProtocol;
    private bool _isClearProtocol;
    private int _fromIPIndex;
    private string _toIP;

    /// <summary>
    /// Index -1 means no source IP is selected, which ChangeIP treats as nothing to do; Load sets
    /// it to 0 once any IP has been read.
    /// </summary>
    public NetworkPageModel()
    {
        this.FromIPIndex = -1;
        this.ToIP = "127.0.0.1";
        this.NewSlaveID = "LOCALHOST";
        this.IsDirty = false;
    }

    public bool IsDirty { get; private set; }

    public void Save()
    {
        this.IsDirty = false;
    }

    /// <summary>
    /// Rebuilds every list from scratch, so a failed or skipped query leaves them empty rather than
    /// stale. On any exception it logs and sets ConnectionString to null; the setter only reloads
    /// for a non-empty value, so this does not recurse, and callers see the failure as an empty
    /// connection string.
    /// </summary>
    public void Load()
    {
        this.SlavesTable.Clear();
        this.UpdateDatabaseLog.Clear();
        this.NewSlaveIDs.Clear();
        this.FromIPs.Clear();
        if (!string.IsNullOrEmpty(this.ConnectionString))
        {
            var command = new OleDbCommand();
            OleDbDataReader reader;
            try
            {
                using (var conn = new OleDbConnection(this.ConnectionString))
                {
                    conn.Open();
                    command.Connection = conn;
                    // DISTINCT applies to the id and name pair, so one id stored with two names
                    // yields two rows.
                    command.CommandText = "SELECT DISTINCT id, name FROM " + OBJ_SLAVE;
                    using (reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            this.SlavesTable.AddDNSToNameRow((string)reader["id"], (string)reader["name"]);
                        }
                    }

                    command.CommandText = "SELECT DISTINCT ip_address FROM OBJ_SLAVE_CONNECTIONS";
                    using (reader = command.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            // The as cast turns a DBNull cell into null, which the next check
                            // skips.
                            var ip = reader["ip_address"] as string;
                            if (!string.IsNullOrEmpty(ip))
                            {
                                this.FromIPs.Add(ip);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                var message = ResourceConstants.MSG_CANNOT_CONNECT_TO_DB;
                this.logMessage(message);
                var title = string.Format(ResourceConstants.MSG_ERROR_IN_QUERY, command.CommandText);
                Program.Log.Error(ex, title);
                this.ConnectionString = null;
            }
        }

        // Marks the loaded rows as unchanged, so GetChanges in updateSlaveNames later returns only
        // rows edited after loading.
        this.SlavesTable.AcceptChanges();
        this.FromIPIndex = this.FromIPs.Count > 0 ? 0 : -1;
        this.IsDirty = false;
    }

    public string ConnectionString
    {
        get
        {
            return this._connectionString;
        }

        // The field is assigned before Load runs because Load reads ConnectionString to open its
        // connection; listeners are notified only after loading.
        private set
        {
            var oldValue = this._connectionString;
            this._connectionString = value;
            if (!string.IsNullOrEmpty(value))
            {
                this.Load();
            }

            NotifyPropertyChangedHelper.NotifyField(oldValue, value, this.PropertyChanged, this, () => this.ConnectionString);
        }
    }

    public TweakiDataSet.DNSToNameDataTable SlavesTable
    {
        get { return this._slavesTable; }
    }

    public IBindingList UpdateDatabaseLog
    {
        get { return this._updateDatabaseLog; }
    }

    public IBindingList NewSlaveIDs
    {
        get { return this._newSlaveIDs; }
    }

    public IBindingList FromIPs
    {
        get { return this._fromIPs; }
    }

    public string NewSlaveID
    {
        get
        {
            return this._newSlaveID;
        }

        set
        {
            NotifyPropertyChangedHelper.SetField(ref this._newSlaveID, value, this.PropertyChanged, this, () => this.NewSlaveID);
        }
    }

    public bool IsUpdateProtocol
    {
        get
        {
            return this._isUpdateProtocol;
        }

        set
        {
            NotifyPropertyChangedHelper.SetField(ref this._isUpdateProtocol, value, this.PropertyChanged, this, () => this.IsUpdateProtocol);
        }
    }

    public bool IsClearProtocol
    {
        get
        {
            return this._isClearProtocol;
        }

        set
        {
            NotifyPropertyChangedHelper.SetField(ref this._isClearProtocol, value, this.PropertyChanged, this, () => this.IsClearProtocol);
        }
    }

    public int FromIPIndex
    {
        get
        {
            return this._fromIPIndex;
        }

        set
        {
            NotifyPropertyChangedHelper.SetField(ref this._fromIPIndex, value, this.PropertyChanged, this, () => this.FromIPIndex);
        }
    }

    public string ToIP
    {
        get
        {
            return this._toIP;
        }

        set
        {
            NotifyPropertyChangedHelper.SetField(ref this._toIP, value, this.PropertyChanged, this, () => this.ToIP);
        }
    }

    public void SelectDatabase(string connectionString)
    {
        this.ConnectionString = connectionString;
    }

    /// <summary>
    /// Returns false when no connection string was found or when Load failed and reset it to null.
    /// </summary>
    public bool SelectCurrentDatabase()
    {
        var connectionString = DrarerexConnectionString.Get("data");
        this.SelectDatabase(connectionString);
        return !string.IsNullOrEmpty(this.ConnectionString);
    }

    /// <summary>
    /// All steps share one command and one connection. An error in a single table's rewrite is
    /// caught in updateTables and the loop goes on; any other exception ends the whole update, and
    /// the catch logs the text of whichever command was set last.
    /// </summary>
    public void UpdateDatabase(string slaveID)
    {
        var command = new OleDbCommand();
        try
        {
            this.UpdateDatabaseLog.Clear();
            using (var conn = new OleDbConnection(this.ConnectionString))
            {
                conn.Open();
                command.Connection = conn;
                var tables = this.getUpdateableTables(command);
                foreach (var table in tables)
                {
                    this.logMessage(table);
                }

                this.logMessage(ResourceConstants.MSG_NEWTORK_BEGIN_UPDATE);
                this.updateTables(tables, slaveID, command);
                // Clearing takes priority: when both flags are set, the protocol rows are deleted
                // and never retargeted.
                if (this.IsClearProtocol)
                {
                    this.clearProtocol(command);
                }
                else if (this.IsUpdateProtocol)
                {
                    this.updateProtocol(slaveID, command);
                }

                this.logMessage(ResourceConstants.MSG_NEWTORK_END_UPDATE);
            }
        }
        catch (Exception ex)
        {
            var title = string.Format(ResourceConstants.MSG_ERROR_IN_QUERY, command.CommandText);
            Program.Log.Error(ex, title);
            this.UpdateDatabaseLog.Add(title);
        }
    }

    public void ChangeIP()
    {
        string fromIP = null;
        if (this.FromIPIndex != -1 && this.FromIPIndex < this.FromIPs.Count)
        {
            fromIP = this.FromIPs[this.FromIPIndex].ToString();
        }

        if (!string.IsNullOrEmpty(fromIP) &&
            !string.IsNullOrEmpty(this.ToIP))
        {
            var command = new OleDbCommand();
            try
            {
                using (var conn = new OleDbConnection(this.ConnectionString))
                {
                    conn.Open();
                    command.Connection = conn;
                    command.CommandText =
                        string.Format(
                            "UPDATE OBJ_SLAVE_CONNECTIONS SET ip_address = '{0}' WHERE ip_address = '{1}'",
                            escapeLiteral(this.ToIP),
                            escapeLiteral(fromIP));
                    command.ExecuteNonQuery();
                    // Runs only after the UPDATE succeeded, so the list never shows an IP that the
                    // database rejected.
                    this.FromIPs[this.FromIPIndex] = this.ToIP;
                }
            }
            catch (Exception ex)
            {
                var title = string.Format(ResourceConstants.MSG_ERROR_IN_QUERY, command.CommandText);
                Program.Log.Error(ex, title);
                this.UpdateDatabaseLog.Add(title);
            }
        }
    }

    public event PropertyChangedEventHandler PropertyChanged;

    private void logMessage(string msg)
    {
        Program.Log.Info(msg);
        this.UpdateDatabaseLog.Add(msg);
    }

    /// <summary>
    /// Doubles single quotes so a value stays inside its SQL string literal; for example, a'b
    /// becomes a''b. A null stays null and is formatted as empty text.
    /// </summary>
    private static string escapeLiteral(string value)
    {
        return value == null ? null : value.Replace("'", "''");
    }

    /// <summary>
    /// Builds one UPDATE for each column that holds the slave ID in the given table, joins them
    /// with line breaks and runs them as one batch. Tables missing from the map are taken to hold
    /// the ID in parent_id. For OBJ_SLAVE with old ID A and new ID B, it yields two statements:
    /// first on parent_id, then on id.
    /// </summary>
    private static string getUpdateQueryText(string tableName, string oldID, string newID)
    {
        var tableNameToColumns = new Dictionary<string, string[]>
        {
            { OBJ_AM, new[] { "main_server" } },
            { OBJ_DISPLAY_SLAVE, new[] { "slave_id" } },
            { OBJ_SLAVE_CONNECTIONS, new[] { "main_id", "slave" } },
            { OBJ_SLAVE, new[] { "parent_id", "id" } },
        };
        var columnsForOtherTables = new[] { "parent_id" };
        string[] columnNames;
        columnNames = tableNameToColumns.TryGetValue(tableName, out columnNames) ? columnNames : columnsForOtherTables;
        var result = new StringBuilder();
        foreach (var columnName in columnNames)
        {
            result.AppendLine(
                string.Format("UPDATE [{0}] SET [{1}] = '{2}' WHERE [{1}] = '{3}';", tableName, columnName, escapeLiteral(newID), escapeLiteral(oldID)));
        }

        return result.ToString();
    }

    /// <summary>
    /// Reads the column schema of the whole connection. It keeps every table that has a parent_id
    /// column in a schema named like the initial catalog or dbo, plus the three fixed slave tables
    /// whatever their columns. Because &amp;&amp; binds tighter than ||, the fixed tables bypass
    /// the schema test. Distinct collapses the one-row-per-column result into table names.
    /// </summary>
    private IEnumerable<string> getUpdateableTables(OleDbCommand command)
    {
        var additionalTables = new[] { OBJ_SLAVE_CONNECTIONS, OBJ_DISPLAY_SLAVE, OBJ_SLAVE };
        this.logMessage(ResourceConstants.MSG_NETWORK_SEARCH_TABLES);
        var tablesInfo = command.Connection.GetOleDbSchemaTable(OleDbSchemaGuid.Columns, null);
        var initialCatalog = DRAREREXConnectionStringUtils.GetValue(this.ConnectionString, "Initial Catalog").ToString();
        return tablesInfo.Rows.Cast<DataRow>()
                         .Where(
                             row =>
                             row["COLUMN_NAME"].ToString() == "parent_id" &&
                             (row["TABLE_SCHEMA"].ToString() == initialCatalog || row["TABLE_SCHEMA"].ToString() == "dbo") ||
                             additionalTables.Contains(row["TABLE_NAME"]))
                         .Select(row => row["TABLE_NAME"].ToString()).Distinct();
    }

    /// <summary>
    /// Each table gets its own try block, so a failing table is logged and the rest are still
    /// updated.
    /// </summary>
    private void updateTables(IEnumerable<string> tables, string slaveID, OleDbCommand command)
    {
        this.logMessage(string.Format("== {0} >> {1} ==", slaveID, this.NewSlaveID));
        foreach (var table in tables)
        {
            try
            {
                command.CommandText = getUpdateQueryText(table, slaveID, this.NewSlaveID);
                command.ExecuteNonQuery();
                this.logMessage(string.Format(MSG_UPDATE_TABLE_FORMAT, table));
            }
            catch (Exception ex)
            {
                var title = string.Format(ResourceConstants.MSG_ERROR_IN_QUERY, command.CommandText);
                Program.Log.Error(ex, title);
                this.UpdateDatabaseLog.Add(title);
            }
        }

        // Нужно для того, чтобы поменять DNS только 1 раз
        var slaveRow = this.SlavesTable.Rows.Cast<TweakiDataSet.DNSToNameRow>().Where(row => row.DNS == slaveID);
        // First throws when no loaded slave has the old ID, which ends UpdateDatabase before names
        // are pushed and before the protocol step. Changing DNS marks the row as modified, and
        // that is what updateSlaveNames picks up.
        slaveRow.First().DNS = this.NewSlaveID;
        this.updateSlaveNames(command);
    }

    /// <summary>
    /// GetChanges returns only the rows modified since the last AcceptChanges, or null when there
    /// are none. For each row, the original and current Name values drive an UPDATE on OBJ_SLAVE;
    /// an unchanged name produces an UPDATE that sets the name to itself.
    /// </summary>
    private void updateSlaveNames(OleDbCommand command)
    {
        var slaveTable = this.SlavesTable.GetChanges() as TweakiDataSet.DNSToNameDataTable;
        if (slaveTable != null)
        {
            var nameColumnName = this.SlavesTable.NameColumn.ColumnName;
            foreach (TweakiDataSet.DNSToNameRow row in slaveTable.Rows)
            {
                var oldName = row[nameColumnName, DataRowVersion.Original].ToString();
                var currentName = row[nameColumnName, DataRowVersion.Current].ToString();
                command.CommandText = string.Format(
                    "UPDATE [{0}] SET [name] = '{1}' WHERE [name] = '{2}';",
                    OBJ_SLAVE,
                    escapeLiteral(currentName),
                    escapeLiteral(oldName));
                command.ExecuteNonQuery();
                this.logMessage(string.Format("{0}...{1} {2}...OK", OBJ_SLAVE, "SET NAME", currentName));
            }

            // Accepting makes the current values the new originals, so the same rename is not sent
            // again on the next update.
            this.SlavesTable.AcceptChanges();
        }
    }

    /// <summary>
    /// When ConnectionStringHelper classes the connection string as SQL, it first switches the
    /// database to auto-shrink and simple recovery and then truncates; otherwise it deletes all
    /// rows. Closing brackets in the catalog name are doubled so the name stays one bracketed
    /// identifier.
    /// </summary>
    private void clearProtocol(OleDbCommand command)
    {
        var initialCatalog = DRAREREXConnectionStringUtils.GetValue(this.ConnectionString, "Initial Catalog").ToString();
        if (ConnectionStringHelper.IsSQLConnectionString(this.ConnectionString))
        {
            this.logMessage(string.Format("SET PARAM TO DATABASE {0}...{1}", initialCatalog, "AUTO_SHRINK ON,RECOVERY SIMPLE"));
            command.CommandText = string.Format("ALTER DATABASE [{0}] SET AUTO_SHRINK ON,RECOVERY SIMPLE", initialCatalog.Replace("]", "]]"));
            command.ExecuteNonQuery();
            command.CommandText = "TRUNCATE TABLE [protocol]";
        }
        else
        {
            command.CommandText = "DELETE FROM [protocol]";
        }

        command.ExecuteNonQuery();
        this.logMessage(string.Format("{0}...{1}", TABLE_PROTOCOL, "IS EMPTY"));
    }

    /// <summary>
    /// Only protocol rows of objtype SLAVE move from the old ID to NewSlaveID; rows of other object
    /// types keep their IDs.
    /// </summary>
    private void updateProtocol(string slaveID, OleDbCommand command)
    {
        command.CommandText = string.Format(
            "UPDATE [protocol] SET [objid] = '{0}' WHERE [objtype] = 'SLAVE' AND [objid] = '{1}'",
            escapeLiteral(NewSlaveID),
            escapeLiteral(slaveID));
        command.ExecuteNonQuery();
        this.logMessage(string.Format(MSG_UPDATE_TABLE_FORMAT, TABLE_PROTOCOL));
    }
}
}
