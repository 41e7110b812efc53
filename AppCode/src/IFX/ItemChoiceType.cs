using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
public enum ItemChoiceType {
    /// <remarks/>
    IssActionCodeDenial,
    
    /// <remarks/>
    IssActionCodeDefault,
    
    /// <remarks/>
    IssActionCodeOnline,
}
}
