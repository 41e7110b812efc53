using System.Xml.Serialization;

namespace OFX_BILLPAY {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://ofx.net/types/2003/04")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://ofx.net/types/2003/04", IsNullable = false)]
    public class PaymentInfo {

        private OFX.BankAccount bANKACCTFROMField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Form = System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public OFX.BankAccount BANKACCTFROM {
            get {
                return this.bANKACCTFROMField;
            }
            set {
                this.bANKACCTFROMField = value;
            }
        }
    }
}
