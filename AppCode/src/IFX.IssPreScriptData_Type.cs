namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("IssPreScriptData", Namespace="", IsNullable=false)]
    public partial class IssPreScriptData_Type {
        
        private byte[] issScriptIdField;
        
        private byte[][] issScriptCmdField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] IssScriptId {
            get {
                return this.issScriptIdField;
            }
            set {
                this.issScriptIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IssScriptCmd", DataType="hexBinary")]
        public byte[][] IssScriptCmd {
            get {
                return this.issScriptCmdField;
            }
            set {
                this.issScriptCmdField = value;
            }
        }
    }
}
