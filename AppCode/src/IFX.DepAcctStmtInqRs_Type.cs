using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DepAcctStmtInqRs", Namespace="", IsNullable=false)]
    public partial class DepAcctStmtInqRs_Type {
        
        private Status_Type statusField;
        
        private string rqUIDField;
        
        private MsgRqHdr_Type msgRqHdrField;
        
        private MsgRsHdr_Type msgRsHdrField;
        
        private string asyncRqUIDField;
        
        private CustId_Type custIdField;
        
        private RecCtrlOut_Type recCtrlOutField;
        
        private TrnCountLimit_Type trnCountLimitField;
        
        private object itemField;
        
        private SelRangeDt_Type selRangeDtField;
        
        private Boolean_Type incDetailField;
        
        private bool incDetailFieldSpecified;
        
        private string stmtTypeField;
        
        private string deliveryMethodField;
        
        private Fee_Type[] feeField;
        
        private DepAcctStmtRec_Type[] depAcctStmtRecField;
        
        public Status_Type Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string RqUID {
            get {
                return this.rqUIDField;
            }
            set {
                this.rqUIDField = value;
            }
        }
        
        public MsgRqHdr_Type MsgRqHdr {
            get {
                return this.msgRqHdrField;
            }
            set {
                this.msgRqHdrField = value;
            }
        }
        
        public MsgRsHdr_Type MsgRsHdr {
            get {
                return this.msgRsHdrField;
            }
            set {
                this.msgRsHdrField = value;
            }
        }
        
        public string AsyncRqUID {
            get {
                return this.asyncRqUIDField;
            }
            set {
                this.asyncRqUIDField = value;
            }
        }
        
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        public RecCtrlOut_Type RecCtrlOut {
            get {
                return this.recCtrlOutField;
            }
            set {
                this.recCtrlOutField = value;
            }
        }
        
        public TrnCountLimit_Type TrnCountLimit {
            get {
                return this.trnCountLimitField;
            }
            set {
                this.trnCountLimitField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CardAcctId", typeof(CardAcctId_Type))]
        [System.Xml.Serialization.XmlElementAttribute("DepAcctId", typeof(DepAcctId_Type))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public SelRangeDt_Type SelRangeDt {
            get {
                return this.selRangeDtField;
            }
            set {
                this.selRangeDtField = value;
            }
        }
        
        public Boolean_Type IncDetail {
            get {
                return this.incDetailField;
            }
            set {
                this.incDetailField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncDetailSpecified {
            get {
                return this.incDetailFieldSpecified;
            }
            set {
                this.incDetailFieldSpecified = value;
            }
        }
        
        public string StmtType {
            get {
                return this.stmtTypeField;
            }
            set {
                this.stmtTypeField = value;
            }
        }
        
        public string DeliveryMethod {
            get {
                return this.deliveryMethodField;
            }
            set {
                this.deliveryMethodField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public Fee_Type[] Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DepAcctStmtRec")]
        public DepAcctStmtRec_Type[] DepAcctStmtRec {
            get {
                return this.depAcctStmtRecField;
            }
            set {
                this.depAcctStmtRecField = value;
            }
        }
    }
}
