using System;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace ZALVEVIK
{
	/// <summary>
	/// Typed data of a ZALVEVIK file: objects and their typed fields (BIT, CHAR, DATETIME, DOUBLE,
	/// INTEGER, SMALLINT, TEXT, UNIQUEIDENTIFIER), and a log.
	/// </summary>
	public partial class DataSetZALVEVIK : DataSet
	{
		private ObjectsDataTable tableObjects;
		private FieldsDataTable tableFields;
		private LogDataTable tableLog;

		public DataSetZALVEVIK()
		{
			BeginInit();
			DataSetName = "DataSetZALVEVIK";
			Namespace = "http://tempuri.org/DataSetZALVEVIK.xsd";
			Tables.Add( new ObjectsDataTable() );
			Tables.Add( new FieldsDataTable() );
			Tables.Add( new LogDataTable() );
			InitVars();
			// Fields follow their object on rename and delete.
			Relations.Add( new DataRelation( "FK_Objects_Fields", tableObjects.Columns["ObjectName"], tableFields.Columns["ObjectName"], true ) );
			EndInit();
		}

		public ObjectsDataTable Objects { get { return tableObjects; } }
		public FieldsDataTable Fields { get { return tableFields; } }
		public LogDataTable Log { get { return tableLog; } }

		private SchemaSerializationMode _schemaSerializationMode = SchemaSerializationMode.IncludeSchema;

		public override SchemaSerializationMode SchemaSerializationMode
		{
			get { return _schemaSerializationMode; }
			set { _schemaSerializationMode = value; }
		}

		public override DataSet Clone()
		{
			DataSetZALVEVIK cln = (DataSetZALVEVIK)base.Clone();
			cln.InitVars();
			return cln;
		}

		private void InitVars()
		{
			tableObjects = (ObjectsDataTable)Tables["Objects"];
			tableFields = (FieldsDataTable)Tables["Fields"];
			tableLog = (LogDataTable)Tables["Log"];
		}

		/// <summary>
		/// The table definition of the object's fields, one field a line:
		/// CREATE TABLE [Door] ( [Code] CHAR(8), [Opened] DATETIME ). With withDescriptions each field
		/// line ends with its description as a comment. Empty for no or an unknown object.
		/// </summary>
		public string GetObjectCode( string objectName, bool withDescriptions )
		{
			if( String.IsNullOrEmpty( objectName ) || tableObjects.Rows.Find( objectName ) == null )
				return String.Empty;

			var fields = tableFields.Rows.Cast<DataRow>()
				.Where( row => row.RowState != DataRowState.Deleted && (string)row["ObjectName"] == objectName ).ToList();

			var code = new StringBuilder();
			code.AppendFormat( CultureInfo.InvariantCulture, "CREATE TABLE [{0}] (", objectName ).AppendLine();
			for( int i = 0; i < fields.Count; i++ )
			{
				DataRow field = fields[i];
				string type = field["FieldType"] as string ?? String.Empty;
				code.AppendFormat( CultureInfo.InvariantCulture, "    [{0}] {1}", field["FieldName"], type );
				if( type == "CHAR" )
					code.AppendFormat( CultureInfo.InvariantCulture, "({0})", field["FieldSize"] );
				if( i < fields.Count - 1 )
					code.Append( "," );
				string description = field["FieldDescription"] as string;
				if( withDescriptions && !String.IsNullOrEmpty( description ) )
					code.Append( " -- " ).Append( description );
				code.AppendLine();
			}
			code.Append( ")" );
			return code.ToString();
		}

		public partial class ObjectsDataTable : TypedTableBase<ObjectsRow>
		{
			public ObjectsDataTable()
			{
				TableName = "Objects";
				Columns.Add( new DataColumn( "ObjectName", typeof( string ) ) { AllowDBNull = false } );
				PrimaryKey = new[] { Columns["ObjectName"] };
			}

			public int Count { get { return Rows.Count; } }

			protected override DataTable CreateInstance() { return new ObjectsDataTable(); }
			protected override Type GetRowType() { return typeof( ObjectsRow ); }
			protected override DataRow NewRowFromBuilder( DataRowBuilder builder ) { return new ObjectsRow( builder ); }
		}

		public partial class ObjectsRow : DataRow
		{
			internal ObjectsRow( DataRowBuilder rb ) : base( rb ) { }

			public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
		}

		public partial class FieldsDataTable : TypedTableBase<FieldsRow>
		{
			/// <summary>
			/// Name of the Address column; it allows no DBNull, so new rows need a value.
			/// </summary>
			public const string AddressColumn = "Address";

			public FieldsDataTable()
			{
				TableName = "Fields";
				Columns.Add( new DataColumn( "ObjectName", typeof( string ) ) { AllowDBNull = false } );
				Columns.Add( new DataColumn( "FieldName", typeof( string ) ) { AllowDBNull = false } );
				Columns.Add( new DataColumn( "FieldType", typeof( string ) ) );
				Columns.Add( new DataColumn( "FieldSize", typeof( int ) ) { DefaultValue = 0 } );
				Columns.Add( new DataColumn( "FieldDescription", typeof( string ) ) { DefaultValue = String.Empty } );
				Columns.Add( new DataColumn( AddressColumn, typeof( string ) ) { AllowDBNull = false } );
				PrimaryKey = new[] { Columns["ObjectName"], Columns["FieldName"] };
			}

			/// <summary>
			/// A field value was changed: raised with the row and DataRowAction.Change, so one
			/// row-change handler can follow value edits as well as added and deleted rows.
			/// </summary>
			public new event DataRowChangeEventHandler ColumnChanged;

			protected override void OnColumnChanged( DataColumnChangeEventArgs e )
			{
				base.OnColumnChanged( e );
				DataRowChangeEventHandler handler = ColumnChanged;
				if( handler != null )
					handler( this, new DataRowChangeEventArgs( e.Row, DataRowAction.Change ) );
			}

			protected override DataTable CreateInstance() { return new FieldsDataTable(); }
			protected override Type GetRowType() { return typeof( FieldsRow ); }
			protected override DataRow NewRowFromBuilder( DataRowBuilder builder ) { return new FieldsRow( builder ); }
		}

		public partial class FieldsRow : DataRow
		{
			internal FieldsRow( DataRowBuilder rb ) : base( rb ) { }

			public string ObjectName { get { return (string)this["ObjectName"]; } set { this["ObjectName"] = value; } }
			public string FieldName { get { return (string)this["FieldName"]; } set { this["FieldName"] = value; } }
		}

		public partial class LogDataTable : TypedTableBase<LogRow>
		{
			public LogDataTable()
			{
				TableName = "Log";
				Columns.Add( new DataColumn( "Message", typeof( string ) ) { DefaultValue = String.Empty } );
			}

			/// <summary>
			/// All log messages, one a line.
			/// </summary>
			public string GetLog()
			{
				return String.Join( Environment.NewLine, Rows.Cast<DataRow>().Select( row => row["Message"] as string ) );
			}

			protected override DataTable CreateInstance() { return new LogDataTable(); }
			protected override Type GetRowType() { return typeof( LogRow ); }
			protected override DataRow NewRowFromBuilder( DataRowBuilder builder ) { return new LogRow( builder ); }
		}

		public partial class LogRow : DataRow
		{
			internal LogRow( DataRowBuilder rb ) : base( rb ) { }
		}
	}
}
