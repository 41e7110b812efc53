using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("POSAgent", Namespace="", IsNullable=false)]
public class POSAgent_Type {
    
    private string agentTypeField;
    
    private string agentIdField;

    /// <remarks/>
    public string AgentType
    {
        get
        {
            return this.agentTypeField;
        }
        set
        {
            this.agentTypeField = value;
        }
    }
    
    /// <remarks/>
    public string AgentId
    {
        get
        {
            return this.agentIdField;
        }
        set
        {
            this.agentIdField = value;
        }
    }
}

}
