namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("RecCtrlOut", Namespace="", IsNullable=false)]
    public partial class RecCtrlOut_Type {
        
        private long matchedRecField;
        
        private long sentRecField;
        
        private Binary_Type cursorField;
        
        public long MatchedRec {
            get {
                return this.matchedRecField;
            }
            set {
                this.matchedRecField = value;
            }
        }
        
        public long SentRec {
            get {
                return this.sentRecField;
            }
            set {
                this.sentRecField = value;
            }
        }
        
        public Binary_Type Cursor {
            get {
                return this.cursorField;
            }
            set {
                this.cursorField = value;
            }
        }
    }
}
