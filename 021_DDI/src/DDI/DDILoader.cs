using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using DRAREREX.Misc;

namespace DDI
{
	/// <summary>
	/// Reads and writes DDI files: the text form (sections [OBJTYPE] [EVENT] [REACT] [STATE] [MARKER]
	/// [STATE_RULE] of '|'-separated lines, see Constants) and the XML form of DataSetDDI.
	/// Lines that break a rule are skipped and written to the data set's log; a file that is not DDI
	/// (a line before any header, an unknown header, no section) throws DDIDataException.
	/// </summary>
	public static class DDILoader
	{
		private static readonly string[] sectionHeaders =
		{
			Constants.SECTION_HEADER_NAMES, Constants.SECTION_HEADER_EVENTS, Constants.SECTION_HEADER_REACTS,
			Constants.SECTION_HEADER_STATES, Constants.SECTION_HEADER_ICONS, Constants.SECTION_HEADER_RULES,
		};

		internal static IEnumerable<string> SectionHeaders { get { return sectionHeaders; } }

		public static DataSetDDI CreateDDI( string srcFile )
		{
			DataSetDDI ddi = new DataSetDDI();
			OpenDDI( ddi, srcFile );
			return ddi;
		}

		/// <summary>
		/// Clears ddi and fills it from the file (text or XML).
		/// </summary>
		public static void OpenDDI( DataSetDDI ddi, string srcFile )
		{
			readDDI( ddi, srcFile, new HashSet<string>() );
		}

		public static bool IsXmlFile( string srcFile )
		{
			ParameterHelper.CheckString( srcFile );

			using( StreamReader reader = new StreamReader( srcFile, Encoding.Default, true ) )
			{
				string line;
				while( ( line = reader.ReadLine() ) != null )
				{
					if( line.Trim().Length > 0 )
						return line.TrimStart().StartsWith( Constants.XML_HEADER, StringComparison.OrdinalIgnoreCase );
				}
			}
			return false;
		}

		/// <summary>
		/// Writes the text form; the log is not written.
		/// </summary>
		public static void SaveDDI( DataSetDDI ddi, string dstFile )
		{
			ParameterHelper.CheckNull( ddi );
			ParameterHelper.CheckString( dstFile );

			var text = new StringBuilder();
			text.AppendLine( Constants.SECTION_HEADER_SPECIAL_SYMBOLS );

			text.AppendLine( Constants.SECTION_HEADER_NAMES );
			foreach( DataSetDDI.ObjectsRow row in live( ddi.Objects ) )
				text.AppendLine( join( row.ObjectName, row.VisibleName, row.GroupName ) );

			text.AppendLine( Constants.SECTION_HEADER_EVENTS );
			foreach( DataSetDDI.EventsRow row in live( ddi.Events ) )
				text.AppendLine( join( row.ObjectName, row.EventName, String.Empty, row.EventDescription, getEventFlags( row ) ) );

			text.AppendLine( Constants.SECTION_HEADER_REACTS );
			foreach( DataSetDDI.ReactsRow row in live( ddi.Reacts ) )
				text.AppendLine( join( row.ObjectName, row.ReactName, row.GetReactParamsString(), String.Empty, row.ReactDescription,
									   row.IsReactArm ? Constants.FLAG_ARM : String.Empty ) );

			text.AppendLine( Constants.SECTION_HEADER_STATES );
			foreach( DataSetDDI.StatesRow row in live( ddi.States ) )
				text.AppendLine( join( row.ObjectName, row.StateName, row.ImgName, row.IsStateFlashing ? Constants.FLAG_FLASHING : String.Empty,
									   String.Empty, row.StateDescription ) );

			text.AppendLine( Constants.SECTION_HEADER_ICONS );
			foreach( DataSetDDI.IconsRow row in live( ddi.Icons ) )
				text.AppendLine( join( row.ObjectName, row.FileName, row.IconName ) );

			text.AppendLine( Constants.SECTION_HEADER_RULES );
			foreach( DataSetDDI.RulesRow row in live( ddi.Rules ) )
				text.AppendLine( join( row.ObjectName, row.EventName, row.FromStateName, row.ToStateName ) );

			File.WriteAllText( dstFile, text.ToString(), Encoding.Default );
		}

