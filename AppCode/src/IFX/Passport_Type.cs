using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("Passport", Namespace="", IsNullable=false)]
public class Passport_Type {
    
    private string passportNumberField;
    
    private string passportCountryField;
    
    private string issueLocField;
    
    private string issDtField;
    
    private string expDtField;

    /// <remarks/>
    public string PassportNumber
    {
        get
        {
            return this.passportNumberField;
        }
        set
        {
            this.passportNumberField = value;
        }
    }
    
    /// <remarks/>
    public string PassportCountry
    {
        get
        {
            return this.passportCountryField;
        }
        set
        {
            this.passportCountryField = value;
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
