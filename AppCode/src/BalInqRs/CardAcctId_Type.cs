using System.Xml.Serialization;

namespace BalInqRs
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("CardAcctId", Namespace = "", IsNullable = false)]
	public class CardAcctId_Type
	{

		private object itemField;

		private string acctTypeField;

		private CCMotoAcct_Type cCMotoAcctField;

		[System.Xml.Serialization.XmlElementAttribute("AcctId", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("CardMagData", typeof(CardMagData_Type))]
		public object Item
		{
			get
			{
				return this.itemField;
			}
			set
			{
				this.itemField = value;
			}
		}

		public string AcctType
		{
			get
			{
				return this.acctTypeField;
			}
			set
			{
				this.acctTypeField = value;
			}
		}
		
		public CCMotoAcct_Type CCMotoAcct
		{
			get
			{
				return this.cCMotoAcctField;
			}
			set
			{
				this.cCMotoAcctField = value;
			}
		}
	}
}
