namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IssScriptResultData", Namespace="", IsNullable=false)]
    public partial class IssScriptResultData_Type {
        
        private byte[] issScriptResultField;
        
        private byte[] issScriptIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] IssScriptResult {
            get {
                return this.issScriptResultField;
            }
            set {
                this.issScriptResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] IssScriptId {
            get {
                return this.issScriptIdField;
            }
            set {
                this.issScriptIdField = value;
            }
        }
    }
}
