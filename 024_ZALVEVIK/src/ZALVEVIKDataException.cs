using System;
using System.Data;
using System.Globalization;

namespace ZALVEVIK
{
	/// <summary>
	/// ZALVEVIKLookup parsing exception class
	/// </summary>
	[Serializable]
	public class ZALVEVIKDataException : DataException
	{
		/// <summary>
		/// Line number unknown constant
		/// </summary> 
		public const Int32 LINE_NUMBER_UNKNOWN = -1;

		/// <summary>
		/// Initializes a default new instance of the ZALVEVIKDataException class
		/// </summary>
		public ZALVEVIKDataException()
		{
			// An empty string rather than null lets callers read LineText without a null check.
			this.LineText = String.Empty;
			// LINE_NUMBER_UNKNOWN (-1) marks that no line is associated, since real line numbers
			// are never negative.
			this.LineNumber = LINE_NUMBER_UNKNOWN;
		}

		/// <summary>
		/// Initializes a new instance of the ZALVEVIKDataException class with the specified detail message.
		/// </summary>
		/// <param name="message">A String that describes the error. The content of message is intended to be understood by humans.</param>
		public ZALVEVIKDataException( String message )
			: base( message )
		{
			this.LineText = String.Empty;
			this.LineNumber = LINE_NUMBER_UNKNOWN;
		}

		/// <summary>
		/// Initializes a new instance of the ZALVEVIKDataException class with the specified string and line number.
		/// </summary>
		/// <param name="lineText">The invalid line data</param>
		/// <param name="lineNumber">The line number</param>
		public ZALVEVIKDataException( String lineText,
								 Int32  lineNumber )
			: base( String.Format( CultureInfo.CurrentCulture
								 , ResourceConstants.MSG_BAD_ZALVEVIK_FORMAT
								 , lineText
								 , lineNumber )
					)
		{
			// Message is formatted once in the base call, so assigning LineText or LineNumber
			// later does not change Message.
			this.LineText = lineText;
			this.LineNumber = lineNumber;
		}

		/// <summary>
		/// Initializes a new instance of the ZALVEVIKDataException class with the specified detail message and string and line number.
		/// </summary>
		/// <param name="message">A String that describes the error. The content of message is intended to be understood by humans.</param>
		/// <param name="lineText">The invalid line data</param>
		/// <param name="lineNumber">The line number</param>
		public ZALVEVIKDataException( String lineText,
								 Int32  lineNumber,
								 String message )
			: base( String.Format( CultureInfo.CurrentCulture
								 , ResourceConstants.MSG_BAD_ZALVEVIK_FORMAT_WITH_MESSAGE
								 , message
								 , lineText
								 , lineNumber )
				)
		{
			// The arguments are passed as message, line text, then line number, so the resource
			// string's placeholders must follow that order.
			this.LineText = lineText;
			this.LineNumber = lineNumber;
		}

		/// <summary>
		/// Initializes a new instance of the ZALVEVIKDataException class with the specified string and line number containing
		/// a reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="lineText">The invalid line data</param>
		/// <param name="lineNumber">The line number</param>
		/// <param name="innerException">The exception that is the cause of the current exception. If the innerException parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
		public ZALVEVIKDataException( String        lineText,
								 Int32         lineNumber,
								 Exception innerException )
			: base( String.Format( CultureInfo.CurrentCulture
								 , ResourceConstants.MSG_BAD_ZALVEVIK_FORMAT_WITH_MESSAGE
								 , innerException.Message
								 , lineText
								 , lineNumber )
					, innerException )
		{
			// innerException must not be null, because its Message is read while the base message
			// is built, before this body runs. That text takes the first placeholder, the same
			// slot the explicit message fills in the constructor above.
			this.LineText = lineText;
			this.LineNumber = lineNumber;
		}

		/// <summary>
		/// Initializes a new instance of the ZALVEVIKDataException class with the specified string and line number containing
		/// a reference to the inner exception that is the cause of this exception.
		/// </summary>
		/// <param name="message">A String that describes the error. The content of message is intended to be understood by humans.</param>
		/// <param name="innerException">The exception that is the cause of the current exception. If the innerException parameter is not a null reference, the current exception is raised in a catch block that handles the inner exception.</param>
		public ZALVEVIKDataException( String        message,
								 Exception innerException )
			: base( String.Format( CultureInfo.CurrentCulture
								 , ResourceConstants.MSG_BAD_ZALVEVIK_FORMAT_WITH_MESSAGE_WITHOUT_LINE_DATA
								 , message
								 , innerException.Message )
					, innerException )
		{
			// No line data is available here, so the same unknown markers as the parameterless
			// constructor are set.
			this.LineText = String.Empty;
			this.LineNumber = LINE_NUMBER_UNKNOWN;
		}

		/// <summary>
		/// Contains the line text associated with the exception
		/// </summary>
		public String LineText
		{
			get;
			set;
		}

		/// <summary>
		/// Contains the line number associated with the exception
		/// </summary>
		public Int32 LineNumber
		{
			get;
			set;
		}

	}

}
