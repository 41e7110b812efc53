using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("FSPayee", Namespace="", IsNullable=false)]
    public class FSPayee_Type {
        
        private PostAddr_Type postAddrField;
        
        private object itemField;
        
        private string legalNameField;
        
        private OrgId_Type[] orgIdField;
        
        public PostAddr_Type PostAddr {
            get {
                return this.postAddrField;
            }
            set {
                this.postAddrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo", typeof(ContactInfo_Type))]
        [System.Xml.Serialization.XmlElementAttribute("OrgContact", typeof(OrgContact_Type))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string LegalName {
            get {
                return this.legalNameField;
            }
            set {
                this.legalNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("OrgId")]
        public OrgId_Type[] OrgId {
            get {
                return this.orgIdField;
            }
            set {
                this.orgIdField = value;
            }
        }
    }
}
