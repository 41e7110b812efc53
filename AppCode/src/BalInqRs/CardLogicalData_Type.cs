using System.Xml.Serialization;

namespace BalInqRs
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("CardLogicalData", Namespace = "", IsNullable = false)]
	public class CardLogicalData_Type
	{

		private string cardEmbossNumField;

		private string cardSeqNumField;

		private string brandField;

		private string issuerNameField;

		private string technologyField;

		private string issDtField;

		private string expDtField;

		private string cardVrfyDataField;

		private string nameField;

		private string cSPhoneNumField;

		public string CardEmbossNum
		{
			get
			{
				return this.cardEmbossNumField;
			}
			set
			{
				this.cardEmbossNumField = value;
			}
		}
		
		public string CardSeqNum
		{
			get
			{
				return this.cardSeqNumField;
			}
			set
			{
				this.cardSeqNumField = value;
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
		
		public string IssuerName
		{
			get
			{
				return this.issuerNameField;
			}
			set
			{
				this.issuerNameField = value;
			}
		}
		
		public string Technology
		{
			get
			{
				return this.technologyField;
			}
			set
			{
				this.technologyField = value;
			}
		}
		
		public string IssDt
		{
			get
			{
				return this.issDtField;
			}
			set
			{
				this.issDtField = value;
			}
		}
		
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
		
		public string CSPhoneNum
		{
			get
			{
				return this.cSPhoneNumField;
			}
			set
			{
				this.cSPhoneNumField = value;
			}
		}
	}
}
