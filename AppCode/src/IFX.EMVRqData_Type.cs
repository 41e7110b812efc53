using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("EMVRqData", Namespace="", IsNullable=false)]
    public partial class EMVRqData_Type {
        
        private byte[] eMVRqRawDataField;
        
        private byte[] appIdField;
        
        private byte[] trk2EquivDataField;
        
        private byte[] appPanField;
        
        private byte[] appPanSeqField;
        
        private byte[] cryptoInfoDataField;
        
        private byte[] authRqCryptoField;
        
        private byte[] issAppDataField;
        
        private byte[] appICProfField;
        
        private byte[] appTrnCounterField;
        
        private CurrencyAmount_Type authAmtField;
        
        private CurrencyAmount_Type secAmtField;
        
        private string terminalCountryCodeField;
        
        private byte[] terminalVrfyRsltField;
        
        private string curCodeField;
        
        private System.DateTime trnDtField;
        
        private bool trnDtFieldSpecified;
        
        private string eMVTrnTypeField;
        
        private byte[] unpredictNumField;
        
        private byte[] terminalCapsField;
        
        private byte[] cVMRsltsField;
        
        private byte[] trnStatInfoField;
        
        private byte[] appVersionNumField;
        
        private IssScriptResultData_Type[] issScriptResultDataField;
        
        private System.DateTime appEffDtField;
        
        private bool appEffDtFieldSpecified;
        
        private System.DateTime appExpDtField;
        
        private bool appExpDtFieldSpecified;
        
        private string issCountryCodeField;
        
        private byte[] itemField;
        
        private ItemChoiceType itemElementNameField;
        
        private byte[] cDOL1Field;
        
        private byte[] cDOL2Field;
        
        private byte[] tDOLField;
        
        private byte[] tCHashField;
        
        private byte[] pDOLField;
        
        private string trnSeqCntrField;
        
        private byte[] issDiscDataField;
        
        private string trnCategoryField;
        
        private CVMList_Type cVMListField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] EMVRqRawData {
            get {
                return this.eMVRqRawDataField;
            }
            set {
                this.eMVRqRawDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] AppId {
            get {
                return this.appIdField;
            }
            set {
                this.appIdField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] Trk2EquivData {
            get {
                return this.trk2EquivDataField;
            }
            set {
                this.trk2EquivDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] AppPan {
            get {
                return this.appPanField;
            }
            set {
                this.appPanField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] AppPanSeq {
            get {
                return this.appPanSeqField;
            }
            set {
                this.appPanSeqField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] CryptoInfoData {
            get {
                return this.cryptoInfoDataField;
            }
            set {
                this.cryptoInfoDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] AuthRqCrypto {
            get {
                return this.authRqCryptoField;
            }
            set {
                this.authRqCryptoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] IssAppData {
            get {
                return this.issAppDataField;
            }
            set {
                this.issAppDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] AppICProf {
            get {
                return this.appICProfField;
            }
            set {
                this.appICProfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] AppTrnCounter {
            get {
                return this.appTrnCounterField;
            }
            set {
                this.appTrnCounterField = value;
            }
        }
        
        public CurrencyAmount_Type AuthAmt {
            get {
                return this.authAmtField;
            }
            set {
                this.authAmtField = value;
            }
        }
        
        public CurrencyAmount_Type SecAmt {
            get {
                return this.secAmtField;
            }
            set {
                this.secAmtField = value;
            }
        }
        
        public string TerminalCountryCode {
            get {
                return this.terminalCountryCodeField;
            }
            set {
                this.terminalCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] TerminalVrfyRslt {
            get {
                return this.terminalVrfyRsltField;
            }
            set {
                this.terminalVrfyRsltField = value;
            }
        }
        
        public string CurCode {
            get {
                return this.curCodeField;
            }
            set {
                this.curCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TrnDt {
            get {
                return this.trnDtField;
            }
            set {
                this.trnDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrnDtSpecified {
            get {
                return this.trnDtFieldSpecified;
            }
            set {
                this.trnDtFieldSpecified = value;
            }
        }
        
        public string EMVTrnType {
            get {
                return this.eMVTrnTypeField;
            }
            set {
                this.eMVTrnTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] UnpredictNum {
            get {
                return this.unpredictNumField;
            }
            set {
                this.unpredictNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] TerminalCaps {
            get {
                return this.terminalCapsField;
            }
            set {
                this.terminalCapsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] CVMRslts {
            get {
                return this.cVMRsltsField;
            }
            set {
                this.cVMRsltsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] TrnStatInfo {
            get {
                return this.trnStatInfoField;
            }
            set {
                this.trnStatInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] AppVersionNum {
            get {
                return this.appVersionNumField;
            }
            set {
                this.appVersionNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IssScriptResultData")]
        public IssScriptResultData_Type[] IssScriptResultData {
            get {
                return this.issScriptResultDataField;
            }
            set {
                this.issScriptResultDataField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AppEffDt {
            get {
                return this.appEffDtField;
            }
            set {
                this.appEffDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppEffDtSpecified {
            get {
                return this.appEffDtFieldSpecified;
            }
            set {
                this.appEffDtFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AppExpDt {
            get {
                return this.appExpDtField;
            }
            set {
                this.appExpDtField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppExpDtSpecified {
            get {
                return this.appExpDtFieldSpecified;
            }
            set {
                this.appExpDtFieldSpecified = value;
            }
        }
        
        public string IssCountryCode {
            get {
                return this.issCountryCodeField;
            }
            set {
                this.issCountryCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("IssActionCodeDenial", typeof(byte[]), DataType="hexBinary")]
        [System.Xml.Serialization.XmlElementAttribute("IssActionCodeDefault", typeof(byte[]), DataType="hexBinary")]
        [System.Xml.Serialization.XmlElementAttribute("IssActionCodeOnline", typeof(byte[]), DataType="hexBinary")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public byte[] Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] CDOL1 {
            get {
                return this.cDOL1Field;
            }
            set {
                this.cDOL1Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] CDOL2 {
            get {
                return this.cDOL2Field;
            }
            set {
                this.cDOL2Field = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] TDOL {
            get {
                return this.tDOLField;
            }
            set {
                this.tDOLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] TCHash {
            get {
                return this.tCHashField;
            }
            set {
                this.tCHashField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] PDOL {
            get {
                return this.pDOLField;
            }
            set {
                this.pDOLField = value;
            }
        }
        
        public string TrnSeqCntr {
            get {
                return this.trnSeqCntrField;
            }
            set {
                this.trnSeqCntrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] IssDiscData {
            get {
                return this.issDiscDataField;
            }
            set {
                this.issDiscDataField = value;
            }
        }
        
        public string TrnCategory {
            get {
                return this.trnCategoryField;
            }
            set {
                this.trnCategoryField = value;
            }
        }
        
        public CVMList_Type CVMList {
            get {
                return this.cVMListField;
            }
            set {
                this.cVMListField = value;
            }
        }
    }
}
