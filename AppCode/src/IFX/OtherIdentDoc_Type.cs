using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("OtherIdentDoc", Namespace="", IsNullable=false)]
public class OtherIdentDoc_Type {
    
    private string descField;
    
    private string identSerialNumField;
    
    private string issuerField;
    
    private string issueLocField;
    
    private string issDtField;
    
    private string expDtField;

    /// <remarks/>
    public string Desc
    {
        get
        {
            return this.descField;
        }
        set
        {
            this.descField = value;
        }
    }
    
    /// <remarks/>
    public string IdentSerialNum
    {
        get
        {
            return this.identSerialNumField;
        }
        set
        {
            this.identSerialNumField = value;
        }
    }
    
    /// <remarks/>
    public string Issuer
    {
        get
        {
            return this.issuerField;
        }
        set
        {
            this.issuerField = value;
        }
    }
    
    /// <remarks/>
    public string IssueLoc
    {
        get
        {
            return this.issueLocField;
        }
        set
        {
            this.issueLocField = value;
        }
    }
    
    /// <remarks/>
    public string IssDt
    {
        get
        {
            return this.issDtField;
        }
        set
        {
            this.issDtField = value;
        }
    }
    
    /// <remarks/>
    public string ExpDt
    {
        get
        {
            return this.expDtField;
        }
        set
        {
            this.expDtField = value;
        }
    }
}

}