		// Rows deleted since the last AcceptChanges (a paste accepts them) are skipped: their values cannot be read.
		private static IEnumerable<T> live<T>( IEnumerable<T> rows ) where T : DataRow
		{
			return rows.Where( row => row.RowState != DataRowState.Deleted );
		}

		/// <summary>
		/// Writes the XML form (no schema, no log).
		/// </summary>
		internal static void SaveXml( DataSetDDI ddi, string dstFile )
		{
			DataSetDDI data = (DataSetDDI)ddi.Copy();
			data.LogClear();
			data.WriteXml( dstFile, XmlWriteMode.IgnoreSchema );
		}

		/// <summary>
		/// Fills ddi from the file and puts the section headers found in sections.
		/// </summary>
		internal static void readDDI( DataSetDDI ddi, string srcFile, ISet<string> sections )
		{
			ParameterHelper.CheckNull( ddi );
			ParameterHelper.CheckString( srcFile );

			ddi.Clear();

			if( IsXmlFile( srcFile ) )
			{
				ddi.ReadXml( srcFile, XmlReadMode.IgnoreSchema );
				foreach( string header in sectionHeaders )
					sections.Add( header );
				return;
			}

			// Lines are grouped by section first and added parents first, so the order of the
			// sections in the file does not matter.
			var lines = sectionHeaders.ToDictionary( h => h, h => new List<KeyValuePair<int, string>>() );
			string currentHeader = null;
			int lineNumber = 0;

			foreach( string rawLine in File.ReadAllLines( srcFile, Encoding.Default ) )
			{
				lineNumber++;
				string line = rawLine.Trim();
				if( line.Length == 0 )
					continue;

				if( line.StartsWith( "[" ) && line.EndsWith( "]" ) )
				{
					if( line == Constants.SECTION_HEADER_SPECIAL_SYMBOLS )
					{
						currentHeader = line;
						continue;
					}
					currentHeader = sectionHeaders.FirstOrDefault( h => String.Equals( h, line, StringComparison.OrdinalIgnoreCase ) );
					if( currentHeader == null )
						throw new DDIDataException( rawLine, lineNumber, ResourceConstants.MSG_HEADER_ERROR );
					sections.Add( currentHeader );
					continue;
				}

				if( currentHeader == null )
					throw new DDIDataException( rawLine, lineNumber, String.Format( CultureInfo.CurrentCulture, ResourceConstants.MSG_FIELD_FOUND_BEFORE_ANY_HEADER, rawLine ) );

				// The special symbols section carries no data.
				if( currentHeader == Constants.SECTION_HEADER_SPECIAL_SYMBOLS )
					continue;

				lines[currentHeader].Add( new KeyValuePair<int, string>( lineNumber, rawLine ) );
			}

			if( sections.Count == 0 )
				throw new DDIDataException();

			readLines( ddi, lines[Constants.SECTION_HEADER_NAMES], Constants.REGEX_NAME, Constants.SECTION_HEADER_NAMES,
				m => ddi.Objects.AddObjectsRow( group( m, Constants.REGEX_GROUP_OBJECT_NAME ), group( m, Constants.REGEX_GROUP_VISIBLE_NAME ),
												group( m, Constants.REGEX_GROUP_GROUP_NAME ) ) );
			readLines( ddi, lines[Constants.SECTION_HEADER_EVENTS], Constants.REGEX_EVENT, Constants.SECTION_HEADER_EVENTS, m => addEvent( ddi, m ) );
			readLines( ddi, lines[Constants.SECTION_HEADER_REACTS], Constants.REGEX_REACT, Constants.SECTION_HEADER_REACTS, m => addReact( ddi, m ) );
			readLines( ddi, lines[Constants.SECTION_HEADER_STATES], Constants.REGEX_STATE, Constants.SECTION_HEADER_STATES,
				m => ddi.States.Rows.Add( group( m, Constants.REGEX_GROUP_OBJECT_NAME ), group( m, Constants.REGEX_GROUP_ITEM_NAME ),
										  group( m, Constants.REGEX_GROUP_STATE_IMG_NAME ), group( m, Constants.REGEX_GROUP_ITEM_DESCRIPTION ),
										  hasFlag( m, Constants.FLAG_FLASHING ) ) );
			readLines( ddi, lines[Constants.SECTION_HEADER_ICONS], Constants.REGEX_ICON, Constants.SECTION_HEADER_ICONS,
				m => ddi.Icons.Rows.Add( group( m, Constants.REGEX_GROUP_OBJECT_NAME ), group( m, Constants.REGEX_GROUP_FILE_NAME ),
										 group( m, Constants.REGEX_GROUP_ICON_NAME ) ) );
			readLines( ddi, lines[Constants.SECTION_HEADER_RULES], Constants.REGEX_RULE, Constants.SECTION_HEADER_RULES, m => addRule( ddi, m ) );
		}

