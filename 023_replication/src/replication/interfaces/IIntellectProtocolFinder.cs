/*
 * Opens a data source, backs a table up into XML and XSD streams for a time range and field,
 * restores it, and closes.
 */
using System;
using System.IO;

namespace replication.interfaces
{
    public interface IIntellectProtocolFinder
    {
        bool Open(string data);
        bool BackupTable(Stream xml, Stream xsd, string table, DateTime from, DateTime to, string filter_field);
        bool RestoreTable(Stream xml, Stream xsd);
        bool Close();
    }
}
