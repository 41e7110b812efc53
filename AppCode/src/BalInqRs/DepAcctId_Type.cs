using System.Xml.Serialization;

namespace BalInqRs
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("DepAcctId", Namespace = "", IsNullable = false)]
	public class DepAcctId_Type
	{

		private string acctIdField;

		private string acctTypeField;

		private string acctKeyField;

		private string acctCurField;

		private BankInfo_Type bankInfoField;

		public string AcctId
		{
			get
			{
				return this.acctIdField;
			}
			set
			{
				this.acctIdField = value;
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
		
		public string AcctKey
		{
			get
			{
				return this.acctKeyField;
			}
			set
			{
				this.acctKeyField = value;
			}
		}
		
		public string AcctCur
		{
			get
			{
				return this.acctCurField;
			}
			set
			{
				this.acctCurField = value;
			}
		}
		
		public BankInfo_Type BankInfo
		{
			get
			{
				return this.bankInfoField;
			}
			set
			{
				this.bankInfoField = value;
			}
		}
	}
}
