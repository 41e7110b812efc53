using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("GovIssueIdent", Namespace="", IsNullable=false)]
public class GovIssueIdent_Type {
    
    private string govIssueIdentTypeField;
    
    private string identSerialNumField;
    
    private string govOrgField;
    
    private string govOrgNameField;
    
    private string govRankField;
    
    private string stateProvField;
    
    private string countryField;
    
    private string descField;
    
    private string issDtField;
    
    private string expDtField;

    /// <remarks/>
    public string GovIssueIdentType
    {
        get
        {
            return this.govIssueIdentTypeField;
        }
        set
        {
            this.govIssueIdentTypeField = value;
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
    public string GovOrg
    {
        get
        {
            return this.govOrgField;
        }
        set
        {
            this.govOrgField = value;
        }
    }
    
    /// <remarks/>
    public string GovOrgName
    {
        get
        {
            return this.govOrgNameField;
        }
        set
        {
            this.govOrgNameField = value;
        }
    }
    
    /// <remarks/>
    public string GovRank
    {
        get
        {
            return this.govRankField;
        }
        set
        {
            this.govRankField = value;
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
