namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MsgRsHdr", Namespace="", IsNullable=false)]
    public partial class MsgRsHdr_Type {
        
        private EMVRsData_Type eMVRsDataField;
        
        private string serverTerminalSeqIdField;
        
        private MsgAuthCode_Type msgAuthCodeField;
        
        public EMVRsData_Type EMVRsData {
            get {
                return this.eMVRsDataField;
            }
            set {
                this.eMVRsDataField = value;
            }
        }
        
        public string ServerTerminalSeqId {
            get {
                return this.serverTerminalSeqIdField;
            }
            set {
                this.serverTerminalSeqIdField = value;
            }
        }
        
        public MsgAuthCode_Type MsgAuthCode {
            get {
                return this.msgAuthCodeField;
            }
            set {
                this.msgAuthCodeField = value;
            }
        }
    }
}
