using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FeeChargeAlloc", Namespace="", IsNullable=false)]
    public class FeeChargeAlloc_Type {
        
        private string chargeRegulationField;
        
        private Fee_Type feeField;
        
        private DepAcctId_Type depAcctIdField;
        
        public string ChargeRegulation {
            get {
                return this.chargeRegulationField;
            }
            set {
                this.chargeRegulationField = value;
            }
        }
        
        public Fee_Type Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        public DepAcctId_Type DepAcctId {
            get {
                return this.depAcctIdField;
            }
            set {
                this.depAcctIdField = value;
            }
        }
    }
}
