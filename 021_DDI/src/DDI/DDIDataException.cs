using System;
using System.Data;
using System.Globalization;

namespace DDI
{
	/// <summary>
	/// DDI parsing exception class
	/// </summary>
	[Serializable]
	public class DDIDataException : DataException
	{
		/// <summary>
		/// Line number unknown constant
		/// </summary>
		public const Int32 LINE_NUMBER_UNKNOWN = -1;

		public DDIDataException()
			: base( ResourceConstants.MSG_BAD_DDI_FORMAT )
		{
			this.LineText = String.Empty;
			this.LineNumber = LINE_NUMBER_UNKNOWN;
		}

		public DDIDataException( String message )
			: base( String.Format( CultureInfo.CurrentCulture, ResourceConstants.MSG_BAD_DDI_FORMAT_WITH_MESSAGE, message ) )
		{
			this.LineText = String.Empty;
			this.LineNumber = LINE_NUMBER_UNKNOWN;
		}

		/// <summary>
		/// The message names the line: "Bad DDI Format : {message} (line {number}: {text})".
		/// </summary>
		public DDIDataException( String lineText, Int32 lineNumber, String message )
			: base( String.Format( CultureInfo.CurrentCulture, ResourceConstants.MSG_BAD_DDI_FORMAT_WITH_MESSAGE,
								   String.Format( CultureInfo.CurrentCulture, "{0} (line {1}: {2})", message, lineNumber, lineText ) ) )
		{
			this.LineText = lineText;
			this.LineNumber = lineNumber;
		}

		/// <summary>
		/// Contains the line text associated with the exception
		/// </summary>
		public String LineText { get; set; }

		/// <summary>
		/// Contains the line number associated with the exception
		/// </summary>
		public Int32 LineNumber { get; set; }
	}
}
