using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DRAREREX.Misc;

namespace DDI
{
	/// <summary>
	/// Converts a DDI text file to the XML form of DataSetDDI.
	/// </summary>
	public static class DDIConverter
	{
		/// <summary>
		/// Reads srcFile and writes it as XML to dstFile; every section must be present. Returns the
		/// data read, whose log holds the lines that were skipped.
		/// </summary>
		public static DataSetDDI ConvertToXml( string srcFile, string dstFile )
		{
			ParameterHelper.CheckString( srcFile );
			ParameterHelper.CheckString( dstFile );

			DataSetDDI ddi = new DataSetDDI();
			var sections = new HashSet<string>();
			DDILoader.readDDI( ddi, srcFile, sections );

			var missing = DDILoader.SectionHeaders.Where( header => !sections.Contains( header ) ).ToList();
			if( missing.Any() )
				throw new DDIDataException( String.Format( CultureInfo.CurrentCulture, ResourceConstants.MSG_MISSING_SECTIONS_FORMAT,
														   ( missing.Count > 1 ? "s " : " " ) + String.Join( ", ", missing ) ) );

			DDILoader.SaveXml( ddi, dstFile );
			return ddi;
		}
	}
}
