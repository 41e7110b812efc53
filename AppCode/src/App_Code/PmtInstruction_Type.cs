using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PmtInstruction", Namespace="", IsNullable=false)]
    public class PmtInstruction_Type {
        
        private string countryField;
        
        private string pmtFormatField;
        
        private RefInfo_Type[] refInfoField;
        
        private IntermediaryDepAcct_Type[] intermediaryDepAcctField;
        
        private FeeChargeAlloc_Type feeChargeAllocField;
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string PmtFormat {
            get {
                return this.pmtFormatField;
            }
            set {
                this.pmtFormatField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RefInfo")]
        public RefInfo_Type[] RefInfo {
            get {
                return this.refInfoField;
            }
            set {
                this.refInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IntermediaryDepAcct")]
        public IntermediaryDepAcct_Type[] IntermediaryDepAcct {
            get {
                return this.intermediaryDepAcctField;
            }
            set {
                this.intermediaryDepAcctField = value;
            }
        }
        
        public FeeChargeAlloc_Type FeeChargeAlloc {
            get {
                return this.feeChargeAllocField;
            }
            set {
                this.feeChargeAllocField = value;
            }
        }
    }
}
