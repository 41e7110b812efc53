using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SettlementInfo", Namespace="", IsNullable=false)]
    public class SettlementInfo_Type {
        
        private string settlementMethodField;
        
        private DepAcctId_Type depAcctIdField;
        
        private string settlementIdField;
        
        private OrgContact_Type orgContactField;
        
        private ContactInfo_Type contactInfoField;
        
        private string memoField;
        
        private PmtInstruction_Type pmtInstructionField;
        
        public string SettlementMethod {
            get {
                return this.settlementMethodField;
            }
            set {
                this.settlementMethodField = value;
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
        
        public string SettlementId {
            get {
                return this.settlementIdField;
            }
            set {
                this.settlementIdField = value;
            }
        }
        
        public OrgContact_Type OrgContact {
            get {
                return this.orgContactField;
            }
            set {
                this.orgContactField = value;
            }
        }
        
        public ContactInfo_Type ContactInfo {
            get {
                return this.contactInfoField;
            }
            set {
                this.contactInfoField = value;
            }
        }
        
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        public PmtInstruction_Type PmtInstruction {
            get {
                return this.pmtInstructionField;
            }
            set {
                this.pmtInstructionField = value;
            }
        }
    }
}
