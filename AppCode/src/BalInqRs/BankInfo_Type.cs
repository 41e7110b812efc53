using System.Xml.Serialization;

namespace BalInqRs
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("BankInfo", Namespace = "", IsNullable = false)]
	public class BankInfo_Type
	{

		private string bankIdTypeField;

		private string bankIdField;

		private RefInfo_Type[] refInfoField;

		private string nameField;

		private string branchIdField;

		private string branchNameField;

		private object[] itemsField;

		private ItemsChoiceType[] itemsElementNameField;

		public string BankIdType
		{
			get
			{
				return this.bankIdTypeField;
			}
			set
			{
				this.bankIdTypeField = value;
			}
		}
		
		public string BankId
		{
			get
			{
				return this.bankIdField;
			}
			set
			{
				this.bankIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("RefInfo")]
		public RefInfo_Type[] RefInfo
		{
			get
			{
				return this.refInfoField;
			}
			set
			{
				this.refInfoField = value;
			}
		}
		
		public string Name
		{
			get
			{
				return this.nameField;
			}
			set
			{
				this.nameField = value;
			}
		}
		
		public string BranchId
		{
			get
			{
				return this.branchIdField;
			}
			set
			{
				this.branchIdField = value;
			}
		}
		
		public string BranchName
		{
			get
			{
				return this.branchNameField;
			}
			set
			{
				this.branchNameField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("City", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("Country", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("PostAddr", typeof(PostAddr_Type))]
		[System.Xml.Serialization.XmlElementAttribute("PostalCode", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("StateProv", typeof(string))]
		[System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
		public object[] Items
		{
			get
			{
				return this.itemsField;
			}
			set
			{
				this.itemsField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ItemsChoiceType[] ItemsElementName
		{
			get
			{
				return this.itemsElementNameField;
			}
			set
			{
				this.itemsElementNameField = value;
			}
		}
	}
}
