using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("StmtSummAmt", Namespace="", IsNullable=false)]
    public partial class StmtSummAmt_Type {
        
        private string stmtSummTypeField;
        
        private CurrencyAmount_Type curAmtField;
        
        private long countField;
        
        private bool countFieldSpecified;
        
        public string StmtSummType {
            get {
                return this.stmtSummTypeField;
            }
            set {
                this.stmtSummTypeField = value;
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
        
        public long Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CountSpecified {
            get {
                return this.countFieldSpecified;
            }
            set {
                this.countFieldSpecified = value;
            }
        }
    }
}
