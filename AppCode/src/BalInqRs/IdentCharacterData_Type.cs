using System.Xml.Serialization;

namespace BalInqRs
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("IdentCharacterData", Namespace = "", IsNullable = false)]
	public class IdentCharacterData_Type
	{

		private string identTypeField;

		private string expDtField;

		private string startDtField;

		private string origIssueDtField;

		private string identProgramIdField;

		private string[] identReadMethodField;

		private string[] identPrevReadMethodField;

		private string identServiceCodeField;

		private string identPrevServiceCodeField;

		private string[] identVerifyMethodField;

		private string[] identVerifyEntityField;

		private string[] identConditionsField;

		private string[] identVerifyResultsField;

		public string IdentType
		{
			get
			{
				return this.identTypeField;
			}
			set
			{
				this.identTypeField = value;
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

		public string StartDt
		{
			get
			{
				return this.startDtField;
			}
			set
			{
				this.startDtField = value;
			}
		}

		public string OrigIssueDt
		{
			get
			{
				return this.origIssueDtField;
			}
			set
			{
				this.origIssueDtField = value;
			}
		}

		public string IdentProgramId
		{
			get
			{
				return this.identProgramIdField;
			}
			set
			{
				this.identProgramIdField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("IdentReadMethod")]
		public string[] IdentReadMethod
		{
			get
			{
				return this.identReadMethodField;
			}
			set
			{
				this.identReadMethodField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("IdentPrevReadMethod")]
		public string[] IdentPrevReadMethod
		{
			get
			{
				return this.identPrevReadMethodField;
			}
			set
			{
				this.identPrevReadMethodField = value;
			}
		}

		public string IdentServiceCode
		{
			get
			{
				return this.identServiceCodeField;
			}
			set
			{
				this.identServiceCodeField = value;
			}
		}

		public string IdentPrevServiceCode
		{
			get
			{
				return this.identPrevServiceCodeField;
			}
			set
			{
				this.identPrevServiceCodeField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("IdentVerifyMethod")]
		public string[] IdentVerifyMethod
		{
			get
			{
				return this.identVerifyMethodField;
			}
			set
			{
				this.identVerifyMethodField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("IdentVerifyEntity")]
		public string[] IdentVerifyEntity
		{
			get
			{
				return this.identVerifyEntityField;
			}
			set
			{
				this.identVerifyEntityField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("IdentConditions")]
		public string[] IdentConditions
		{
			get
			{
				return this.identConditionsField;
			}
			set
			{
				this.identConditionsField = value;
			}
		}

		[System.Xml.Serialization.XmlElementAttribute("IdentVerifyResults")]
		public string[] IdentVerifyResults
		{
			get
			{
				return this.identVerifyResultsField;
			}
			set
			{
				this.identVerifyResultsField = value;
			}
		}
	}
}
