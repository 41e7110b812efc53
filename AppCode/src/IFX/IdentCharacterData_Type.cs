using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("IdentCharacterData", Namespace="", IsNullable=false)]
public class IdentCharacterData_Type {
    
    private string identTypeField;
    
    private string expDtField;
    
    private string startDtField;
    
    private string origIssueDtField;
    
    private string identProgramIdField;
    
    private string[] identReadMethodField;
    
    private string[] identPrevReadMethodField;
    
    private string identServiceCodeField;
    
    private string identPrevServiceCodeField;
    
    private string[] identVerifyMethodField;
    
    private string[] identVerifyEntityField;
    
    private string[] identConditionsField;
    
    private string[] identVerifyResultsField;

    /// <remarks/>
    public string IdentType
    {
        get
        {
            return this.identTypeField;
        }
        set
        {
            this.identTypeField = value;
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
    
    /// <remarks/>
    public string StartDt
    {
        get
        {
            return this.startDtField;
        }
        set
        {
            this.startDtField = value;
        }
    }
    
    /// <remarks/>
    public string OrigIssueDt
    {
        get
        {
            return this.origIssueDtField;
        }
        set
        {
            this.origIssueDtField = value;
        }
    }
    
    /// <remarks/>
    public string IdentProgramId
    {
        get
        {
            return this.identProgramIdField;
        }
        set
        {
            this.identProgramIdField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IdentReadMethod")]
    public string[] IdentReadMethod
    {
        get
        {
            return this.identReadMethodField;
        }
        set
        {
            this.identReadMethodField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IdentPrevReadMethod")]
    public string[] IdentPrevReadMethod
    {
        get
        {
            return this.identPrevReadMethodField;
        }
        set
        {
            this.identPrevReadMethodField = value;
        }
    }
    
    /// <remarks/>
    public string IdentServiceCode
    {
        get
        {
            return this.identServiceCodeField;
        }
        set
        {
            this.identServiceCodeField = value;
        }
    }
    
    /// <remarks/>
    public string IdentPrevServiceCode
    {
        get
        {
            return this.identPrevServiceCodeField;
        }
        set
        {
            this.identPrevServiceCodeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IdentVerifyMethod")]
    public string[] IdentVerifyMethod
    {
        get
        {
            return this.identVerifyMethodField;
        }
        set
        {
            this.identVerifyMethodField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IdentVerifyEntity")]
    public string[] IdentVerifyEntity
    {
        get
        {
            return this.identVerifyEntityField;
        }
        set
        {
            this.identVerifyEntityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IdentConditions")]
    public string[] IdentConditions
    {
        get
        {
            return this.identConditionsField;
        }
        set
        {
            this.identConditionsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("IdentVerifyResults")]
    public string[] IdentVerifyResults
    {
        get
        {
            return this.identVerifyResultsField;
        }
        set
        {
            this.identVerifyResultsField = value;
        }
    }
}

}
