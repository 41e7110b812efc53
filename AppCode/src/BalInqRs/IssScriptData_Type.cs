using System.Xml.Serialization;

namespace BalInqRs
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("IssScriptData", Namespace = "", IsNullable = false)]
	public class IssScriptData_Type
	{

		private IssPreScriptData_Type[] issPreScriptDataField;

		private IssPostScriptData_Type[] issPostScriptDataField;

		[System.Xml.Serialization.XmlElementAttribute("IssPreScriptData")]
		public IssPreScriptData_Type[] IssPreScriptData
		{
			get
			{
				return this.issPreScriptDataField;
			}
			set
			{
				this.issPreScriptDataField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("IssPostScriptData")]
		public IssPostScriptData_Type[] IssPostScriptData
		{
			get
			{
				return this.issPostScriptDataField;
			}
			set
			{
				this.issPostScriptDataField = value;
			}
		}
	}
}
