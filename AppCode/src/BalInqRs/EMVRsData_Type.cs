using System.Xml.Serialization;

namespace BalInqRs
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("EMVRsData", Namespace = "", IsNullable = false)]
	public class EMVRsData_Type
	{

		private byte[] eMVRsRawDataField;

		private string authRsCodeField;

		private byte[] authCodeField;

		private byte[] issAuthDataField;

		private IssScriptData_Type issScriptDataField;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "hexBinary")]
		public byte[] EMVRsRawData
		{
			get
			{
				return this.eMVRsRawDataField;
			}
			set
			{
				this.eMVRsRawDataField = value;
			}
		}
		
		public string AuthRsCode
		{
			get
			{
				return this.authRsCodeField;
			}
			set
			{
				this.authRsCodeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType = "hexBinary")]
		public byte[] AuthCode
		{
			get
			{
				return this.authCodeField;
			}
			set
			{
				this.authCodeField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute(DataType = "hexBinary")]
		public byte[] IssAuthData
		{
			get
			{
				return this.issAuthDataField;
			}
			set
			{
				this.issAuthDataField = value;
			}
		}
		
		public IssScriptData_Type IssScriptData
		{
			get
			{
				return this.issScriptDataField;
			}
			set
			{
				this.issScriptDataField = value;
			}
		}
	}
}
