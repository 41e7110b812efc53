namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("MsgRqHdr", Namespace="", IsNullable=false)]
    public partial class MsgRqHdr_Type {
        
        private EMVRqData_Type eMVRqDataField;
        
        private NetworkTrnInfo_Type networkTrnInfoField;
        
        private string clientTerminalSeqIdField;
        
        private PointOfServiceData_Type pointOfServiceDataField;
        
        private MsgAuthCode_Type msgAuthCodeField;
        
        public EMVRqData_Type EMVRqData {
            get {
                return this.eMVRqDataField;
            }
            set {
                this.eMVRqDataField = value;
            }
        }
        
        public NetworkTrnInfo_Type NetworkTrnInfo {
            get {
                return this.networkTrnInfoField;
            }
            set {
                this.networkTrnInfoField = value;
            }
        }
        
        public string ClientTerminalSeqId {
            get {
                return this.clientTerminalSeqIdField;
            }
            set {
                this.clientTerminalSeqIdField = value;
            }
        }
        
        public PointOfServiceData_Type PointOfServiceData {
            get {
                return this.pointOfServiceDataField;
            }
            set {
                this.pointOfServiceDataField = value;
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
