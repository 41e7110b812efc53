using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("EmploymentData", Namespace="", IsNullable=false)]
public class EmploymentData_Type {
    
    private EmployeeIdent_Type employeeIdentField;
    
    private EmploymentHistory_Type[] employmentHistoryField;

    /// <remarks/>
    public EmployeeIdent_Type EmployeeIdent
    {
        get
        {
            return this.employeeIdentField;
        }
        set
        {
            this.employeeIdentField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("EmploymentHistory")]
    public EmploymentHistory_Type[] EmploymentHistory
    {
        get
        {
            return this.employmentHistoryField;
        }
        set
        {
            this.employmentHistoryField = value;
        }
    }
}

}
