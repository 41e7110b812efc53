using System.Xml.Serialization;

namespace BalInqRs
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("POSSecurity", Namespace = "", IsNullable = false)]
	public class POSSecurity_Type
	{

		private string pSSNetworkTypeField;

		private string[] pSSMsgMACField;

		private string[] pSSMsgEncryptionField;

		private string pSSCATSecLevelField;

		public string PSSNetworkType
		{
			get
			{
				return this.pSSNetworkTypeField;
			}
			set
			{
				this.pSSNetworkTypeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("PSSMsgMAC")]
		public string[] PSSMsgMAC
		{
			get
			{
				return this.pSSMsgMACField;
			}
			set
			{
				this.pSSMsgMACField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("PSSMsgEncryption")]
		public string[] PSSMsgEncryption
		{
			get
			{
				return this.pSSMsgEncryptionField;
			}
			set
			{
				this.pSSMsgEncryptionField = value;
			}
		}

		public string PSSCATSecLevel
		{
			get
			{
				return this.pSSCATSecLevelField;
			}
			set
			{
				this.pSSCATSecLevelField = value;
			}
		}
	}
}
