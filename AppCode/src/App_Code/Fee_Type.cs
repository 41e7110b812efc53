using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Fee", Namespace="", IsNullable=false)]
    public class Fee_Type {
        
        private string feeTypeField;
        
        private CurrencyAmount_Type curAmtField;
        
        private decimal rateField;
        
        private bool rateFieldSpecified;
        
        private CurrencyAmount_Type minCurAmtField;
        
        private CurrencyAmount_Type maxCurAmtField;
        
        public string FeeType {
            get {
                return this.feeTypeField;
            }
            set {
                this.feeTypeField = value;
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
        
        public decimal Rate {
            get {
                return this.rateField;
            }
            set {
                this.rateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateSpecified {
            get {
                return this.rateFieldSpecified;
            }
            set {
                this.rateFieldSpecified = value;
            }
        }
        
        public CurrencyAmount_Type MinCurAmt {
            get {
                return this.minCurAmtField;
            }
            set {
                this.minCurAmtField = value;
            }
        }
        
        public CurrencyAmount_Type MaxCurAmt {
            get {
                return this.maxCurAmtField;
            }
            set {
                this.maxCurAmtField = value;
            }
        }
    }
}
