/*
 * Converts and edits connection strings by parsing them into ADO.NET builders and serialising them
 * again, and shows the OLE DB Data Links dialog so a user can pick or edit a connection. SetValue,
 * GetValue and RemoveValue each parse with a fresh generic DbConnectionStringBuilder, so they
 * accept any keyword. Oledb2Sql, Sql2Oledb, Async, MARS and RemoveProvider are built on these
 * helpers.
 */
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.Data.SqlClient;
using ADODB;
using MSDASC;

namespace DRAREREX.Misc
{
    /// <summary>
    /// Connection string utilities
    /// </summary>
    public static class DRAREREXConnectionStringUtils
    {
        /// <summary>
        /// Convert OLE DB connection string to SQL Server connection string
        /// </summary>
        /// <param name="oledbConnectionString"></param>
        /// <returns></returns>
        public static string Oledb2Sql(string oledbConnectionString)
        {
            OleDbConnectionStringBuilder oleDbConnectionString;
            try { oleDbConnectionString = new OleDbConnectionStringBuilder(oledbConnectionString); }
            // Without OLE DB (Mono) there is no SQL form; callers take null as a connection that failed.
            catch (NotImplementedException) { return null; }

            // Provider and DataTypeCompatibility are dropped before the SqlConnectionStringBuilder
            // parse, which throws ArgumentException on keywords it does not know. For example,
            // "Provider=SQLOLEDB.1;Data Source=srv;Initial Catalog=db" becomes "Data
            // Source=srv;Initial Catalog=db".
            string workingString = RemoveProvider(oleDbConnectionString.ConnectionString);
            workingString = RemoveValue(workingString, "DataTypeCompatibility");

            SqlConnectionStringBuilder sqlConnectionString = new SqlConnectionStringBuilder(workingString);
            return (sqlConnectionString.ConnectionString);
        }
        
        /// <summary>
        /// Convert SQL Server connection string to OLE DB connection string
        /// </summary>
        /// <param name="sqlConnectionString"></param>
        /// <returns></returns>
        public static string Sql2Oledb(string sqlConnectionString)
        {
            // Parsing through SqlConnectionStringBuilder first rejects keywords SQL Server does
            // not know, before the provider is added.
            SqlConnectionStringBuilder csb = new SqlConnectionStringBuilder(sqlConnectionString);
            OleDbConnectionStringBuilder oleDbConnectionString = new OleDbConnectionStringBuilder(SetValue(csb.ConnectionString, "Provider", "SQLOLEDB.1"));            
            return oleDbConnectionString.ConnectionString;
        }

        /// <summary>
        /// SQLOLEDB.1 does not support the Asynchronous Processing keyword.
        /// </summary>
        /// <param name="connectionString"></param>
        /// <returns></returns>
        public static string Async(string connectionString)
        {
            return SetValue(connectionString, "Asynchronous Processing", true);
        }

        public static string MARS(string connectionString)
        {
            return SetValue(connectionString, "MultipleActiveResultSets", true);
        }

        public static string RemoveProvider(string connectionString)
        {
            return RemoveValue(connectionString, "Provider");
        }

        public static string SetValue(string connectionString, string keyword, object value)
        {
            System.Data.Common.DbConnectionStringBuilder builder = new System.Data.Common.DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            builder[keyword] = value;
            return builder.ToString();
        }

        public static object GetValue(string connectionString, string keyword)
        {
            System.Data.Common.DbConnectionStringBuilder builder = new System.Data.Common.DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // The builder indexer throws ArgumentException when the keyword is absent, rather than
            // returning null.
            return builder[keyword];
        }

        public static string RemoveValue(string connectionString, string keyword)
        {
            System.Data.Common.DbConnectionStringBuilder builder = new System.Data.Common.DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            // Removing a keyword that is not present does nothing, and a null or empty keyword is
            // skipped. The string is still normalised by the round trip.
            if (!string.IsNullOrEmpty(keyword)) builder.Remove(keyword);
            return builder.ToString();
        }
    }

    /// <summary>
    /// Invokes the standard ADO prompt for obtaining connection information. This class cannot be inherited.
    /// </summary>
    public static class DRAREREXPromptConnectionString
    {
        /// <summary>
        /// Invokes the MDAC data link selection
        /// </summary>
        public static string Prompt(string original, System.Windows.Forms.Control control)
        {
            DataLinks prompter = new DataLinksClass();
            if (control != null)
            {
                // Makes the dialog owned by the given control's window.
                prompter.hWnd = control.Handle.ToInt32();
            }

            Connection connection = null;
            // An empty original opens a blank PromptNew dialog. Otherwise the string is loaded
            // into an ADO Connection and edited in place.
            if (string.IsNullOrEmpty(original))
            {
                object temp = prompter.PromptNew();
                connection = temp as Connection;
            }
            else
            {
                connection = new ConnectionClass();
                connection.ConnectionString = original;
                object tempconn = connection;
                try
                {
                    // PromptEdit returns false when the user cancels, and that case maps to a null
                    // result.
                    if (!prompter.PromptEdit(ref tempconn))
                    {
                        connection = null;
                    }
                }
                catch
                {
                    // If the original string cannot be loaded or edited, this falls back to a
                    // blank prompt. Passing null sends the retry into the PromptNew branch, which
                    // has no catch, so the recursion goes at most one level deep.
                    return Prompt(null, control);
                }
            }

            if (connection == null)
            {
                // Null here comes from a cancelled edit or a PromptNew result that is not a
                // Connection.
                return null;
            }

            return connection.ConnectionString;

        }
    }
}
