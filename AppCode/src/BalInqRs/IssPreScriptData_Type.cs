using System.Xml.Serialization;

namespace BalInqRs
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("IssPreScriptData", Namespace = "", IsNullable = false)]
	public class IssPreScriptData_Type
	{

		private byte[] issScriptIdField;

		private byte[][] issScriptCmdField;

		[System.Xml.Serialization.XmlElementAttribute(DataType = "hexBinary")]
		public byte[] IssScriptId
		{
			get
			{
				return this.issScriptIdField;
			}
			set
			{
				this.issScriptIdField = value;
			}
		}
		
		[System.Xml.Serialization.XmlElementAttribute("IssScriptCmd", DataType = "hexBinary")]
		public byte[][] IssScriptCmd
		{
			get
			{
				return this.issScriptCmdField;
			}
			set
			{
				this.issScriptCmdField = value;
			}
		}
	}
}
