using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("EmployeeIdent", Namespace="", IsNullable=false)]
public class EmployeeIdent_Type {
    
    private string employerNameField;
    
    private string descField;
    
    private string employeeIdentlNumField;
    
    private string issueLocField;
    
    private string issDtField;
    
    private string expDtField;

    /// <remarks/>
    public string EmployerName
    {
        get
        {
            return this.employerNameField;
        }
        set
        {
            this.employerNameField = value;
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
    public string EmployeeIdentlNum
    {
        get
        {
            return this.employeeIdentlNumField;
        }
        set
        {
            this.employeeIdentlNumField = value;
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
