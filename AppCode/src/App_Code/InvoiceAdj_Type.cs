using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("InvoiceAdj", Namespace="", IsNullable=false)]
    public class InvoiceAdj_Type {
        
        private string invoiceAdjNumField;
        
        private string adjTypeField;
        
        private CurrencyAmount_Type curAmtField;
        
        private string effDtField;
        
        private string descField;
        
        public string InvoiceAdjNum {
            get {
                return this.invoiceAdjNumField;
            }
            set {
                this.invoiceAdjNumField = value;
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
        
        public string EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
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
