namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("SPRefIdCorrect", Namespace="", IsNullable=false)]
    public class SPRefIdCorrect_Type {
        
        private string sPRefIdField;
        
        private CorrectAction_Type correctActionField;
        
        public string SPRefId {
            get {
                return this.sPRefIdField;
            }
            set {
                this.sPRefIdField = value;
            }
        }
        
        public CorrectAction_Type CorrectAction {
            get {
                return this.correctActionField;
            }
            set {
                this.correctActionField = value;
            }
        }
    }
}
