using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(IncludeInSchema=false)]
public enum Items1ChoiceType {
    /// <remarks/>
    PassportNumber,
    
    /// <remarks/>
    PassportCountry,
    
    /// <remarks/>
    Passport,
}
}
