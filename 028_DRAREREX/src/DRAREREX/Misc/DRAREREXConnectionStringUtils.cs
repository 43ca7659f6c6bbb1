using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.Common;

namespace DRAREREX.Misc
{
  /// <summary>
  /// Provide a set of helper function for generation of proper connection strings.
  /// </summary>
  public static class DRAREREXConnectionStringUtils
  {
		#region Cross stack functions
		/// <summary>
		/// convert an ADO.NET oledb connection string to SQL ADO.NET connection string.
    /// note that the DataTypeCompatibility paramter is automatically removed in the process.
    /// it only used for legacy data and not supported by SQL-.NET.
		/// </summary>
		/// <param name="oledbConnectionString">The ADO.NET connection string used by OleDb driver</param>
		/// <returns>Well formed SQL .NET connection string</returns>
		public static string Oledb2Sql(string oledbConnectionString)
		{ 
			// Passing through the builder normalizes the input and throws on malformed strings.
			OleDbConnectionStringBuilder builder = new OleDbConnectionStringBuilder(oledbConnectionString);
      string s1 = RemoveProvider(builder.ConnectionString);
      // SqlConnectionStringBuilder rejects unknown keywords, so DataTypeCompatibility must be
      // removed before the next line.
      string s2 = RemoveValue(s1, "DataTypeCompatibility");
      SqlConnectionStringBuilder builder2 = new SqlConnectionStringBuilder(s2);
			return builder2.ConnectionString;
		}
		#endregion

		#region Exception style
    /// <summary>
    /// Convert an ADO.NET sql connection string to ADO.NET OleDb connection string.
    /// </summary>
    /// <param name="sqlConnectionString">The ADO.NET connection string used by SQL-.NET driver.</param>
    /// <returns>Well formed OleDb ADO.NET connection string.</returns>
    public static string Sql2Oledb(string sqlConnectionString) {
      SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder(sqlConnectionString);
      // The SQL builder first validates and normalizes the keywords; the provider is then added on
      // top.
      OleDbConnectionStringBuilder  builder2 = new OleDbConnectionStringBuilder(SetValue(builder.ConnectionString, "Provider", "SQLOLEDB.1"));
			return builder2.ConnectionString;
		}

    /// <summary>
    /// Enables asynchronous processing in a connection string.
    /// </summary>
    /// <param name="connectionString">The connection string to modify.</param>
    /// <returns>The modified connection string.</returns>
    public static string Async(string connectionString) {
      // Keyword lookup in DbConnectionStringBuilder ignores case, so an existing entry is
      // replaced, not duplicated.
      return SetValue(connectionString, "Asynchronous Processing", true);
    }

    /// <summary>
    /// Enables multiple active result sets in a connection string.
    /// </summary>
    /// <param name="connectionString">The connection string to modify.</param>
    /// <returns>The modified connection string.</returns>
    public static string MARS(string connectionString) {
      return SetValue(connectionString, "MultipleActiveResultSets", true);
    }

    /// <summary>
    /// Removes the provider from a connection string.
    /// </summary>
    /// <param name="connectionString">The connection string to remove the provider from.</param>
    /// <returns>A new clean connection string.</returns>
    public static string RemoveProvider(string connectionString) {
      return RemoveValue(connectionString, "Provider");
    }

		/// <summary>
		/// Sets (adds/update) a value.
		/// </summary>
		/// <param name="keyword">The keyword to set its value</param>
		/// <returns>The modified connection string</returns>
		public static string SetValue(string connectionString, string keyword, object value)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			// Adds the keyword or replaces its value; a null value removes the keyword.
			builder[keyword] = value;
			return builder.ToString();
		}

		/// <summary>
		/// Get a value for a given keyword.
		/// </summary>
		/// <param name="keyword">The keyword to get its value</param>
		/// <returns>The value of the keyword</returns>
		public static object GetValue(string connectionString, string keyword)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			// The indexer throws ArgumentException when the keyword is absent.
			return builder[keyword];
		}

    /// <summary>
    /// Removes an item from a connection string.
    /// </summary>
    /// <param name="connectionString">The connection string to remove value from.</param>
    /// <param name="keyword">The keyword to remove.</param>
    /// <returns>A new clean connectin string.</returns>
    public static string RemoveValue(string connectionString, string keyword)
    {
      DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
      builder.ConnectionString = connectionString;

      if (!string.IsNullOrEmpty(keyword))
      {
        // Removing a keyword that is not present has no effect.
        builder.Remove(keyword);
      }

      return builder.ToString();
    }
		#endregion 
  }
}
