using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("DfltPmtInfo", Namespace="", IsNullable=false)]
    public class DfltPmtInfo_Type {
        
        private object itemField;
        
        private string categoryField;
        
        private string memoField;
        
        [System.Xml.Serialization.XmlElementAttribute("CardAcctIdFrom", typeof(CardAcctId_Type))]
        [System.Xml.Serialization.XmlElementAttribute("DepAcctIdFrom", typeof(DepAcctId_Type))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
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
    }
}
