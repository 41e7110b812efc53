using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("PointOfServiceData", Namespace="", IsNullable=false)]
public class PointOfServiceData_Type {
    
    private string environmentField;
    
    private POSCapabilities_Type pOSCapabilitiesField;
    
    private POSSecurity_Type pOSSecurityField;
    
    private POSAgent_Type pOSAgentField;
    
    private IdentCharacterData_Type identCharacterDataField;
    
    private string pOSLocationField;
    
    private string postingSessionIdField;

    /// <remarks/>
    public string Environment
    {
        get
        {
            return this.environmentField;
        }
        set
        {
            this.environmentField = value;
        }
    }
    
    /// <remarks/>
    public POSCapabilities_Type POSCapabilities
    {
        get
        {
            return this.pOSCapabilitiesField;
        }
        set
        {
            this.pOSCapabilitiesField = value;
        }
    }
    
    /// <remarks/>
    public POSSecurity_Type POSSecurity
    {
        get
        {
            return this.pOSSecurityField;
        }
        set
        {
            this.pOSSecurityField = value;
        }
    }
    
    /// <remarks/>
    public POSAgent_Type POSAgent
    {
        get
        {
            return this.pOSAgentField;
        }
        set
        {
            this.pOSAgentField = value;
        }
    }
    
    /// <remarks/>
    public IdentCharacterData_Type IdentCharacterData
    {
        get
        {
            return this.identCharacterDataField;
        }
        set
        {
            this.identCharacterDataField = value;
        }
    }
    
    /// <remarks/>
    public string POSLocation
    {
        get
        {
            return this.pOSLocationField;
        }
        set
        {
            this.pOSLocationField = value;
        }
    }
    
    /// <remarks/>
    public string PostingSessionId
    {
        get
        {
            return this.postingSessionIdField;
        }
        set
        {
            this.postingSessionIdField = value;
        }
    }
}

}
