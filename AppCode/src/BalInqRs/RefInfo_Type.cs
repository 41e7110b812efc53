using System.Xml.Serialization;

namespace BalInqRs
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("RefInfo", Namespace = "", IsNullable = false)]
	public class RefInfo_Type
	{

		private string refTypeField;

		private string refIdField;

		public string RefType
		{
			get
			{
				return this.refTypeField;
			}
			set
			{
				this.refTypeField = value;
			}
		}
		
		public string RefId
		{
			get
			{
				return this.refIdField;
			}
			set
			{
				this.refIdField = value;
			}
		}
	}
}
