using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("XferPayee", Namespace="", IsNullable=false)]
    public class XferPayee_Type {
        
        private DepAcctId_Type depAcctIdToField;
        
        public DepAcctId_Type DepAcctIdTo {
            get {
                return this.depAcctIdToField;
            }
            set {
                this.depAcctIdToField = value;
            }
        }
    }
}
