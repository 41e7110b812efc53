namespace SharePointInstallerLibrary
{
	/// <summary>
	/// A helper class that holds on BDC xpath and node name and key value details related to the bdc file.
	/// </summary>
	public class BDCValues
	{
		private string strXPath;
		private string strNodeName;
		private string strKey;
		private string strValue;

		public string XPath
		{
			get{return strXPath;}	
			set{strXPath=value;}
		}
		public string NodeName
		{
			get{return strNodeName;}	
			set{strNodeName=value;}
		}
		public string Key
		{
			get{return strKey;}	
			set{strKey=value;}
		}
		public string Value
		{
			get{return strValue;}	
			set{strValue=value;}
		}

		/// <summary>
		/// Leaves all four values null, not empty, until their properties are set.
		/// </summary>
		public BDCValues()
		{}

		/// <summary>
		/// Arguments are stored unchecked, so null values pass straight through to the properties.
		/// </summary>
		public BDCValues(string strXPath,string strNodeName,string strKey,string strValue)
		{
			this.strXPath=strXPath;
			this.strNodeName=strNodeName;
			this.strKey=strKey;
			this.strValue=strValue;
		}

	}
}
