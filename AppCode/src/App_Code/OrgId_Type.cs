namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OrgId", Namespace="", IsNullable=false)]
    public class OrgId_Type {
        
        private string orgIdTypeField;
        
        private string orgIdNumField;
        
        public string OrgIdType {
            get {
                return this.orgIdTypeField;
            }
            set {
                this.orgIdTypeField = value;
            }
        }
        
        public string OrgIdNum {
            get {
                return this.orgIdNumField;
            }
            set {
                this.orgIdNumField = value;
            }
        }
    }
}
