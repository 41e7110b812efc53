using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("PersonInfo", Namespace="", IsNullable=false)]
public class PersonInfo_Type {
    
    private string nameAddrTypeField;
    
    private object itemField;

    private ContactInfo_Type contactInfoField;
    
    private TINInfo_Type tINInfoField;
    
    private System.DateTime birthDtField;

    private bool birthDtFieldSpecified;
    
    private DriversLicense_Type driversLicenseField;
    
    private string motherMaidenNameField;
    
    private string spouseNameField;
    
    private object[] itemsField;
    
    private string genderField;
    
    private string maritalStatusField;
    
    private string uSAMilitaryRankField;
    
    private long dependentsField;

    private bool dependentsFieldSpecified;
    
    private object[] items1Field;
    
    private Items1ChoiceType[] items1ElementNameField;
    
    private string oEDCodeField;
    
    private string oEDInstitutionField;
    
    private GovIssueIdent_Type govIssueIdentField;
    
    private OtherIdentDoc_Type otherIdentDocField;

    /// <remarks/>
    public string NameAddrType
    {
        get
        {
            return this.nameAddrTypeField;
        }
        set
        {
            this.nameAddrTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FullName", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("PersonName", typeof(PersonName_Type))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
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
    public System.DateTime BirthDt
    {
        get
        {
            return this.birthDtField;
        }
        set
        {
            this.birthDtField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BirthDtSpecified
    {
        get
        {
            return this.birthDtFieldSpecified;
        }
        set
        {
            this.birthDtFieldSpecified = value;
        }
    }

    /// <remarks/>
    public DriversLicense_Type DriversLicense
    {
        get
        {
            return this.driversLicenseField;
        }
        set
        {
            this.driversLicenseField = value;
        }
    }
    
    /// <remarks/>
    public string MotherMaidenName
    {
        get
        {
            return this.motherMaidenNameField;
        }
        set
        {
            this.motherMaidenNameField = value;
        }
    }
    
    /// <remarks/>
    public string SpouseName
    {
        get
        {
            return this.spouseNameField;
        }
        set
        {
            this.spouseNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EmploymentData", typeof(EmploymentData_Type))]
    [System.Xml.Serialization.XmlElementAttribute("EmploymentHistory", typeof(EmploymentHistory_Type))]
    public object[] Items
    {
        get
        {
            return this.itemsField;
        }
        set
        {
            this.itemsField = value;
        }
    }
    
    /// <remarks/>
    public string Gender
    {
        get
        {
            return this.genderField;
        }
        set
        {
            this.genderField = value;
        }
    }
    
    /// <remarks/>
    public string MaritalStatus
    {
        get
        {
            return this.maritalStatusField;
        }
        set
        {
            this.maritalStatusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("USA.MilitaryRank")]
    public string USAMilitaryRank
    {
        get
        {
            return this.uSAMilitaryRankField;
        }
        set
        {
            this.uSAMilitaryRankField = value;
        }
    }
    
    /// <remarks/>
    public long Dependents
    {
        get
        {
            return this.dependentsField;
        }
        set
        {
            this.dependentsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DependentsSpecified
    {
        get
        {
            return this.dependentsFieldSpecified;
        }
        set
        {
            this.dependentsFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("PassportNumber", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("PassportCountry", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("Passport", typeof(Passport_Type))]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
    public object[] Items1
    {
        get
        {
            return this.items1Field;
        }
        set
        {
            this.items1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public Items1ChoiceType[] Items1ElementName
    {
        get
        {
            return this.items1ElementNameField;
        }
        set
        {
            this.items1ElementNameField = value;
        }
    }
    
    /// <remarks/>
    public string OEDCode
    {
        get
        {
            return this.oEDCodeField;
        }
        set
        {
            this.oEDCodeField = value;
        }
    }
    
    /// <remarks/>
    public string OEDInstitution
    {
        get
        {
            return this.oEDInstitutionField;
        }
        set
        {
            this.oEDInstitutionField = value;
        }
    }
    
    /// <remarks/>
    public GovIssueIdent_Type GovIssueIdent
    {
        get
        {
            return this.govIssueIdentField;
        }
        set
        {
            this.govIssueIdentField = value;
        }
    }
    
    /// <remarks/>
    public OtherIdentDoc_Type OtherIdentDoc
    {
        get
        {
            return this.otherIdentDocField;
        }
        set
        {
            this.otherIdentDocField = value;
        }
    }
}

}
