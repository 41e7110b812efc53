using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("InvoiceLineItem", Namespace="", IsNullable=false)]
    public class InvoiceLineItem_Type {
        
        private string invoiceLineItemNumField;
        
        private string adjTypeField;
        
        private CurrencyAmount_Type curAmtField;
        
        private string descField;
        
        public string InvoiceLineItemNum {
            get {
                return this.invoiceLineItemNumField;
            }
            set {
                this.invoiceLineItemNumField = value;
            }
        }
        
        public string AdjType {
            get {
                return this.adjTypeField;
            }
            set {
                this.adjTypeField = value;
            }
        }
        
        public CurrencyAmount_Type CurAmt {
            get {
                return this.curAmtField;
            }
            set {
                this.curAmtField = value;
            }
        }
        
        public string Desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
    }
}
