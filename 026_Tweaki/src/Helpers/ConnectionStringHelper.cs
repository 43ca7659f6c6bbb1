/*
 * Lets the user edit a connection string in a dialog and, on the SQL path, checks the result by
 * actually opening a SqlConnection. PromptValidSQLConnectionString runs the stored string through
 * Sql2Oledb before the dialog and the answer through Oledb2Sql after, and keeps it only if a
 * connection opens. PromptConnectionString passes the string through unchanged and skips the
 * check. Failures are logged rather than thrown.
 */
using System;
using System.Data.SqlClient;
using System.Security;
using System.Windows.Forms;

using NorviVio.LocalizationForm;
using DRAREREX.Misc;

namespace Tweaki.Helpers {
	public static class ConnectionStringHelper {
		#region Logging
		const string MSG_LOG_FAILED_TO_PROMPT = "Failed to prompt for connection string";
		#endregion Logging

		#region Public
		public static string PromptValidSQLConnectionString( string oldConnectionString, Control dialogOwner ) {
			// prompt connection dialog window
			string oneTimeConnectionString = null;
			try {
				// prepare old connection string
				string compatibleOldConnectionString = DRAREREXConnectionStringUtils.Sql2Oledb( oldConnectionString );

				// get modified string from connection dialog
				oneTimeConnectionString = DRAREREXPromptConnectionString.Prompt( compatibleOldConnectionString, dialogOwner );
			} catch( Exception ex ) {
				Program.Log.Error( ex, MSG_LOG_FAILED_TO_PROMPT );
			}

			// return old connection string if no new string
			if( string.IsNullOrEmpty( oneTimeConnectionString ) ) { return oldConnectionString; }

			// prepare for final check
			string compatibleNewConnectionString = null;
			bool isConnected = false;
			try {
				compatibleNewConnectionString = DRAREREXConnectionStringUtils.Oledb2Sql( oneTimeConnectionString );

				// check connection, ok if connected
				if( CheckValidSQLConnectionString( compatibleNewConnectionString ) ) {
					isConnected = true;
				}
			} catch( ArgumentException ex ) {
				string message = "Invalid MS SQL connection string";
				Program.Log.Error( ex, message );
			}

			// if not connected - return null
			if( !isConnected ) {
				MessageHelper.ShowError( ResourceConstants.MSG_CANNOT_CONNECT_TO_MS_SQL );
				return null;
			}

			return compatibleNewConnectionString;
		}

		public static bool CheckValidSQLConnectionString( string connectionString ) {
			// Null or empty input gives false without trying. Any failure to open is logged and
			// also gives false, and the using block closes the connection.
			bool isConnected = false;
			if( !string.IsNullOrEmpty( connectionString ) ) {
				try {
					using( SqlConnection connection = new SqlConnection( connectionString ) ) {
						connection.Open();
						isConnected = true;
					}
				} catch( Exception ex ) {
					Program.Log.Error( ex, ResourceConstants.MSG_CANNOT_CONNECT_TO_MS_SQL );
				}
			}
			return isConnected;
		}
		public static bool IsSQLConnectionString( string connectionString ) {
			string dataProvider = null;
			try {
				dataProvider = DRAREREXConnectionStringUtils.GetValue( connectionString, "Provider" ).ToString();
			} catch( Exception ex ) {
				Program.Log.Error( ex, "Failed to get data provider from connection string" );
			}
			// Only these three exact Provider values count. A failed lookup leaves dataProvider
			// null, so the answer is false.
			return dataProvider == "SQLOLEDB.1" || dataProvider == "SQLNCLI.1" || dataProvider == "SQLNCLI11";
		}
		public static string PromptConnectionString( string oldConnectionString, Control dialogOwner ) {
			// prompt connection dialog window
			string newConnectionString = null;
			try {
				// get modified string from connection dialog
				newConnectionString = DRAREREXPromptConnectionString.Prompt( oldConnectionString, dialogOwner );
			} catch( Exception ex ) {
				Program.Log.Error( ex, MSG_LOG_FAILED_TO_PROMPT );
			}
			// Only null keeps the old string. An empty string, unlike in
			// PromptValidSQLConnectionString, is returned as is.
			return newConnectionString ?? oldConnectionString;
		}
		#endregion Public
	}
}
