using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("CompositeContactInfo", Namespace="", IsNullable=false)]
public class CompositeContactInfo_Type {
    
    private string contactInfoTypeField;
    
    private ContactInfo_Type contactInfoField;

    /// <remarks/>
    public string ContactInfoType
    {
        get
        {
            return this.contactInfoTypeField;
        }
        set
        {
            this.contactInfoTypeField = value;
        }
    }
    
    /// <remarks/>
    public ContactInfo_Type ContactInfo
    {
        get
        {
            return this.contactInfoField;
        }
        set
        {
            this.contactInfoField = value;
        }
    }
}

}
