using BalInqRs;

using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("NetworkTrnInfo", Namespace="", IsNullable=false)]
public class NetworkTrnInfo_Type {
    
    private string networkOwnerField;
    
    private string originatorNameField;
    
    private long originatorTypeField;

    private bool originatorTypeFieldSpecified;
    
    private string terminalIdField;
    
    private string terminalTypeField;
    
    private PostAddr_Type postAddrField;
    
    private string descField;
    
    private string nameField;
    
    private string bankIdTypeField;
    
    private string bankIdField;
    
    private string networkRefIdField;

    /// <remarks/>
    public string NetworkOwner
    {
        get
        {
            return this.networkOwnerField;
        }
        set
        {
            this.networkOwnerField = value;
        }
    }
    
    /// <remarks/>
    public string OriginatorName
    {
        get
        {
            return this.originatorNameField;
        }
        set
        {
            this.originatorNameField = value;
        }
    }
    
    /// <remarks/>
    public long OriginatorType
    {
        get
        {
            return this.originatorTypeField;
        }
        set
        {
            this.originatorTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool OriginatorTypeSpecified
    {
        get
        {
            return this.originatorTypeFieldSpecified;
        }
        set
        {
            this.originatorTypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    public string TerminalId
    {
        get
        {
            return this.terminalIdField;
        }
        set
        {
            this.terminalIdField = value;
        }
    }
    
    /// <remarks/>
    public string TerminalType
    {
        get
        {
            return this.terminalTypeField;
        }
        set
        {
            this.terminalTypeField = value;
        }
    }
    
    /// <remarks/>
    public PostAddr_Type PostAddr
    {
        get
        {
            return this.postAddrField;
        }
        set
        {
            this.postAddrField = value;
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
    public string BankIdType
    {
        get
        {
            return this.bankIdTypeField;
        }
        set
        {
            this.bankIdTypeField = value;
        }
    }
    
    /// <remarks/>
    public string BankId
    {
        get
        {
            return this.bankIdField;
        }
        set
        {
            this.bankIdField = value;
        }
    }
    
    /// <remarks/>
    public string NetworkRefId
    {
        get
        {
            return this.networkRefIdField;
        }
        set
        {
            this.networkRefIdField = value;
        }
    }
}

}