		private static void readLines( DataSetDDI ddi, IEnumerable<KeyValuePair<int, string>> lines, string pattern, string header, Action<Match> addRow )
		{
			Regex regex = new Regex( pattern );
			foreach( var line in lines )
			{
				Match match = regex.Match( line.Value );
				try
				{
					if( !match.Success )
						throw new DDIDataException( line.Value, line.Key, String.Format( CultureInfo.CurrentCulture, ResourceConstants.MSG_BAD_FIELD_FORMAT, header ) );
					addRow( match );
				}
				catch( DDIDataException ex )
				{
					ddi.LogAddLine( ex.Message );
				}
				catch( DataException ex )
				{
					string message = String.Format( CultureInfo.CurrentCulture, ResourceConstants.MSG_CONSTRAINT_VIOLATION, ex.Message, line.Value );
					ddi.LogAddLine( new DDIDataException( line.Value, line.Key, message ).Message );
				}
			}
		}

		private static void addEvent( DataSetDDI ddi, Match m )
		{
			string flags = group( m, Constants.REGEX_GROUP_ITEM_FLAGS ).ToUpperInvariant();
			string objectName = group( m, Constants.REGEX_GROUP_OBJECT_NAME );
			string eventName = group( m, Constants.REGEX_GROUP_ITEM_NAME );

			bool isAlarm = flags.Contains( Constants.FLAG_ALARM );
			bool isInformation = flags.Contains( Constants.FLAG_INFORMATION );
			if( isAlarm && isInformation )
				throw new DDIDataException( m.Value, DDIDataException.LINE_NUMBER_UNKNOWN,
					String.Format( CultureInfo.CurrentCulture, ResourceConstants.MSG_EVENT_TYPES_CONFLICT, eventName, m.Value ) );

			object eventType = isAlarm ? Constants.EVENT_TYPE_ALARM : isInformation ? (object)Constants.EVENT_TYPE_INFORMATION : DBNull.Value;
			ddi.Events.AddEventsRow( objectName, eventName, group( m, Constants.REGEX_GROUP_ITEM_DESCRIPTION ), eventType,
				flags.Contains( Constants.FLAG_NETWORK ), flags.Contains( Constants.FLAG_PROTOCOL ),
				flags.Contains( Constants.FLAG_SOUND ), flags.Contains( Constants.FLAG_LOG ) );
		}

