/*
 * Exports the rows of one database table whose filter field falls in a date range to an XML stream
 * and an XSD stream. It also imports such a pair back, inserting only rows whose pk value is not
 * already present. One OleDb connection is held from Open to Close: BackupTable throws unless Open
 * ran first, and Close clears the connection so Open can be called again. Failures inside backup
 * and restore are caught and reported as false instead of being thrown.
 */
using System;
using System.Linq;
using replication.interfaces;
using System.Data.OleDb;
using System.Diagnostics;
using System.IO;
using System.Data;

namespace replication
{
    public class IntellectProtocolFinder : IIntellectProtocolFinder
    {
        #region IIntellectProtocolFinder Members
        /// <summary>
        /// Null means no connection is open. Open and Close switch this field between null and a
        /// live connection.
        /// </summary>
        private OleDbConnection m_Connection;

        /// <summary>
        /// Builds the connection string from data through ObriDex.DrarerexConnectionString and
        /// opens the connection. It throws if a connection is already held. Every path that does
        /// not throw returns false.
        /// </summary>
        public bool Open(string data)
        {
            if (string.IsNullOrEmpty(data))
                throw new ArgumentNullException("data");
            if (m_Connection == null)
            {
                string connectionString = ObriDex.DrarerexConnectionString.Get(data);
                m_Connection = new OleDbConnection(connectionString);
                m_Connection.Open();
            }
            else
                throw new Exception("Connection is opened!");
            return false;
        }

        /// <summary>
        /// Wraps a name in brackets and doubles any ']' inside it, so a]b becomes [a]]b]. A name
        /// therefore cannot end the quoted identifier early.
        /// </summary>
        private static string QuoteName(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        public bool BackupTable(System.IO.Stream xml, System.IO.Stream xsd, string table, DateTime from, DateTime to, string filter_field)
        {
            if (m_Connection == null)
                throw new Exception("Connection is not opened!");
            using (DataSet XmlDS = new DataSet("DrarerexXmlBackup"))
            {
                try
                {
                    using (OleDbDataAdapter DA = new OleDbDataAdapter())
                    {
                        // Only the table and field names are spliced into the text. The two dates
                        // go in as '?' placeholders, which OleDb binds by position in the order
                        // the parameters are added, not by name. BETWEEN includes both ends.
                        string commandText = string.Format("SELECT * FROM {0} WHERE {1} BETWEEN ? AND ?", QuoteName(table), QuoteName(filter_field));
                        DA.SelectCommand = new OleDbCommand(commandText, m_Connection);
                        // A timeout of 0 removes the time limit, so a large range is not cut off.
                        DA.SelectCommand.CommandTimeout = 0; 
                        DA.SelectCommand.Parameters.Add(new OleDbParameter("@from", from));
                        DA.SelectCommand.Parameters.Add(new OleDbParameter("@to", to));
                        // The DataTable takes the source table's name, and RestoreTable later uses
                        // that name as the insert target.
                        DA.Fill(XmlDS, table);
                        // The schema is written before the data. RestoreTable reads the schema
                        // first so the columns keep their types.
                        XmlDS.WriteXmlSchema(xsd);
                        XmlDS.WriteXml(xml);
                    }
                }
                catch (Exception E)
                {
                    Trace.WriteLine(E.Message);
                    return false;
                }
            }
            return true;
        }

        public bool RestoreTable(System.IO.Stream xml, System.IO.Stream xsd)
        {
            using (DataSet XmlDS = new DataSet())
            {
                try
                {
                    XmlDS.ReadXmlSchema(xsd);
                    XmlDS.ReadXml(xml);

                    foreach (DataTable dt in XmlDS.Tables)
                    {
                        var ColumnsName = " (";
                        var RowValues = " values (";

                        using (OleDbDataAdapter DA = new OleDbDataAdapter())
                        {
                            DA.InsertCommand = new OleDbCommand("", m_Connection);
                            // Every restored table needs a column named "pk". Without one, Key is
                            // null, and the resulting exception is caught and reported as false.
                            var Key = XmlDS.Tables[dt.TableName].Columns["pk"];
                            // The pk parameter is added first because its '?' (the not-exists
                            // check) comes before the insert's value placeholders in the command
                            // text.
                            OleDbParameter P = DA.InsertCommand.Parameters.Add(
                                new OleDbParameter(Key.Caption, Key.DataType));
                            P.SourceColumn = Key.Caption;
                            // Current values are bound; rows read from XML are Added, so Update
                            // runs the insert for every row.
                            P.SourceVersion = DataRowVersion.Current;

                            // The pk column is also in this loop, so its value is bound twice:
                            // once for the check and once as an inserted column.
                            foreach (DataColumn column in
                                XmlDS.Tables[dt.TableName].Columns)
                            {
                                ColumnsName += QuoteName(column.Caption) + ",";
                                RowValues += "?,";
                                P = DA.InsertCommand.Parameters.Add(
                                    new OleDbParameter(column.Caption, column.DataType));
                                P.SourceColumn = column.Caption;
                                P.SourceVersion = DataRowVersion.Current;
                            }

                            // Replaces the trailing comma: " ([pk],[name]," becomes "
                            // ([pk],[name])", and RowValues " values (?,?," becomes " values
                            // (?,?)".
                            ColumnsName = ColumnsName.Substring(0, ColumnsName.Length - 1) + ")";
                            RowValues = RowValues.Substring(0, RowValues.Length - 1) + ")";
                            // For table T with columns pk and name, this gives "if not exists
                            // (select top 1 * from [T] where pk = ?) insert into [T]
                            // ([pk],[name])  values (?,?)". It relies on a provider that accepts
                            // T-SQL IF NOT EXISTS.
                            string commandText = string.Format(
                                "if not exists (select top 1 * from {0} where {3} = ?) insert into {0} {1} {2}",
                                QuoteName(dt.TableName),
                                ColumnsName,
                                RowValues,
                                "pk");
                            DA.InsertCommand.CommandText = commandText;
                            // Update runs the insert command once for each row in the table.
                            DA.Update(XmlDS.Tables[dt.TableName]);
                        }
                    }
                }
                catch (Exception)
                {
                    // Tables already written before the failure keep their inserted rows.
                    return false;
                }
            }//close dataset
            return true;
        }

        /// <summary>
        /// Returns true only when there was a connection to close.
        /// </summary>
        public bool Close()
        {
            if (m_Connection != null)
            {
                m_Connection.Close();
                m_Connection = null;
                return true;
            }
            return false;
        }

        #endregion
    }
}
