using System.Xml.Serialization;

namespace BalInqRs
{
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
	[System.SerializableAttribute()]
	public enum CurConvertRule_Type
	{
		Multiply,

		Divide,
	}
}
