/*
 * Maps a balance inquiry response XML document onto plain objects that XmlSerializer reads and
 * writes, and the classes hold no logic beyond storing values in backing fields. BalInqRs_Type is
 * the root: it owns a Status_Type, the request and response headers, one account identifier
 * object, and arrays of AcctBal_Type balances whose amounts are held in CurrencyAmount_Type.
 * MsgRqHdr_Type nests EMV chip data, network details and point-of-service details further down the
 * tree. Optional value-typed members are paired with XmlIgnore Specified flags, so a caller
 * filling an object for output must set each flag true or the matching element is left out.
 */
namespace BalInqRs {
    /// <summary>
    /// One balance entry, which BalInqRs_Type holds as repeated AcctBal elements. Every member is a
    /// reference type, so a null member writes no element and an absent element reads back as null.
    /// The dates here are strings, so their text passes through unchanged with no format check,
    /// unlike the DateTime dates in EMVRqData_Type. Serializable allows runtime serialization of
    /// the object graph, and DebuggerStepThrough makes the debugger step over these accessors
    /// instead of into them.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("AcctBal", Namespace="", IsNullable=false)]
    public class AcctBal_Type {
        
        /// <summary>
        /// Free text with no enumeration enforced here, so any string value, including an empty
        /// one, is accepted and written as is.
        /// </summary>
        private string balTypeField;
        
        private CurrencyAmount_Type curAmtField;
        
        private string effDtField;
        
        private string expDtField;
        
        private string descField;
        
        public string BalType {
            get {
                return this.balTypeField;
            }
            set {
                this.balTypeField = value;
            }
        }
        
        /// <summary>
        /// Written as a CurAmt child element. The AmtX root name declared on CurrencyAmount_Type
        /// applies only when that type is serialized as a whole document, never when it appears as
        /// a member.
        /// </summary>
        public CurrencyAmount_Type CurAmt {
            get {
                return this.curAmtField;
            }
            set {
                this.curAmtField = value;
            }
        }
        
        /// <summary>
        /// EffDt and ExpDt are plain strings, so nothing checks that EffDt comes before ExpDt. An
        /// empty string still produces an empty element, while null produces none.
        /// </summary>
        public string EffDt {
            get {
                return this.effDtField;
            }
            set {
                this.effDtField = value;
            }
        }
        
