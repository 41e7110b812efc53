using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IntermediaryDepAcct", Namespace="", IsNullable=false)]
    public class IntermediaryDepAcct_Type {
        
        private long seqNumField;
        
        private DepAcctId_Type depAcctIdField;
        
        public long SeqNum {
            get {
                return this.seqNumField;
            }
            set {
                this.seqNumField = value;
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
