namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Cursor", Namespace="", IsNullable=false)]
    public partial class Binary_Type {
        
        private string contentTypeField;
        
        private long binLengthField;
        
        private byte[] binDataField;
        
        public string ContentType {
            get {
                return this.contentTypeField;
            }
            set {
                this.contentTypeField = value;
            }
        }
        
        public long BinLength {
            get {
                return this.binLengthField;
            }
            set {
                this.binLengthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] BinData {
            get {
                return this.binDataField;
            }
            set {
                this.binDataField = value;
            }
        }
    }
}
