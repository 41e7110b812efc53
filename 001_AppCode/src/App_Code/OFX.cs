using System.Xml.Serialization;

namespace OFX {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ofx.net/types/2003/04")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LoanAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PresentmentAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(InvestmentAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditCardAccount))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BankAccount))]
    public abstract class AbstractAccount {
    }
}
