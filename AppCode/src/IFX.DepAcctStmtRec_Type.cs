using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DepAcctStmtRec", Namespace="", IsNullable=false)]
    public partial class DepAcctStmtRec_Type {
        
        private string sPRefIdField;
        
        private DepAcctId_Type depAcctIdField;
        
        private string depAcctStmtIdField;
        
        private string effDtField;
        
        private string nextDtField;
        
        private AcctBal_Type[] acctBalField;
        
        private StmtSummAmt_Type[] stmtSummAmtField;
        
        private string startDtField;
        
        private string endDtField;
        
        private string mktgInfoField;
        
        private string uRLField;
        
        private DepAcctTrnRec_Type[] depAcctTrnRecField;
        
        public string SPRefId {
            get {
                return this.sPRefIdField;
            }
            set {
                this.sPRefIdField = value;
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
        
        public string DepAcctStmtId {
            get {
                return this.depAcctStmtIdField;
            }
            set {
                this.depAcctStmtIdField = value;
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
        
        public string NextDt {
            get {
                return this.nextDtField;
            }
            set {
                this.nextDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AcctBal")]
        public AcctBal_Type[] AcctBal {
            get {
                return this.acctBalField;
            }
            set {
                this.acctBalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("StmtSummAmt")]
        public StmtSummAmt_Type[] StmtSummAmt {
            get {
                return this.stmtSummAmtField;
            }
            set {
                this.stmtSummAmtField = value;
            }
        }
        
        public string StartDt {
            get {
                return this.startDtField;
            }
            set {
                this.startDtField = value;
            }
        }
        
        public string EndDt {
            get {
                return this.endDtField;
            }
            set {
                this.endDtField = value;
            }
        }
        
        public string MktgInfo {
            get {
                return this.mktgInfoField;
            }
            set {
                this.mktgInfoField = value;
            }
        }
        
        public string URL {
            get {
                return this.uRLField;
            }
            set {
                this.uRLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("DepAcctTrnRec")]
        public DepAcctTrnRec_Type[] DepAcctTrnRec {
            get {
                return this.depAcctTrnRecField;
            }
            set {
                this.depAcctTrnRecField = value;
            }
        }
    }
}
