using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("Discount", Namespace="", IsNullable=false)]
    public class Discount_Type {
        
        private object itemField;
        
        private string effDtField;
        
        private string descField;
        
        [System.Xml.Serialization.XmlElementAttribute("CurAmt", typeof(CurrencyAmount_Type))]
        [System.Xml.Serialization.XmlElementAttribute("Rate", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public string EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
            }
        }
        
        public string Desc {
            get {
                return this.descField;
            }
            set {
                this.descField = value;
            }
        }
    }
}
