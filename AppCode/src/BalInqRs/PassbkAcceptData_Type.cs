using System.Xml.Serialization;


namespace BalInqRs
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("PassbkAcceptData", Namespace = "", IsNullable = false)]
	public class PassbkAcceptData_Type
	{

		private object itemField;

		[System.Xml.Serialization.XmlElementAttribute("PassbkId", typeof(string))]
		[System.Xml.Serialization.XmlElementAttribute("PassbkInfo", typeof(PassbkInfo_Type))]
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
