using BalInqRs;

using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("EmploymentHistory", Namespace="", IsNullable=false)]
public class EmploymentHistory_Type {
    
    private string employmentStatusField;
    
    private OrgInfo_Type orgInfoField;
    
    private string occupationField;
    
    private CurrencyAmount_Type incomeField;
    
    private string jobTitleField;
    
    private string startDtField;
    
    private string endDtField;

    /// <remarks/>
    public string EmploymentStatus
    {
        get
        {
            return this.employmentStatusField;
        }
        set
        {
            this.employmentStatusField = value;
        }
    }
    
    /// <remarks/>
    public OrgInfo_Type OrgInfo
    {
        get
        {
            return this.orgInfoField;
        }
        set
        {
            this.orgInfoField = value;
        }
    }
    
    /// <remarks/>
    public string Occupation
    {
        get
        {
            return this.occupationField;
        }
        set
        {
            this.occupationField = value;
        }
    }
    
    /// <remarks/>
    public CurrencyAmount_Type Income
    {
        get
        {
            return this.incomeField;
        }
        set
        {
            this.incomeField = value;
        }
    }
    
    /// <remarks/>
    public string JobTitle
    {
        get
        {
            return this.jobTitleField;
        }
        set
        {
            this.jobTitleField = value;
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
    public string EndDt
    {
        get
        {
            return this.endDtField;
        }
        set
        {
            this.endDtField = value;
        }
    }
}

}
