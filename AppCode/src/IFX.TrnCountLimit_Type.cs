namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("TrnCountLimit", Namespace="", IsNullable=false)]
    public partial class TrnCountLimit_Type {
        
        private LimitPosition_Type limitPositionField;
        
        private long countField;
        
        public LimitPosition_Type LimitPosition {
            get {
                return this.limitPositionField;
            }
            set {
                this.limitPositionField = value;
            }
        }
        
        public long Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
            }
        }
    }
}
