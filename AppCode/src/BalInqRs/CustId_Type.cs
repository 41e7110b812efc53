using System.Xml.Serialization;

namespace BalInqRs
{



	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("CustId", Namespace = "", IsNullable = false)]
	public class CustId_Type
	{

		private string sPNameField;

		private string custPermIdField;

		private string custLoginIdField;

		private CardMagData_Type cardMagDataField;

		private CardLogicalData_Type[] cardLogicalDataField;

		private PassbkAcceptData_Type[] passbkAcceptDataField;

		private PersonalIdent_Type[] personalIdentField;

		public string SPName
		{
			get
			{
				return this.sPNameField;
			}
			set
			{
				this.sPNameField = value;
			}
		}

		public string CustPermId
		{
			get
			{
				return this.custPermIdField;
			}
			set
			{
				this.custPermIdField = value;
			}
		}
		
		public string CustLoginId
		{
			get
			{
				return this.custLoginIdField;
			}
			set
			{
				this.custLoginIdField = value;
			}
		}
		
		public CardMagData_Type CardMagData
		{
			get
			{
				return this.cardMagDataField;
			}
			set
			{
				this.cardMagDataField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("CardLogicalData")]
		public CardLogicalData_Type[] CardLogicalData
		{
			get
			{
				return this.cardLogicalDataField;
			}
			set
			{
				this.cardLogicalDataField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("PassbkAcceptData")]
		public PassbkAcceptData_Type[] PassbkAcceptData
		{
			get
			{
				return this.passbkAcceptDataField;
			}
			set
			{
				this.passbkAcceptDataField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("PersonalIdent")]
		public PersonalIdent_Type[] PersonalIdent
		{
			get
			{
				return this.personalIdentField;
			}
			set
			{
				this.personalIdentField = value;
			}
		}
	}
}
