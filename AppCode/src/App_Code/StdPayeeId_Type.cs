namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("StdPayeeId", Namespace="", IsNullable=false)]
    public class StdPayeeId_Type {
        
        private string sPNameField;
        
        private string billerNumField;
        
        public string SPName {
            get {
                return this.sPNameField;
            }
            set {
                this.sPNameField = value;
            }
        }
        
        public string BillerNum {
            get {
                return this.billerNumField;
            }
            set {
                this.billerNumField = value;
            }
        }
    }
}
