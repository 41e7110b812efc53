namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MsgAuthCode", Namespace="", IsNullable=false)]
    public partial class MsgAuthCode_Type {
        
        private byte[] macValueField;
        
        private byte[] macVariantField;
        
        private string secObjIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] MacValue {
            get {
                return this.macValueField;
            }
            set {
                this.macValueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] MacVariant {
            get {
                return this.macVariantField;
            }
            set {
                this.macVariantField = value;
            }
        }
        
        public string SecObjId {
            get {
                return this.secObjIdField;
            }
            set {
                this.secObjIdField = value;
            }
        }
    }
}
