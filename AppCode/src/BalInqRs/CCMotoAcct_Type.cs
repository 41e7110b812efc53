using System.Xml.Serialization;

namespace BalInqRs
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("CCMotoAcct", Namespace = "", IsNullable = false)]
	public class CCMotoAcct_Type
	{

		private string expDtField;

		private string cardVrfyDataField;

		private string nameField;

		private object itemField;

		private string phoneField;

		private string brandField;
		
		public string ExpDt
		{
			get
			{
				return this.expDtField;
			}
			set
			{
				this.expDtField = value;
			}
		}
		
		public string CardVrfyData
		{
			get
			{
				return this.cardVrfyDataField;
			}
			set
			{
				this.cardVrfyDataField = value;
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
		
		[System.Xml.Serialization.XmlElementAttribute("PostAddr", typeof(PostAddr_Type))]
		[System.Xml.Serialization.XmlElementAttribute("PostalCode", typeof(string))]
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

		public string Phone
		{
			get
			{
				return this.phoneField;
			}
			set
			{
				this.phoneField = value;
			}
		}
		
		public string Brand
		{
			get
			{
				return this.brandField;
			}
			set
			{
				this.brandField = value;
			}
		}
	}
}
