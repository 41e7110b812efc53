using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("PassbkInfo", Namespace="", IsNullable=false)]
    public class PassbkInfo_Type {
        
        private object itemField;
        
        private string nameField;
        
        private string passbkLastItemPrintedField;
        
        private CurrencyAmount_Type passbkLastBalPrintedField;
        
        private long passbkNextLineField;
        
        private bool passbkNextLineFieldSpecified;
        
        private long passbkNextPageField;
        
        private bool passbkNextPageFieldSpecified;
        
        private string passbkFormatField;
        
        private long passbkLinesPerPageField;
        
        private bool passbkLinesPerPageFieldSpecified;
        
        private long passbkPagesPerBookField;
        
        private bool passbkPagesPerBookFieldSpecified;
        
        private string clientChgCodeField;
        
        private BaseEnvr_Type baseEnvrField;
        
        [System.Xml.Serialization.XmlElementAttribute("CardAcctId", typeof(CardAcctId_Type))]
        [System.Xml.Serialization.XmlElementAttribute("DepAcctId", typeof(DepAcctId_Type))]
        [System.Xml.Serialization.XmlElementAttribute("LoanAcctId", typeof(LoanAcctId_Type))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public string PassbkLastItemPrinted {
            get {
                return this.passbkLastItemPrintedField;
            }
            set {
                this.passbkLastItemPrintedField = value;
            }
        }
        
        public CurrencyAmount_Type PassbkLastBalPrinted {
            get {
                return this.passbkLastBalPrintedField;
            }
            set {
                this.passbkLastBalPrintedField = value;
            }
        }
        
        public long PassbkNextLine {
            get {
                return this.passbkNextLineField;
            }
            set {
                this.passbkNextLineField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassbkNextLineSpecified {
            get {
                return this.passbkNextLineFieldSpecified;
            }
            set {
                this.passbkNextLineFieldSpecified = value;
            }
        }
        
        public long PassbkNextPage {
            get {
                return this.passbkNextPageField;
            }
            set {
                this.passbkNextPageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassbkNextPageSpecified {
            get {
                return this.passbkNextPageFieldSpecified;
            }
            set {
                this.passbkNextPageFieldSpecified = value;
            }
        }
        
        public string PassbkFormat {
            get {
                return this.passbkFormatField;
            }
            set {
                this.passbkFormatField = value;
            }
        }
        
        public long PassbkLinesPerPage {
            get {
                return this.passbkLinesPerPageField;
            }
            set {
                this.passbkLinesPerPageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassbkLinesPerPageSpecified {
            get {
                return this.passbkLinesPerPageFieldSpecified;
            }
            set {
                this.passbkLinesPerPageFieldSpecified = value;
            }
        }
        
        public long PassbkPagesPerBook {
            get {
                return this.passbkPagesPerBookField;
            }
            set {
                this.passbkPagesPerBookField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PassbkPagesPerBookSpecified {
            get {
                return this.passbkPagesPerBookFieldSpecified;
            }
            set {
                this.passbkPagesPerBookFieldSpecified = value;
            }
        }
        
        public string ClientChgCode {
            get {
                return this.clientChgCodeField;
            }
            set {
                this.clientChgCodeField = value;
            }
        }
        
        public BaseEnvr_Type BaseEnvr {
            get {
                return this.baseEnvrField;
            }
            set {
                this.baseEnvrField = value;
            }
        }
    }
}
