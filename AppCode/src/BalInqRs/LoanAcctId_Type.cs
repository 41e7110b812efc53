using System.Xml.Serialization;

namespace BalInqRs
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("LoanAcctId", Namespace = "", IsNullable = false)]
	public class LoanAcctId_Type
	{

		private string acctIdField;

		private string acctTypeField;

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
