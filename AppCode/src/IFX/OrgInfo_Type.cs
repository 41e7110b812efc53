using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("OrgInfo", Namespace="", IsNullable=false)]
public class OrgInfo_Type {
    
    private IndustId_Type industIdField;
    
    private string nameField;
    
    private string legalNameField;
    
    private CompositeContactInfo_Type[] compositeContactInfoField;
    
    private TINInfo_Type tINInfoField;
    
    private System.DateTime establishDtField;

    private bool establishDtFieldSpecified;
    
    private long numEmployeesField;

    private bool numEmployeesFieldSpecified;

    /// <remarks/>
    public IndustId_Type IndustId
    {
        get
        {
            return this.industIdField;
        }
        set
        {
            this.industIdField = value;
        }
    }
    
    /// <remarks/>
    public string Name
    {
        get
        {
            return this.nameField;
        }
        set
        {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    public string LegalName
    {
        get
        {
            return this.legalNameField;
        }
        set
        {
            this.legalNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CompositeContactInfo")]
    public CompositeContactInfo_Type[] CompositeContactInfo
    {
        get
        {
            return this.compositeContactInfoField;
        }
        set
        {
            this.compositeContactInfoField = value;
        }
    }
    
    /// <remarks/>
    public TINInfo_Type TINInfo
    {
        get
        {
            return this.tINInfoField;
        }
        set
        {
            this.tINInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime EstablishDt
    {
        get
        {
            return this.establishDtField;
        }
        set
        {
            this.establishDtField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EstablishDtSpecified
    {
        get
        {
            return this.establishDtFieldSpecified;
        }
        set
        {
            this.establishDtFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public long NumEmployees
    {
        get
        {
            return this.numEmployeesField;
        }
        set
        {
            this.numEmployeesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NumEmployeesSpecified
    {
        get
        {
            return this.numEmployeesFieldSpecified;
        }
        set
        {
            this.numEmployeesFieldSpecified = value;
        }
    }
}

}
