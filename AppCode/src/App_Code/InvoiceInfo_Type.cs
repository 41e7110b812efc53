using BalInqRs;

namespace IFX {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("InvoiceInfo", Namespace="", IsNullable=false)]
    public class InvoiceInfo_Type {
        
        private string invoiceTypeField;
        
        private string invoiceNumField;
        
        private RefInfo_Type[] refInfoField;
        
        private CurrencyAmount_Type totalCurAmtField;
        
        private CurrencyAmount_Type paidCurAmtField;
        
        private string effDtField;
        
        private string descField;
        
        private string invoiceVouchNumField;
        
        private Fee_Type[] feeField;
        
        private CurrencyAmount_Type invoicePremiumField;
        
        private Discount_Type discountField;
        
        private TaxInfo_Type taxInfoField;
        
        private InvoiceAdj_Type invoiceAdjField;
        
        private InvoiceLineItem_Type[] invoiceLineItemField;
        
        public string InvoiceType {
            get {
                return this.invoiceTypeField;
            }
            set {
                this.invoiceTypeField = value;
            }
        }
        
        public string InvoiceNum {
            get {
                return this.invoiceNumField;
            }
            set {
                this.invoiceNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RefInfo")]
        public RefInfo_Type[] RefInfo {
            get {
                return this.refInfoField;
            }
            set {
                this.refInfoField = value;
            }
        }
        
        public CurrencyAmount_Type TotalCurAmt {
            get {
                return this.totalCurAmtField;
            }
            set {
                this.totalCurAmtField = value;
            }
        }
        
        public CurrencyAmount_Type PaidCurAmt {
            get {
                return this.paidCurAmtField;
            }
            set {
                this.paidCurAmtField = value;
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
        
        public string InvoiceVouchNum {
            get {
                return this.invoiceVouchNumField;
            }
            set {
                this.invoiceVouchNumField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public Fee_Type[] Fee {
            get {
                return this.feeField;
            }
            set {
                this.feeField = value;
            }
        }
        
        public CurrencyAmount_Type InvoicePremium {
            get {
                return this.invoicePremiumField;
            }
            set {
                this.invoicePremiumField = value;
            }
        }
        
        public Discount_Type Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }
        
        public TaxInfo_Type TaxInfo {
            get {
                return this.taxInfoField;
            }
            set {
                this.taxInfoField = value;
            }
        }
        
        public InvoiceAdj_Type InvoiceAdj {
            get {
                return this.invoiceAdjField;
            }
            set {
                this.invoiceAdjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("InvoiceLineItem")]
        public InvoiceLineItem_Type[] InvoiceLineItem {
            get {
                return this.invoiceLineItemField;
            }
            set {
                this.invoiceLineItemField = value;
            }
        }
    }
}
