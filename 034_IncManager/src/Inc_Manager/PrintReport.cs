/*
 * Defines the XML shape of a printed report for XmlSerializer: a report root with a header holding
 * the title, and a body holding event, user and protocol sections. The header, title, protocol
 * caption, head and rows start non-null, so they are written even when never set. The event, user
 * and protocol sections stay null until assigned, and a null section is left out. HeaderCell maps
 * to an element whose name attribute comes from Name and whose text comes from Value.
 */
using System.Xml.Serialization;

namespace Inc_Manager
{
	public class HeaderCell
	{
		[XmlAttribute("name")]
		public string Name;

		[XmlText]
		public string Value;

		public HeaderCell()
		{
			// empty constructor necessary for serialization
		}
		public HeaderCell(string name)
		{
			Name = name;
		}
		public HeaderCell(string name, string value)
		{
			Name = name;
			Value = value;
		}
	}

	[XmlRoot("report")]
	public class PrintReport
	{
		[XmlElement("header")]
		public ReportHeader Header = new ReportHeader();
		[XmlElement("body")]
		public ReportBody Body = new ReportBody();

		public class ReportHeader
		{
			[XmlElement("title")]
			public string Title = string.Empty;
		}

		public class ReportEvent
		{
			/// <summary>
			/// These fields have no XmlElement attributes, so each is written as an element named
			/// exactly after the field, e.g. caption_objtype.
			/// </summary>
			public string caption;
			public string caption_objtype;
			public string objtype;
			public string caption_objname;
			public string objname;
			public string caption_action;
			public string action;
			public string caption_event_time;
			public string event_time;
			public string caption_add_info;
			public string add_info;
		}

		public class ReportUser
		{
			public string caption;
			public string caption_user_name;
			public string user_name;
			public string caption_user_surname;
			public string user_surname;
			public string user_image;
        }

		public class ReportBody
		{
			[XmlElement("report_event")]
			public ReportEvent ReportEventTable;

			[XmlElement("report_user")]
			public ReportUser ReportUserTable;

			[XmlElement("report_protocol")]
			public ReportProtocol ReportProtocolTable;

		    public class ProtocolRow
		    {
				[XmlElement("timestamp")]
				public string timestamp;
				[XmlElement("lineDescr")]
				public string lineDescr;
				[XmlElement("lineAction")]
				public string lineAction;
				/// <summary>
				/// Written as an images element wrapping one image element per string; a null array
				/// writes no images element.
				/// </summary>
				[XmlArray("images")]
				[XmlArrayItem("image")]
				public string[] images;
            }
            public class ReportProtocol {
			    [XmlElement("caption")]
			    public string caption = string.Empty;
			    [XmlElement("head")]
			    public TableHead Head = new TableHead();
			    [XmlArray("protocols")]
			    [XmlArrayItem("protocol")]
			    public ProtocolRow[] Rows = new ProtocolRow[0];
			    public class TableHead
			    {
				    [XmlElement("timestamp")]
				    public string timestamp;
				    [XmlElement("lineDescr")]
				    public string lineDescr;
				    [XmlElement("lineAction")]
				    public string lineAction;
				    /// <summary>
				    /// Unlike ProtocolRow.images, this is a single text element, not an array of
				    /// image elements.
				    /// </summary>
				    [XmlElement("images")]
				    public string images;
			    }
            }
		}
	}
}
