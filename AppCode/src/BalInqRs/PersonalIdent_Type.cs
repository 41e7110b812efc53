using IFX;

using System.Xml.Serialization;

namespace BalInqRs
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("PersonalIdent", Namespace = "", IsNullable = false)]
	public class PersonalIdent_Type
	{

		private Boolean_Type accountHolderField;

		private object itemField;

		public Boolean_Type AccountHolder
		{
			get
			{
				return this.accountHolderField;
			}
			set
			{
				this.accountHolderField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("PersonInfo", typeof(PersonInfo_Type))]
		[System.Xml.Serialization.XmlElementAttribute("PersonVerifyType", typeof(string))]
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
	}
}
