using BalInqRs;

using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("POSCapabilities", Namespace="", IsNullable=false)]
public class POSCapabilities_Type {
    
    private Boolean_Type pOSAttendedField;
    
    private bool pOSAttendedFieldSpecified;
    
    private string[] pOSOperationField;
    
    private string[] pOSEntryCapabilityField;
    
    private Boolean_Type pOSCaptureCapabilityField;
    
    private bool pOSCaptureCapabilityFieldSpecified;
    
    private string[] pOSVerifyCapabilityField;
    
    private string[] pOSOutCapabilitiesField;

    /// <remarks/>
    public Boolean_Type POSAttended
    {
        get
        {
            return this.pOSAttendedField;
        }
        set
        {
            this.pOSAttendedField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool POSAttendedSpecified
    {
        get
        {
            return this.pOSAttendedFieldSpecified;
        }
        set
        {
            this.pOSAttendedFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("POSOperation")]
    public string[] POSOperation
    {
        get
        {
            return this.pOSOperationField;
        }
        set
        {
            this.pOSOperationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("POSEntryCapability")]
    public string[] POSEntryCapability
    {
        get
        {
            return this.pOSEntryCapabilityField;
        }
        set
        {
            this.pOSEntryCapabilityField = value;
        }
    }
    
    /// <remarks/>
    public Boolean_Type POSCaptureCapability
    {
        get
        {
            return this.pOSCaptureCapabilityField;
        }
        set
        {
            this.pOSCaptureCapabilityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool POSCaptureCapabilitySpecified
    {
        get
        {
            return this.pOSCaptureCapabilityFieldSpecified;
        }
        set
        {
            this.pOSCaptureCapabilityFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("POSVerifyCapability")]
    public string[] POSVerifyCapability
    {
        get
        {
            return this.pOSVerifyCapabilityField;
        }
        set
        {
            this.pOSVerifyCapabilityField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("POSOutCapabilities")]
    public string[] POSOutCapabilities
    {
        get
        {
            return this.pOSOutCapabilitiesField;
        }
        set
        {
            this.pOSOutCapabilitiesField = value;
        }
    }
}

}