		private static void addReact( DataSetDDI ddi, Match m )
		{
			string objectName = group( m, Constants.REGEX_GROUP_OBJECT_NAME );
			string reactName = group( m, Constants.REGEX_GROUP_ITEM_NAME );
			string paramsText = group( m, Constants.REGEX_GROUP_REACT_PARAMS );

			// The parameters are checked before the react row is added, so a bad list adds nothing.
			var parameters = new List<Tuple<string, string, List<Tuple<string, int>>>>();
			MatchCollection paramMatches = Regex.Matches( paramsText, Constants.REGEX_REACT_PARAMS );
			string rest = Regex.Replace( paramsText, Constants.REGEX_REACT_PARAMS, String.Empty ).Replace( Constants.REACT_PARAMS_SEPARATOR, String.Empty ).Trim();
			if( rest.Length > 0 )
			{
				string message = paramMatches.Count == 0
					? ResourceConstants.MSG_REACT_PARAMS_ERROR
					: String.Format( CultureInfo.CurrentCulture, ResourceConstants.MSG_REACT_PARAM_ERROR_FORMAT, rest, reactName );
				throw new DDIDataException( m.Value, DDIDataException.LINE_NUMBER_UNKNOWN, message );
			}

			foreach( Match paramMatch in paramMatches )
			{
				string args = paramMatch.Groups[Constants.REGEX_GROUP_PARAM_ARGS].Value;
				Match valuesMatch = Regex.Match( args, Constants.REGEX_REACT_PARAM_VALUES );
				if( !valuesMatch.Success )
					throw new DDIDataException( m.Value, DDIDataException.LINE_NUMBER_UNKNOWN,
						String.Format( CultureInfo.CurrentCulture, ResourceConstants.MSG_REACT_PARAM_VALUES_ERROR_FORMAT, args ) );

				var values = new List<Tuple<string, int>>();
				CaptureCollection names = valuesMatch.Groups[Constants.REGEX_GROUP_PARAM_VALUE_NAME].Captures;
				CaptureCollection numbers = valuesMatch.Groups[Constants.REGEX_GROUP_PARAM_VALUE_VALUE].Captures;
				for( int i = 0; i < names.Count; i++ )
					values.Add( Tuple.Create( names[i].Value, Int32.Parse( numbers[i].Value, CultureInfo.InvariantCulture ) ) );

				parameters.Add( Tuple.Create( paramMatch.Groups[Constants.REGEX_GROUP_PARAM_NAME].Value,
											  valuesMatch.Groups[Constants.REGEX_GROUP_PARAM_VISIBLE_NAME].Value.Trim(), values ) );
			}

			ddi.Reacts.Rows.Add( objectName, reactName, group( m, Constants.REGEX_GROUP_ITEM_DESCRIPTION ), hasFlag( m, Constants.FLAG_ARM ) );
			foreach( var parameter in parameters )
			{
				string paramType = parameter.Item3.Count > 0 ? Constants.PARAM_TYPE_COMBOBOX : Constants.PARAM_TYPE_EDIT;
				ddi.ReactParams.Rows.Add( objectName, reactName, parameter.Item1, parameter.Item2, paramType );
				foreach( var value in parameter.Item3 )
					ddi.ReactParamValues.Rows.Add( objectName, reactName, parameter.Item1, value.Item1, value.Item2 );
			}
		}

		private static void addRule( DataSetDDI ddi, Match m )
		{
			string objectName = group( m, Constants.REGEX_GROUP_OBJECT_NAME );
			string fromState = group( m, Constants.REGEX_GROUP_FROM_STATE_NAME );
			string toState = group( m, Constants.REGEX_GROUP_TO_STATE_NAME );

			if( fromState == toState )
				throw new DDIDataException( m.Value, DDIDataException.LINE_NUMBER_UNKNOWN, ResourceConstants.MSG_FROM_AND_TO_STATES_MUST_BE_DIFFERENT );

			if( fromState.Length > 0 && ddi.States.Rows.Find( new object[] { objectName, fromState } ) == null )
				throw new DDIDataException( m.Value, DDIDataException.LINE_NUMBER_UNKNOWN,
					String.Format( CultureInfo.CurrentCulture, ResourceConstants.MSG_FROM_STATE_FOREIGN_KEY_VIOLATION_FORMAT, group( m, Constants.REGEX_GROUP_EVENT_NAME ), fromState ) );

			ddi.Rules.Rows.Add( objectName, group( m, Constants.REGEX_GROUP_EVENT_NAME ),
								fromState.Length > 0 ? (object)fromState : DBNull.Value, toState );
		}

		private static string group( Match m, string name )
		{
			return m.Groups[name].Value.Trim();
		}

		private static bool hasFlag( Match m, string flag )
		{
			return group( m, Constants.REGEX_GROUP_ITEM_FLAGS ).ToUpperInvariant().Contains( flag );
		}

		private static string getEventFlags( DataSetDDI.EventsRow row )
		{
			var flags = new StringBuilder();
			if( row.IsNetworkDisabled )
				flags.Append( Constants.FLAG_NETWORK );
			if( row.IsProtocolDisabled )
				flags.Append( Constants.FLAG_PROTOCOL );
			if( row.IsSoundEnabled )
				flags.Append( Constants.FLAG_SOUND );
			if( row.IsWindowsLogEnabled )
				flags.Append( Constants.FLAG_LOG );
			if( !row.IsEventTypeNull() && row.EventType == Constants.EVENT_TYPE_ALARM )
				flags.Append( Constants.FLAG_ALARM );
			if( !row.IsEventTypeNull() && row.EventType == Constants.EVENT_TYPE_INFORMATION )
				flags.Append( Constants.FLAG_INFORMATION );
			return flags.ToString();
		}

		private static string join( params string[] items )
		{
			// Every field, the last one too, ends with the separator.
			return String.Concat( items.Select( item => ( item ?? String.Empty ) + "|" ) );
		}
	}
}
