using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Status", Namespace="", IsNullable=false)]
    public partial class Status_Type {
        
        private long statusCodeField;
        
        private string serverStatusCodeField;
        
        private Severity_Type severityField;
        
        private string statusDescField;
        
        private AdditionalStatus_Type[] additionalStatusField;
        
        private AsyncRsInfo_Type asyncRsInfoField;
        
        private string idField;
        
        public long StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        public string ServerStatusCode {
            get {
                return this.serverStatusCodeField;
            }
            set {
                this.serverStatusCodeField = value;
            }
        }
        
        public Severity_Type Severity {
            get {
                return this.severityField;
            }
            set {
                this.severityField = value;
            }
        }
        
        public string StatusDesc {
            get {
                return this.statusDescField;
            }
            set {
                this.statusDescField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AdditionalStatus")]
        public AdditionalStatus_Type[] AdditionalStatus {
            get {
                return this.additionalStatusField;
            }
            set {
                this.additionalStatusField = value;
            }
        }
        
        public AsyncRsInfo_Type AsyncRsInfo {
            get {
                return this.asyncRsInfoField;
            }
            set {
                this.asyncRsInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string Id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
    }
}
