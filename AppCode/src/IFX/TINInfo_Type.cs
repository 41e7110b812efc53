using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("TINInfo", Namespace="", IsNullable=false)]
public class TINInfo_Type {
    
    private string tINTypeField;
    
    private string taxIdField;
    
    private string certCodeField;

    /// <remarks/>
    public string TINType {
        get {
            return this.tINTypeField;
        }
        set {
            this.tINTypeField = value;
        }
    }
    
    /// <remarks/>
    public string TaxId {
        get {
            return this.taxIdField;
        }
        set {
            this.taxIdField = value;
        }
    }
    
    /// <remarks/>
    public string CertCode {
        get {
            return this.certCodeField;
        }
        set {
            this.certCodeField = value;
        }
    }
}

}
