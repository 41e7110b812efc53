/*
 * Pairs an XPath format string with a value; one static file path is shared across all instances.
 */
namespace SharePointInstallerLibrary
{
	public class UDCXValue
	{
		/// <summary>
		/// Empty until FilePath is assigned; setting it affects every instance.
		/// </summary>
		static string filePath = string.Empty;
		public static string FilePath
		{
			get
			{
				return UDCXValue.filePath;
			}
			set
			{
				UDCXValue.filePath = value;
			}
		}

		private string xPathFormat = string.Empty;
		public string XPathFormat
		{
			get
			{
				return xPathFormat;
			}
			set
			{
				xPathFormat = value;
			}
		}

		private string value = string.Empty;
		public string Value
		{
			get
			{
				return this.value;
			}
			set
			{
				this.value = value;
			}
		}

		/// <summary>
		/// Protected, so outside callers must pass both strings.
		/// </summary>
		protected UDCXValue(){}

		public UDCXValue(string XPath, string Value)
		{
			this.xPathFormat = XPath;
			this.value = Value;
		}
	}

}
