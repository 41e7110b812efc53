using BalInqRs;

using System.Xml.Serialization;

namespace IFX {

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlRootAttribute("CVMList", Namespace="", IsNullable=false)]
public class CVMList_Type {
    
    private CurrencyAmount_Type amtXField;
    
    private CurrencyAmount_Type amtYField;
    
    private byte[][] cVMRuleField;

    /// <remarks/>
    public CurrencyAmount_Type AmtX
    {
        get
        {
            return this.amtXField;
        }
        set
        {
            this.amtXField = value;
        }
    }
    
    /// <remarks/>
    public CurrencyAmount_Type AmtY
    {
        get
        {
            return this.amtYField;
        }
        set
        {
            this.amtYField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("CVMRule", DataType="hexBinary")]
    public byte[][] CVMRule
    {
        get
        {
            return this.cVMRuleField;
        }
        set
        {
            this.cVMRuleField = value;
        }
    }
}

}
