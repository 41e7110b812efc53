namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IssScriptData", Namespace="", IsNullable=false)]
    public partial class IssScriptData_Type {
        
        private IssPreScriptData_Type[] issPreScriptDataField;
        
        private IssPostScriptData_Type[] issPostScriptDataField;
        
        [System.Xml.Serialization.XmlElementAttribute("IssPreScriptData")]
        public IssPreScriptData_Type[] IssPreScriptData {
            get {
                return this.issPreScriptDataField;
            }
            set {
                this.issPreScriptDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IssPostScriptData")]
        public IssPostScriptData_Type[] IssPostScriptData {
            get {
                return this.issPostScriptDataField;
            }
            set {
                this.issPostScriptDataField = value;
            }
        }
    }
}
