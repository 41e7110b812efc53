using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("DriversLicense", Namespace="", IsNullable=false)]
public class DriversLicense_Type {
    
    private string licenseNumField;
    
    private string stateProvField;
    
    private string countryField;

    /// <remarks/>
    public string LicenseNum
    {
        get
        {
            return this.licenseNumField;
        }
        set
        {
            this.licenseNumField = value;
        }
    }
    
    /// <remarks/>
    public string StateProv
    {
        get
        {
            return this.stateProvField;
        }
        set
        {
            this.stateProvField = value;
        }
    }
    
    /// <remarks/>
    public string Country
    {
        get
        {
            return this.countryField;
        }
        set
        {
            this.countryField = value;
        }
    }
}

}
