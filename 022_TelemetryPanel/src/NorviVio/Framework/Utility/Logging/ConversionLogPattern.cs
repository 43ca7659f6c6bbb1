/*
 * Holds one conversion-pattern string per log level, falling back to a shared default for any
 * level that has not been given its own pattern. Patterns live in a private dictionary keyed by
 * level name, and each level property reads from and writes to its own key. A setter can only add
 * or replace an entry, so once a level has a pattern it never falls back to the default again.
 */
using System;
using System.Collections.Generic;

namespace NorviVio.Framework.Utility.Logging
{
	public class ConversionLogPattern
	{
		public string Default;
		/// <summary>
		/// Keys are "DEBUG", "INFO", "WARN", "ERROR" and "FATAL", and entries are added only
		/// through the setters below, which reject null and empty values.
		/// </summary>
		Dictionary<string, string> ConversionPattern = new Dictionary<string, string>();

		public ConversionLogPattern(string DefaultConversion)
		{
			this.Default = DefaultConversion;
		}

		/// <summary>
		/// Returns the stored "DEBUG" entry when one exists, otherwise Default; e.g. new
		/// ConversionLogPattern("[%t %d] %m").Debug yields "[%t %d] %m" until a pattern is
		/// assigned.
		/// </summary>
		public string Debug
		{
			get
			{
				string value = this.Default;

				if (this.ConversionPattern.ContainsKey("DEBUG"))
				{
					if (this.ConversionPattern["DEBUG"] != null || this.ConversionPattern["DEBUG"] != string.Empty)
						value = this.ConversionPattern["DEBUG"];
				}
				return value;
			}

			set
			{
				// A null or empty pattern throws ArgumentException, so no stored entry is ever
				// empty; assigning again overwrites the earlier entry.
				if (value == null || value == string.Empty)
					throw new ArgumentException();
				this.ConversionPattern["DEBUG"] = value;
			}
		}

		public string Info
		{
			get
			{
				string value = this.Default;
				if (this.ConversionPattern.ContainsKey("INFO"))
				{
					if (this.ConversionPattern["INFO"] != null || this.ConversionPattern["INFO"] != string.Empty)
						value = this.ConversionPattern["INFO"];
				}
				return value;
			}

			set
			{
				if (value == null || value == string.Empty)
					throw new ArgumentException();
				this.ConversionPattern["INFO"] = value;
			}
		}

		/// <summary>
		/// This property is stored under the key "WARN", not "WARNING".
		/// </summary>
		public string Warning
		{
			get
			{
				string value = this.Default;
				if (this.ConversionPattern.ContainsKey("WARN"))
				{
					if (this.ConversionPattern["WARN"] != null || this.ConversionPattern["WARN"] != string.Empty)
						value = this.ConversionPattern["WARN"];
				}
				return value;
			}

			set
			{
				if (value == null || value == string.Empty)
					throw new ArgumentException();
				this.ConversionPattern["WARN"] = value;
			}
		}

		public string Error
		{
			get
			{
				string value = this.Default;
				if (this.ConversionPattern.ContainsKey("ERROR"))
				{
					if (this.ConversionPattern["ERROR"] != null || this.ConversionPattern["ERROR"] != string.Empty)
						value = this.ConversionPattern["ERROR"];
				}
				return value;
			}

			set
			{
				if (value == null || value == string.Empty)
					throw new ArgumentException();
				this.ConversionPattern["ERROR"] = value;
			}
		}

		public string Fatal
		{
			get
			{
				string value = this.Default;
				if (this.ConversionPattern.ContainsKey("FATAL"))
				{
					if (this.ConversionPattern["FATAL"] != null || this.ConversionPattern["FATAL"] != string.Empty)
						value = this.ConversionPattern["FATAL"];
				}
				return value;
			}

			set
			{
				if (value == null || value == string.Empty)
					throw new ArgumentException();
				this.ConversionPattern["FATAL"] = value;
			}
		}


	}
}
