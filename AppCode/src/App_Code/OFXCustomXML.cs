using System.Xml.Serialization;

namespace OFXCustomXML
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "", IsNullable = false)]
    public class OLBReport
    {

        private string dtStartDateField;

        private string dtEndDateField;

        private OLBReportMonthlyDetails[] bankTransactionsField;

        private OLBReportPaymentDetails[] greaterPaymentsField;

        private OLBReportFuturePaymentDetails[] upcomingTransactionsField;

        /// <remarks/>
        public string dtStartDate
        {
            get
            {
                return this.dtStartDateField;
            }
            set
            {
                this.dtStartDateField = value;
            }
        }

        /// <remarks/>
        public string dtEndDate
        {
            get
            {
                return this.dtEndDateField;
            }
            set
            {
                this.dtEndDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("MonthlyDetails", IsNullable = false)]
        public OLBReportMonthlyDetails[] BankTransactions
        {
            get
            {
                return this.bankTransactionsField;
            }
            set
            {
                this.bankTransactionsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PaymentDetails", IsNullable = false)]
        public OLBReportPaymentDetails[] GreaterPayments
        {
            get
            {
                return this.greaterPaymentsField;
            }
            set
            {
                this.greaterPaymentsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("PaymentDetails", IsNullable = false)]
        public OLBReportFuturePaymentDetails[] UpcomingTransactions
        {
            get
            {
                return this.upcomingTransactionsField;
            }
            set
            {
                this.upcomingTransactionsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class OLBReportMonthlyDetails
    {

        private string dateField;

        private string monthNameField;

        private string monthlyIncomeField;

        private string monthlyExpenseField;

        private string monthlyDifferenceField;

        /// <remarks/>
        public string Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        /// <remarks/>
        public string MonthName
        {
            get
            {
                return this.monthNameField;
            }
            set
            {
                this.monthNameField = value;
            }
        }

        /// <remarks/>
        public string MonthlyIncome
        {
            get
            {
                return this.monthlyIncomeField;
            }
            set
            {
                this.monthlyIncomeField = value;
            }
        }

        /// <remarks/>
        public string MonthlyExpense
        {
            get
            {
                return this.monthlyExpenseField;
            }
            set
            {
                this.monthlyExpenseField = value;
            }
        }

        /// <remarks/>
        public string MonthlyDifference
        {
            get
            {
                return this.monthlyDifferenceField;
            }
            set
            {
                this.monthlyDifferenceField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class OLBReportPaymentDetails
    {

        private string dateField;

        private string payeeField;

        private string amountField;

        /// <remarks/>
        public string Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        /// <remarks/>
        public string Payee
        {
            get
            {
                return this.payeeField;
            }
            set
            {
                this.payeeField = value;
            }
        }

        /// <remarks/>
        public string Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true)]
    public class OLBReportFuturePaymentDetails
    {

        private string dateField;

        private string payeeField;

        private string amountField;

        /// <remarks/>
        public string Date
        {
            get
            {
                return this.dateField;
            }
            set
            {
                this.dateField = value;
            }
        }

        /// <remarks/>
        public string Payee
        {
            get
            {
                return this.payeeField;
            }
            set
            {
                this.payeeField = value;
            }
        }

        /// <remarks/>
        public string Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
    }
}
