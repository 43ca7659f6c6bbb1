/*
 * Writes the object types, events, reactions, states, icons and rules held in a DataSetDDI into a
 * database over OleDb, logging each SQL batch into the dataset's own log. Commit walks the
 * updateable tables, turns each row into strings with getRowValues and fills them into that
 * table's DELETE-then-INSERT template from getInsertCommandFormat. A set of object types already
 * seen is shared across all tables, so the first row met for each type is prefixed with the wipe
 * from getDeleteCommandFormat. Any error is logged, ends the rows of the current table and makes
 * Commit return false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.OleDb;
using DRAREREX.Misc;

namespace DDI
{
	public static class DDIUpdater
	{
		#region эвенты триггеров, реакции на тревоги, внешние реакции

		/// <summary>
		/// Returns true only if no row failed to format or execute; a false result still leaves
		/// every statement that ran before the failure in the database.
		/// </summary>
		public static bool Commit( DataSetDDI ddi, string connectionString )
		{
			bool result = true;

            ParameterHelper.CheckNull( ddi );
            ParameterHelper.CheckString( connectionString );

            using( OleDbConnection conn = new OleDbConnection( connectionString ) )
			{
				conn.Open();
				// The log is emptied before any row is handled, so after the call it holds only
				// this run's SQL text and error messages.
				ddi.LogClear();

                // Object types already wiped in this run; it spans all tables, so the order of
                // ddi.Tables decides which table's row first triggers the wipe for a type.
                var objects = new System.Collections.Generic.HashSet<string>();

                // Tables whose exact type is not in isUpdateable's set are skipped entirely.
                foreach( DataTable table in ddi.Tables.Cast<DataTable>().Where( isUpdateable ) )
                {
                    string commandFormat = getInsertCommandFormat( table );

                    foreach( DataRow row in table.Rows )
                    {
                        string commandText = String.Empty;

                        try
                        {
                            // Element 0 is always taken as the object type: the typed selectors
                            // put ObjectName first, and the generic selector relies on the first
                            // column of the row.
                            var items = getRowValues( row );
                            if( !objects.Contains( items[0] ) )
                            {
                                objects.Add( items[0] );
                                // An object type's first row clears its old rows, so removed events, states and rules go.
                                commandText = String.Format( getDeleteCommandFormat(), items[0] );
                            }

                            // String.Format throws FormatException when a row yields fewer values
                            // than the template has placeholders, for example three values against
                            // the five-value EVENT template; the catch below handles it like any
                            // other error.
                            commandText += String.Format( commandFormat, items );
                        }
                        catch( Exception ex )
                        {
                            ddi.LogAddLine( ex.Message );
                            result = false;
                            // The break leaves only this table's row loop, so the remaining tables
                            // are still written.
                            break;
                        }

                        if( !String.IsNullOrEmpty( commandText ) )
                        {

                            ddi.LogAddLine( commandText );

                            // Each row's DELETE and INSERT statements, plus the wipe when present,
                            // go to the server as one command text separated by semicolons.
                            OleDbCommand command = new OleDbCommand( commandText, conn );

                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch( Exception ex )
                            {
                                ddi.LogAddLine( ex.Message );
                                result = false;
                                break;
                            }
                        }
                        
                    }

                }
			}

			return result;
		}
        #endregion

        /// <summary>
        /// Matching uses GetType, so only these exact table classes qualify, not subclasses of
        /// them.
        /// </summary>
        private static bool isUpdateable( DataTable table )
        {
            HashSet<Type> updateableTypes = new HashSet<Type>()
                {
                    typeof( DataSetDDI.ObjectsDataTable ),
                    typeof( DataSetDDI.EventsDataTable ),
                    typeof( DataSetDDI.ReactsDataTable ),
                    typeof( DataSetDDI.StatesDataTable ),
                    typeof( DataSetDDI.IconsDataTable ),
                    typeof( DataSetDDI.RulesDataTable ),
                };
            return updateableTypes.Contains( table.GetType() );
        }
        
        /// <summary>
        /// Each template first deletes the row with the same key columns and then inserts it, so a
        /// row repeated within the run replaces the earlier copy instead of adding a second one.
        /// </summary>
        private static string getInsertCommandFormat( DataTable table )
        {
            ParameterHelper.CheckNull( table );

            var formats = new Dictionary<Type, string>()
                {
                    { 
                        typeof( DataSetDDI.ObjectsDataTable ), 
                        "DELETE FROM OBJTYPE WHERE objtype=N'{0}';" + 
                        "INSERT INTO OBJTYPE([objtype],[name],[group]) VALUES(N'{0}',N'{1}',N'{2}')" 
                    },
                    { 
                        typeof( DataSetDDI.EventsDataTable ), 
                        "DELETE FROM EVENT WHERE objtype=N'{0}' AND action=N'{1}';" +
                        "INSERT INTO EVENT([objtype],[action],[params],[description],[type]) VALUES(N'{0}',N'{1}',N'{2}',N'{3}',N'{4}')" 
                    },
                    { 
                        typeof( DataSetDDI.ReactsDataTable ), 
                        "DELETE FROM REACT WHERE objtype=N'{0}' AND action=N'{1}';" +
                        "INSERT INTO REACT([objtype],[action],[params],[description],[type]) VALUES(N'{0}',N'{1}',N'{2}',N'{3}',N'{4}')" 
                    },
                    { 
                        typeof( DataSetDDI.StatesDataTable ), 
                        "DELETE FROM STATE WHERE objtype=N'{0}' AND state=N'{1}';" + 
                        "INSERT INTO STATE([objtype],[state],[bmp],[bmp_type],[description]) VALUES(N'{0}',N'{1}',N'{2}',N'{3}',N'{4}')" 
                    },
                    { 
                        typeof( DataSetDDI.IconsDataTable ), 
                        "DELETE FROM MARKER WHERE objtype=N'{0}' AND marker=N'{1}';" + 
                        "INSERT INTO MARKER([objtype],[marker],[description]) VALUES(N'{0}',N'{1}',N'{2}')" 
                    },
                    { 
                        typeof( DataSetDDI.RulesDataTable ), 
                        "DELETE FROM STATE_RULE WHERE objtype=N'{0}' AND event=N'{1}' AND cur_state=N'{2}';" + 
                        "INSERT INTO STATE_RULE([objtype],[event],[cur_state],[new_state]) VALUES(N'{0}',N'{1}',N'{2}',N'{3}')" 
                    },
                };

            string result;

            // An unknown table type throws ArgumentException naming the type; Commit filters with
            // isUpdateable first, which lists the same six types.
            if( !formats.TryGetValue( table.GetType(), out result ) )
                throw new ArgumentException( table.GetType().ToString() );

            return result;
        }

        /// <summary>
        /// Clears all six tables for one object type; {0} is the object type and is formatted in by
        /// Commit.
        /// </summary>
        private static string getDeleteCommandFormat()
        {
            string result = "DELETE FROM OBJTYPE WHERE objtype=N'{0}';" +
                            "DELETE FROM EVENT WHERE objtype=N'{0}';" +
                            "DELETE FROM REACT WHERE objtype=N'{0}';" +
                            "DELETE FROM STATE WHERE objtype=N'{0}';" +
                            "DELETE FROM MARKER WHERE objtype=N'{0}';" +
                            "DELETE FROM STATE_RULE WHERE objtype=N'{0}';";

            return result;
        }

        private static string[] getRowValues( DataRow row )
        {
            ParameterHelper.CheckNull( row );

            // result is set by whichever selector runs; Objects, Icons and Rules rows pass every
            // column value as text in column order, with DBNull becoming an empty string.
            IEnumerable<string> result = null;
            Action objectSelector = () => result = row.ItemArray.Select( item => item.ToString() );

            var selectors = new Dictionary<Type, Action>()
                {
                    {
                        typeof( DataSetDDI.ObjectsRow ),
                        objectSelector
                    },
                    {
                        typeof( DataSetDDI.EventsRow ),
                        () =>
                        {
                            var ev = (DataSetDDI.EventsRow)row;
                            // The order matches the EVENT template: object, action, params,
                            // description, type flags.
                            result = new string[] { ev.ObjectName, ev.EventName, ev.GetEventParamsString(), ev.EventDescription, getEventTypeString( ev ) };
                        }
                    },
                    {
                        typeof( DataSetDDI.ReactsRow ),
                        () =>
                        {
                            var rec = (DataSetDDI.ReactsRow)row;
                            result = new string[] { rec.ObjectName, rec.ReactName, rec.GetReactParamsString(), rec.ReactDescription, getReactTypeString( rec ) };
                        }
                    },
                    {
                        typeof( DataSetDDI.StatesRow ),
                        () =>
                        {
                            var st = (DataSetDDI.StatesRow)row;
                            // The image name fills bmp and the flashing flag fills bmp_type,
                            // matching the STATE template's column order.
                            result = new string[] { st.ObjectName, st.StateName, st.ImgName, getStateTypeString( st ), st.StateDescription };
                        }
                    },
                    {
                        typeof( DataSetDDI.IconsRow ),
                        objectSelector
                    },
                    {
                        typeof( DataSetDDI.RulesRow ),
                        objectSelector
                    },
                };
            Action selector;

            if( !selectors.TryGetValue( row.GetType(), out selector ) )
                throw new ArgumentException( row.GetType().ToString() );

            selector();
            
            // Each single quote becomes a double-quote character, so no value can end the N'...'
            // literals of the templates early; for example, a value of O'Neil is written as
            // O"Neil.
            return result.Select( str => str.Replace( '\'', '"' ) ).ToArray();
        }

        /// <summary>
        /// Builds the EVENT type column by appending the network, protocol, sound and log flags in
        /// that fixed order, then at most one alarm or information flag; a row with sound enabled
        /// and an alarm type yields FLAG_SOUND followed by FLAG_ALARM.
        /// </summary>
        private static string getEventTypeString( DataSetDDI.EventsRow row )
        {
            StringBuilder result = new StringBuilder();

            if( row.IsNetworkDisabled )
                result.Append( Constants.FLAG_NETWORK );

            if( row.IsProtocolDisabled )
                result.Append( Constants.FLAG_PROTOCOL );

            if( row.IsSoundEnabled )
                result.Append( Constants.FLAG_SOUND );

            if( row.IsWindowsLogEnabled )
                result.Append( Constants.FLAG_LOG );

            // A null or empty event type adds no type flag, leaving only the enabled or disabled
            // flags.
            if( !row.IsEventTypeNull() && !String.IsNullOrEmpty( row.EventType ) )
            {
                var types = new Dictionary<string,string>()
                {
                    { Constants.EVENT_TYPE_ALARM, Constants.FLAG_ALARM },
                    { Constants.EVENT_TYPE_INFORMATION, Constants.FLAG_INFORMATION },
                };
                string strType = String.Empty;

                // Any type other than the alarm and information constants throws, and Commit logs
                // the message and stops that table's rows.
                if( !types.TryGetValue( row.EventType, out strType ) )
                {
                    string message = String.Format( "Unknown event type:{0} ObjectName:{1}", row.EventType, row.ObjectName );
                    throw new ArgumentException( message );
                }

                result.Append( strType );
            }

            return result.ToString();
        }

        /// <summary>
        /// Gives FLAG_ARM for arming reactions and an empty type column for all others.
        /// </summary>
        private static string getReactTypeString( DataSetDDI.ReactsRow row )
        {
            if( !row.IsReactArm )
                return String.Empty;

            return Constants.FLAG_ARM;
        }

        /// <summary>
        /// Gives FLAG_FLASHING for flashing states and an empty bmp_type for all others.
        /// </summary>
        private static string getStateTypeString( DataSetDDI.StatesRow row )
        {
            if( !row.IsStateFlashing )
                return String.Empty;

            return Constants.FLAG_FLASHING;
        }
    }
}
