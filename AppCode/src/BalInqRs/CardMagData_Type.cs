using System.Xml.Serialization;

namespace BalInqRs
{

	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	[System.Diagnostics.DebuggerStepThroughAttribute()]
	[System.ComponentModel.DesignerCategoryAttribute("code")]
	[XmlRoot("CardMagData", Namespace = "", IsNullable = false)]
	public class CardMagData_Type
	{

		private string magData1Field;

		private string magData2Field;

		private string magData3Field;

		public string MagData1
		{
			get
			{
				return this.magData1Field;
			}
			set
			{
				this.magData1Field = value;
			}
		}
		
		public string MagData2
		{
			get
			{
				return this.magData2Field;
			}
			set
			{
				this.magData2Field = value;
			}
		}
		
		public string MagData3
		{
			get
			{
				return this.magData3Field;
			}
			set
			{
				this.magData3Field = value;
			}
		}
	}
}