        public string ExpDt {
            get {
                return this.expDtField;
            }
            set {
                this.expDtField = value;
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
    
    /// <summary>
    /// A money amount with optional currency code, rate and conversion rule, reused for balances,
    /// EMV authorised and secondary amounts, and the CVM list thresholds. Serialized on its own,
    /// its root element is named AmtX. As a member, it takes the member's property name, such as
    /// CurAmt, AuthAmt or AmtY. Amt, CurRate and CurConvertRule each pair with a Specified flag
    /// that decides whether the element appears at all.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("AmtX", Namespace="", IsNullable=false)]
    public class CurrencyAmount_Type {
        
        private decimal amtField;
        
        private bool amtFieldSpecified;
        
        private string curCodeField;
        
        private decimal curRateField;
        
        private bool curRateFieldSpecified;
        
        private CurConvertRule_Type curConvertRuleField;
        
        private bool curConvertRuleFieldSpecified;
        
        /// <summary>
        /// Amt is a decimal and defaults to 0. Because it can never be null, AmtSpecified is the
        /// only way to tell a real zero from a missing amount.
        /// </summary>
        public decimal Amt {
            get {
                return this.amtField;
            }
            set {
                this.amtField = value;
            }
        }
        
        /// <summary>
        /// XmlSerializer writes Amt only while this is true, and sets it true when it reads an Amt
        /// element. For example, setting Amt to 125.50m without also setting this flag produces
        /// output with no Amt child, so the amount is silently dropped.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmtSpecified {
            get {
                return this.amtFieldSpecified;
            }
            set {
                this.amtFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A null code writes no CurCode element. Nothing here checks the code's length or that it
        /// matches any list.
        /// </summary>
        public string CurCode {
            get {
                return this.curCodeField;
            }
            set {
                this.curCodeField = value;
            }
        }
        
        /// <summary>
        /// CurRate defaults to 0 and follows the same rule as Amt: it is output only when
        /// CurRateSpecified is true, whatever value it holds.
        /// </summary>
        public decimal CurRate {
            get {
                return this.curRateField;
            }
            set {
                this.curRateField = value;
            }
        }
        
        /// <summary>
        /// On read, this is true only if the incoming element contained a CurRate, so test it
        /// before trusting a CurRate of 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurRateSpecified {
            get {
                return this.curRateFieldSpecified;
            }
            set {
                this.curRateFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Guarded by CurConvertRuleSpecified; a value stored here without setting that flag is not
        /// written.
        /// </summary>
        public CurConvertRule_Type CurConvertRule {
            get {
                return this.curConvertRuleField;
            }
            set {
                this.curConvertRuleField = value;
            }
        }
        
        /// <summary>
        /// Keep this in step with CurConvertRule when copying amounts between objects, or the rule
        /// is lost on the next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CurConvertRuleSpecified {
            get {
                return this.curConvertRuleFieldSpecified;
            }
            set {
                this.curConvertRuleFieldSpecified = value;
            }
        }
    }
    
    /// <summary>
    /// An extra status entry, which Status_Type carries as repeated AdditionalStatus elements.
    /// Unlike the code in Status_Type, StatusCode here is optional and guarded by
    /// StatusCodeSpecified.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("AdditionalStatus", Namespace="", IsNullable=false)]
    public class AdditionalStatus_Type {
        
        private long statusCodeField;
        
        private bool statusCodeFieldSpecified;
        
        private string serverStatusCodeField;
        
        private Severity_Type severityField;
        
        private string statusDescField;
        
        /// <summary>
        /// A long that defaults to 0, so a missing code and an explicit 0 look the same unless
        /// StatusCodeSpecified is checked.
        /// </summary>
        public long StatusCode {
            get {
                return this.statusCodeField;
            }
            set {
                this.statusCodeField = value;
            }
        }
        
        /// <summary>
        /// Set this true together with StatusCode when building output. After a read, it is true
        /// only when the element was present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StatusCodeSpecified {
            get {
                return this.statusCodeFieldSpecified;
            }
            set {
                this.statusCodeFieldSpecified = value;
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

        /// <summary>
        /// Severity has no Specified companion, so no flag in this class suppresses it on output.
        /// </summary>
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
    }
    
    /// <summary>
    /// Two date strings reached through Status_Type.AsyncRsInfo. They are neither parsed nor
    /// compared, so nothing ensures AvailDt falls before ExpDt.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("AsyncRsInfo", Namespace="", IsNullable=false)]
    public class AsyncRsInfo_Type {
        
        private string availDtField;
        
        private string expDtField;
        
        public string AvailDt {
            get {
                return this.availDtField;
            }
            set {
                this.availDtField = value;
            }
        }
        
        public string ExpDt {
            get {
                return this.expDtField;
            }
            set {
                this.expDtField = value;
            }
        }
    }
    
    /// <summary>
    /// The root object. A serializer built for this type reads and writes a BalInqRs document
    /// element in no namespace. Members appear as child elements following the declaration order of
    /// the properties, so moving a property changes the element order in the output, which a
    /// schema-validating reader may reject.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("BalInqRs", Namespace="", IsNullable=false)]
    public class BalInqRs_Type {
        
        private Status_Type statusField;
        
        private string rqUIDField;
        
        private MsgRqHdr_Type msgRqHdrField;
        
        private MsgRsHdr_Type msgRsHdrField;
        
        private string asyncRqUIDField;
        
        private CustId_Type custIdField;
        
        private object itemField;
        
        private Boolean_Type incExtBalField;
        
        private bool incExtBalFieldSpecified;
        
        private string deliveryMethodField;
        
        private AcctBal_Type[] acctBalField;
        
        private ExtAcctBal_Type[] extAcctBalField;
        
        private string mktgInfoField;
        
        /// <summary>
        /// A null Status writes no Status element. Readers of an incoming document should check for
        /// null before reading StatusCode.
        /// </summary>
        public Status_Type Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <summary>
        /// An opaque string identifier, copied as is in both directions with no format check.
        /// </summary>
        public string RqUID {
            get {
                return this.rqUIDField;
            }
            set {
                this.rqUIDField = value;
            }
        }
        
        /// <summary>
        /// The response carries both a request header and a response header. Both are optional
        /// references, and either may be null after a read.
        /// </summary>
        public MsgRqHdr_Type MsgRqHdr {
            get {
                return this.msgRqHdrField;
            }
            set {
                this.msgRqHdrField = value;
            }
        }
        
        public MsgRsHdr_Type MsgRsHdr {
            get {
                return this.msgRsHdrField;
            }
            set {
                this.msgRsHdrField = value;
            }
        }
        
        public string AsyncRqUID {
            get {
                return this.asyncRqUIDField;
            }
            set {
                this.asyncRqUIDField = value;
            }
        }
        
        /// <summary>
        /// Null leaves the CustId element out entirely.
        /// </summary>
        public CustId_Type CustId {
            get {
                return this.custIdField;
            }
            set {
                this.custIdField = value;
            }
        }
        
        /// <summary>
        /// Holds one account identifier, and its runtime type picks the element name: a
        /// CardAcctId_Type is written as CardAcctId, a DepAcctId_Type as DepAcctId, and a
        /// LoanAcctId_Type as LoanAcctId. On reading, the element name decides which of the three
        /// types is created, so callers must type-test the result. Storing any other type makes
        /// serialization fail, and null writes no element.
        /// </summary>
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
        
        /// <summary>
        /// Only written when IncExtBalSpecified is true, so assigning a value here alone has no
        /// effect on output.
        /// </summary>
        public Boolean_Type IncExtBal {
            get {
                return this.incExtBalField;
            }
            set {
                this.incExtBalField = value;
            }
        }
        
        /// <summary>
        /// After a read, this is false when IncExtBal was absent. IncExtBal then holds its type's
        /// default, which must not be taken as a received value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IncExtBalSpecified {
            get {
                return this.incExtBalFieldSpecified;
            }
            set {
                this.incExtBalFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Free text with no validation. Null omits the element.
        /// </summary>
        public string DeliveryMethod {
            get {
                return this.deliveryMethodField;
            }
            set {
                this.deliveryMethodField = value;
            }
        }
        
        /// <summary>
        /// Unwrapped: each array entry becomes a sibling AcctBal element directly inside BalInqRs
        /// with no wrapper, so three entries give three consecutive AcctBal elements. The array is
        /// null until assigned or filled by a read, so test for null before looping.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AcctBal")]
        public AcctBal_Type[] AcctBal {
            get {
                return this.acctBalField;
            }
            set {
                this.acctBalField = value;
            }
        }
        
        /// <summary>
        /// The same unwrapped pattern as AcctBal. These entries follow the AcctBal entries in the
        /// output, and a null or empty array writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ExtAcctBal")]
        public ExtAcctBal_Type[] ExtAcctBal {
            get {
                return this.extAcctBalField;
            }
            set {
                this.extAcctBalField = value;
            }
        }
        
        public string MktgInfo {
            get {
                return this.mktgInfoField;
            }
            set {
                this.mktgInfoField = value;
            }
        }
    }
    
    /// <summary>
    /// The outcome of the inquiry. StatusCode is a long with no Specified flag, so it is always
    /// written, as 0 when never set, which makes an unset code indistinguishable from an explicit
    /// zero. The optional details sit in AdditionalStatus and AsyncRsInfo.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("Status", Namespace="", IsNullable=false)]
    public class Status_Type {
        
        private long statusCodeField;
        
        private string serverStatusCodeField;
        
        private Severity_Type severityField;
        
        private string statusDescField;
        
        private AdditionalStatus_Type[] additionalStatusField;
        
        private AsyncRsInfo_Type asyncRsInfoField;
        
        private string idField;
        
        /// <summary>
        /// Always present in output, unlike AdditionalStatus_Type.StatusCode, because there is no
        /// flag to suppress it.
        /// </summary>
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
        
        /// <summary>
        /// Repeated AdditionalStatus elements without a wrapper, kept in array order. A null array
        /// writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("AdditionalStatus")]
        public AdditionalStatus_Type[] AdditionalStatus {
            get {
                return this.additionalStatusField;
            }
            set {
                this.additionalStatusField = value;
            }
        }
        
        /// <summary>
        /// Null unless the caller assigns it or the incoming Status element contains an AsyncRsInfo
        /// child.
        /// </summary>
        public AsyncRsInfo_Type AsyncRsInfo {
            get {
                return this.asyncRsInfoField;
            }
            set {
                this.asyncRsInfoField = value;
            }
        }
        
        /// <summary>
        /// Written as an Id attribute on the Status element rather than as a child element. Its
        /// type is xs:ID, whose values must be unique within one document under XML Schema rules.
        /// Null leaves the attribute out.
        /// </summary>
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
    
    
    /// <summary>
    /// Groups the header data that describe where a request came from: EMV chip data, network
    /// transaction info, a terminal sequence identifier, point-of-service data and a message
    /// authentication code. Every member is a reference, and any of them may be null.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("MsgRqHdr", Namespace="", IsNullable=false)]
    public class MsgRqHdr_Type {
        
        private EMVRqData_Type eMVRqDataField;
        
        private NetworkTrnInfo_Type networkTrnInfoField;
        
        private string clientTerminalSeqIdField;
        
        private PointOfServiceData_Type pointOfServiceDataField;
        
        private MsgAuthCode_Type msgAuthCodeField;
        
        /// <summary>
        /// Only present for chip transactions that supplied EMV data. Otherwise it is null and no
        /// EMVRqData element is written.
        /// </summary>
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
        
        /// <summary>
        /// Kept as a string, so leading zeros survive a round trip: "0042" is written and read back
        /// as "0042", not 42.
        /// </summary>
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
    
    /// <summary>
    /// Chip card data. Most members are byte arrays marked hexBinary, so each byte is written as
    /// two hex digits and read back from hex text: the bytes 0x0A and 0xFF become the text 0AFF.
    /// Text that is not valid hex cannot be read back into these arrays. Dates use the xs:date
    /// type, and three action-code elements share the single Item member through a choice
    /// identifier.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("EMVRqData", Namespace="", IsNullable=false)]
    public class EMVRqData_Type {
        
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
        
        /// <summary>
        /// A null array writes no element, while an empty array writes an empty element, so the two
        /// states stay distinct in the output.
        /// </summary>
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
        
        /// <summary>
        /// AuthAmt and SecAmt reuse CurrencyAmount_Type, so each still needs its own AmtSpecified
        /// set to carry a figure.
        /// </summary>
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
        
        /// <summary>
        /// A string with no length or content check. Whatever is stored is written verbatim.
        /// </summary>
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
        
        /// <summary>
        /// This code is separate from AuthAmt.CurCode, and nothing here keeps the two in agreement.
        /// </summary>
        public string CurCode {
            get {
                return this.curCodeField;
            }
            set {
                this.curCodeField = value;
            }
        }
        
        /// <summary>
        /// DataType date writes only the calendar date in yyyy-MM-dd form and drops the time of
        /// day. A value read back therefore has a time of midnight.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TrnDt {
            get {
                return this.trnDtField;
            }
            set {
                this.trnDtField = value;
            }
        }
        
        /// <summary>
        /// TrnDt defaults to DateTime.MinValue. If this flag is set without assigning TrnDt, the
        /// output carries 0001-01-01 rather than omitting the date.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TrnDtSpecified {
            get {
                return this.trnDtFieldSpecified;
            }
            set {
                this.trnDtFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// A string, not an enumeration, so no value is rejected here.
        /// </summary>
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
        
        /// <summary>
        /// Repeated IssScriptResultData elements without a wrapper. Each entry carries its own
        /// result and identifier.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IssScriptResultData")]
        public IssScriptResultData_Type[] IssScriptResultData {
            get {
                return this.issScriptResultDataField;
            }
            set {
                this.issScriptResultDataField = value;
            }
        }
        
        /// <summary>
        /// Same date-only rule as TrnDt: any time of day is lost on output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AppEffDt {
            get {
                return this.appEffDtField;
            }
            set {
                this.appEffDtField = value;
            }
        }
        
        /// <summary>
        /// Must be true for AppEffDt to be written. It is set true on read when the element was
        /// present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AppEffDtSpecified {
            get {
                return this.appEffDtFieldSpecified;
            }
            set {
                this.appEffDtFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Same date-only rule as TrnDt, guarded by AppExpDtSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime AppExpDt {
            get {
                return this.appExpDtField;
            }
            set {
                this.appExpDtField = value;
            }
        }
        
        /// <summary>
        /// Leave this false to omit the expiry date entirely. A false flag suppresses output even
        /// when AppExpDt holds a real date.
        /// </summary>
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
        
        /// <summary>
        /// Carries at most one of the three action-code elements. Because all three alternatives
        /// are byte arrays, the type alone cannot pick the element name, so ItemElementName decides
        /// which name is written. On reading, whichever of the three names is found sets that enum,
        /// and the bytes land here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("IssActionCodeDefault", typeof(byte[]), DataType="hexBinary")]
        [System.Xml.Serialization.XmlElementAttribute("IssActionCodeDenial", typeof(byte[]), DataType="hexBinary")]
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
        
        /// <summary>
        /// Must be set together with Item. A stale value writes the bytes under the wrong element
        /// name, and the serializer does not detect the mismatch.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType ItemElementName {
            get {
                return this.itemElementNameField;
            }
            set {
                this.itemElementNameField = value;
            }
        }
        
        /// <summary>
        /// CDOL1, CDOL2, TDOL and PDOL are hexBinary byte arrays like the others. Null omits each
        /// one.
        /// </summary>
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
        
        /// <summary>
        /// Unlike most EMV members, this is a string rather than hexBinary, so its text is copied
        /// without hex conversion.
        /// </summary>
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
        
        /// <summary>
        /// Null writes no CVMList element. Its threshold amounts and rules are described on
        /// CVMList_Type.
        /// </summary>
        public CVMList_Type CVMList {
            get {
                return this.cVMListField;
            }
            set {
                this.cVMListField = value;
            }
        }
    }
    
    /// <summary>
    /// A pair of hexBinary byte arrays for one script result, repeated inside EMVRqData_Type
    /// through IssScriptResultData.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("IssScriptResultData", Namespace="", IsNullable=false)]
    public class IssScriptResultData_Type {
        
        private byte[] issScriptResultField;
        
        private byte[] issScriptIdField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] IssScriptResult {
            get {
                return this.issScriptResultField;
            }
            set {
                this.issScriptResultField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="hexBinary")]
        public byte[] IssScriptId {
            get {
                return this.issScriptIdField;
            }
            set {
                this.issScriptIdField = value;
            }
        }
    }
    
    /// <summary>
    /// Two CurrencyAmount_Type thresholds and a list of rules. Each threshold follows the Specified
    /// rules of CurrencyAmount_Type, so AmtX.Amt is only written when AmtX.AmtSpecified is true.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("CVMList", Namespace="", IsNullable=false)]
    public class CVMList_Type {
        
        private CurrencyAmount_Type amtXField;
        
        private CurrencyAmount_Type amtYField;
        
        private byte[][] cVMRuleField;
        
        /// <summary>
        /// Written as an AmtX child element here. This is the same name CurrencyAmount_Type uses as
        /// its own root.
        /// </summary>
        public CurrencyAmount_Type AmtX {
            get {
                return this.amtXField;
            }
            set {
                this.amtXField = value;
            }
        }
        
        public CurrencyAmount_Type AmtY {
            get {
                return this.amtYField;
            }
            set {
                this.amtYField = value;
            }
        }
        
        /// <summary>
        /// A jagged array: each inner byte array becomes one CVMRule element of hex text, with no
        /// wrapper. For example, the two entries {0x01,0x02} and {0x03,0x04} are written as two
        /// CVMRule elements holding 0102 and 0304, in array order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CVMRule", DataType="hexBinary")]
        public byte[][] CVMRule {
            get {
                return this.cVMRuleField;
            }
            set {
                this.cVMRuleField = value;
            }
        }
    }
    
    /// <summary>
    /// Network routing details for the request: the network owner, originator, terminal, address
    /// and bank identifiers, all optional. Only OriginatorType is a value type, so it alone carries
    /// a Specified flag.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("NetworkTrnInfo", Namespace="", IsNullable=false)]
    public class NetworkTrnInfo_Type {
        
        private string networkOwnerField;
        
        private string originatorNameField;
        
        private long originatorTypeField;
        
        private bool originatorTypeFieldSpecified;
        
        private string terminalIdField;
        
        private string terminalTypeField;
        
        private PostAddr_Type postAddrField;
        
        private string descField;
        
        private string nameField;
        
        private string bankIdTypeField;
        
        private string bankIdField;
        
        private string networkRefIdField;
        
        public string NetworkOwner {
            get {
                return this.networkOwnerField;
            }
            set {
                this.networkOwnerField = value;
            }
        }
        
        public string OriginatorName {
            get {
                return this.originatorNameField;
            }
            set {
                this.originatorNameField = value;
            }
        }
        
        /// <summary>
        /// A long that defaults to 0. Without OriginatorTypeSpecified set, even a nonzero value is
        /// not written.
        /// </summary>
        public long OriginatorType {
            get {
                return this.originatorTypeField;
            }
            set {
                this.originatorTypeField = value;
            }
        }
        
        /// <summary>
        /// Check this after a read to tell a received OriginatorType from the default 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OriginatorTypeSpecified {
            get {
                return this.originatorTypeFieldSpecified;
            }
            set {
                this.originatorTypeFieldSpecified = value;
            }
        }
        
        public string TerminalId {
            get {
                return this.terminalIdField;
            }
            set {
                this.terminalIdField = value;
            }
        }
        
        public string TerminalType {
            get {
                return this.terminalTypeField;
            }
            set {
                this.terminalTypeField = value;
            }
        }
        
        /// <summary>
        /// A nested address. Null omits the whole PostAddr element.
        /// </summary>
        public PostAddr_Type PostAddr {
            get {
                return this.postAddrField;
            }
            set {
                this.postAddrField = value;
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
        
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <summary>
        /// BankIdType and BankId are independent strings, and nothing here requires one to be
        /// present when the other is.
        /// </summary>
        public string BankIdType {
            get {
                return this.bankIdTypeField;
            }
            set {
                this.bankIdTypeField = value;
            }
        }
        
        public string BankId {
            get {
                return this.bankIdField;
            }
            set {
                this.bankIdField = value;
            }
        }
        
        public string NetworkRefId {
            get {
                return this.networkRefIdField;
            }
            set {
                this.networkRefIdField = value;
            }
        }
    }
    
    /// <summary>
    /// A postal address made entirely of optional strings, so any subset may be present. Null
    /// members write no element, and absent ones read back as null. StartDt and EndDt are unparsed
    /// strings, so no date order is checked.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("PostAddr", Namespace="", IsNullable=false)]
    public class PostAddr_Type {
        
        private string addr1Field;
        
        private string addr2Field;
        
        private string addr3Field;

        private string addr4Field;

        private string cityField;

        private string stateProvField;

        private string postalCodeField;

        private string countryField;

        private string addrTypeField;

        private string startDtField;

        private string endDtField;
        
        public string Addr1 {
            get {
                return this.addr1Field;
            }
            set {
                this.addr1Field = value;
            }
        }
        
        public string Addr2 {
            get {
                return this.addr2Field;
            }
            set {
                this.addr2Field = value;
            }
        }
        
        public string Addr3 {
            get {
                return this.addr3Field;
            }
            set {
                this.addr3Field = value;
            }
        }
        
        public string Addr4 {
            get {
                return this.addr4Field;
            }
            set {
                this.addr4Field = value;
            }
        }
        
        public string City {
            get {
                return this.cityField;
            }
            set {
                this.cityField = value;
            }
        }
        
        public string StateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
            }
        }
        
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        public string Country {
            get {
                return this.countryField;
            }
            set {
                this.countryField = value;
            }
        }
        
        public string AddrType {
            get {
                return this.addrTypeField;
            }
            set {
                this.addrTypeField = value;
            }
        }
        
        public string StartDt {
            get {
                return this.startDtField;
            }
            set {
                this.startDtField = value;
            }
        }
        
        public string EndDt {
            get {
                return this.endDtField;
            }
            set {
                this.endDtField = value;
            }
        }
    }
    
    /// <summary>
    /// Describes the point of service: an environment string, nested capability, security, agent
    /// and identification data, a location and a session identifier. Every member is a reference,
    /// and each may be null independently.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("PointOfServiceData", Namespace="", IsNullable=false)]
    public class PointOfServiceData_Type {
        
        private string environmentField;
        
        private POSCapabilities_Type pOSCapabilitiesField;
        
        private POSSecurity_Type pOSSecurityField;
        
        private POSAgent_Type pOSAgentField;
        
        private IdentCharacterData_Type identCharacterDataField;
        
        private string pOSLocationField;
        
        private string postingSessionIdField;
        
        public string Environment {
            get {
                return this.environmentField;
            }
            set {
                this.environmentField = value;
            }
        }
        
        /// <summary>
        /// Null omits POSCapabilities. When it is present, its own Specified flags still govern its
        /// value-typed members.
        /// </summary>
        public POSCapabilities_Type POSCapabilities {
            get {
                return this.pOSCapabilitiesField;
            }
            set {
                this.pOSCapabilitiesField = value;
            }
        }
        
        public POSSecurity_Type POSSecurity {
            get {
                return this.pOSSecurityField;
            }
            set {
                this.pOSSecurityField = value;
            }
        }
        
        public POSAgent_Type POSAgent {
            get {
                return this.pOSAgentField;
            }
            set {
                this.pOSAgentField = value;
            }
        }
        
        public IdentCharacterData_Type IdentCharacterData {
            get {
                return this.identCharacterDataField;
            }
            set {
                this.identCharacterDataField = value;
            }
        }
        
        public string POSLocation {
            get {
                return this.pOSLocationField;
            }
            set {
                this.pOSLocationField = value;
            }
        }
        
        public string PostingSessionId {
            get {
                return this.postingSessionIdField;
            }
            set {
                this.postingSessionIdField = value;
            }
        }
    }
    
    /// <summary>
    /// Terminal capabilities. The two Boolean_Type members pair with Specified flags. The four
    /// string arrays are written as repeated, unwrapped elements in array order, and a null array
    /// writes none.
    /// </summary>
    [System.Serializable, System.Diagnostics.DebuggerStepThrough, System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42"), System.ComponentModel.DesignerCategoryAttribute("code"), System.Xml.Serialization.XmlRootAttribute("POSCapabilities", Namespace="", IsNullable=false)]
    public class POSCapabilities_Type {
        
        private Boolean_Type pOSAttendedField;
        
        private bool pOSAttendedFieldSpecified;
        
        private string[] pOSOperationField;
        
        private string[] pOSEntryCapabilityField;
        
        private Boolean_Type pOSCaptureCapabilityField;
        
        private bool pOSCaptureCapabilityFieldSpecified;
        
        private string[] pOSVerifyCapabilityField;
        
        private string[] pOSOutCapabilitiesField;
        
        /// <summary>
        /// Written only when POSAttendedSpecified is true.
        /// </summary>
        public Boolean_Type POSAttended {
            get {
                return this.pOSAttendedField;
            }
            set {
                this.pOSAttendedField = value;
            }
        }
        
        /// <summary>
        /// False after a read when the POSAttended element was absent. POSAttended then holds its
        /// type's default.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool POSAttendedSpecified {
            get {
                return this.pOSAttendedFieldSpecified;
            }
            set {
                this.pOSAttendedFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Each string becomes its own POSOperation element. For example, an array of two strings
        /// gives two consecutive POSOperation elements, and reading collects them back in document
        /// order.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("POSOperation")]
        public string[] POSOperation {
            get {
                return this.pOSOperationField;
            }
            set {
                this.pOSOperationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("POSEntryCapability")]
        public string[] POSEntryCapability {
            get {
                return this.pOSEntryCapabilityField;
            }
            set {
                this.pOSEntryCapabilityField = value;
            }
        }
        
        /// <summary>
        /// Follows the same rule as POSAttended: no output unless POSCaptureCapabilitySpecified is
        /// true.
        /// </summary>
        public Boolean_Type POSCaptureCapability {
            get {
                return this.pOSCaptureCapabilityField;
            }
            set {
                this.pOSCaptureCapabilityField = value;
            }
        }
        
        /// <summary>
        /// Set this true alongside POSCaptureCapability when building output, or the value is
        /// dropped.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool POSCaptureCapabilitySpecified {
            get {
                return this.pOSCaptureCapabilityFieldSpecified;
            }
            set {
                this.pOSCaptureCapabilityFieldSpecified = value;
            }
        }
        
        /// <summary>
        /// Repeated POSVerifyCapability elements, with the same unwrapped pattern as POSOperation.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("POSVerifyCapability")]
        public string[] POSVerifyCapability {
            get {
                return this.pOSVerifyCapabilityField;
            }
            set {
                this.pOSVerifyCapabilityField = value;
            }
        }
        
        /// <summary>
        /// Repeated POSOutCapabilities elements. The property and element name are plural even
        /// though each element holds one string.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("POSOutCapabilities")]
        public string[] POSOutCapabilities {
            get {
                return this.pOSOutCapabilitiesField;
            }
            set {
                this.pOSOutCapabilitiesField = value;
            }
        }
    }
}
