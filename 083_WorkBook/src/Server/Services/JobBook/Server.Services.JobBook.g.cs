namespace WorkBook.Server.Services.JobBook {
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class JobInvoice : System.ServiceModel.DomainServices.Client.Entity {
        
        private System.Nullable<int> _accountNumber;
        
        private string _amountInWords;
        
        private System.Nullable<decimal> _amtNetCurr;
        
        private System.Nullable<decimal> _amtNetVatAttract;
        
        private System.Nullable<decimal> _amtNetVatAttractCurr;
        
        private System.Nullable<decimal> _amtTotCurr;
        
        private System.Nullable<decimal> _amtVatCurr;
        
        private System.Nullable<System.DateTime> _approvalDate;
        
        private System.Nullable<int> _approvalResourceId;
        
        private System.Nullable<int> _arpVatId;
        
        private string _bankAccNo;
        
        private string _bankName;
        
        private string _bankRegNo;
        
        private string _comment;
        
        private string _compAddressLabel;
        
        private string _compName;
        
        private string _compPayText;
        
        private System.Nullable<int> _correctionInvoiceID;
        
        private System.ServiceModel.DomainServices.Client.EntityRef<Currency> _currency;
        
        private System.Nullable<int> _currencyID;
        
        private string _custOrderNo;

        private string _custOrderNoTitle;
        
        private string _custRefAccountNo;
        
        private System.Nullable<int> _dbPayModeId;
        
        private string _debtorAttention;
        
        private string _debtorCompanyNumber;
        
        private System.Nullable<int> _debtorId;
        
        private string _debtorLabel;
        
        private System.Nullable<int> _deliveryArpAccId;
        
        private bool _doIndentLines;

        private bool _doNotCapitalize;
        
        private System.Nullable<System.DateTime> _dueDate;
        
        private string _ean;
        
        private System.Nullable<System.DateTime> _eTransferDate;
        
        private System.Nullable<int> _eTransferResId;
        
        private System.Nullable<System.DateTime> _exportDate;
        
        private System.Nullable<int> _exportResourceId;
        
        private string _fileCopyDraftVersion;
        
        private string _fileCopyFinalVersion;
        
        private string _headline;
        
        private string _importCd;
        
        private int _includeVouchers;
        
        private bool _internal;
        
        private string _internalComment;
        
        private string _introduction;
        
        private System.Nullable<System.DateTime> _invoiceDate;
        
        private int _invoiceId;
        
        private string _invoiceNumber;
        
        private int _invoiceTypeId;
        
        private bool _isMainInv;
        
        private bool _isSubInv;
        
        private int _jobID;
        
        private System.Nullable<int> _journalNumber;
        
        private string _kiDnum;
        
        private int _lcid;
        
        private System.Nullable<int> _mainInvId;
        
        private System.Nullable<decimal> _partInvExpPostCheckAmount;
        
        private bool _partInvExpPostIsApproved;
        
        private System.Nullable<System.DateTime> _paymentDateRefOnly;
        
        private System.Nullable<int> _payModeAccountNo;
        
        private System.Nullable<short> _payModeCheckDigit;
        
        private string _payModeDebtorAnnotation;
        
        private string _payModeIdentificationLine;
        
        private string _payModeIdentificationNo;
        
        private System.Nullable<int> _payTermId;
        
        private string _payTermText;
        
        private System.Nullable<System.DateTime> _postDate;
        
        private System.Nullable<System.DateTime> _printDate;
        
        private System.Nullable<int> _reportLayoutId;
        
        private System.Nullable<int> _reportWatermarkId;
        
        private System.Nullable<int> _responsibleResourceId;
        
        private bool _reverseCharge;
        
        private System.Nullable<System.DateTime> _salesDate;
        
        private System.ServiceModel.DomainServices.Client.EntityRef<SalesTaxCode> _salesTaxCode;
        
        private bool _showCurrency;
        
        private bool _showDecimals;
        
        private bool _showDividingLines;
        
        private bool _showLineHours;
        
        private bool _showLineHoursPrice;
        
        private bool _showLinePrice;
        
        private byte _showLines;
        
        private bool _showPartInvoiceExpenseDetails;
        
        private bool _showPhaseNumber;
        
        private bool _showPhasePrice;
        
        private int _showPhases;
        
        private System.Nullable<bool> _showVatPct;
        
        private int _stat;
        
        private System.ServiceModel.DomainServices.Client.EntityRef<StatusInvoice> _statusInvoice;
        
        private System.Nullable<int> _taxCodeId;
        
        private string _title;
        
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        private bool _useActGrouping;
        
        private System.Nullable<decimal> _vatPercent;
        
        public JobInvoice() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> AccountNumber {
            get {
                return this._accountNumber;
            }
            set {
                if ((this._accountNumber != value)) {
                    this.RaiseDataMemberChanging("AccountNumber");
                    this.ValidateProperty("AccountNumber", value);
                    this._accountNumber = value;
                    this.RaiseDataMemberChanged("AccountNumber");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1024)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string AmountInWords {
            get {
                return this._amountInWords;
            }
            set {
                if ((this._amountInWords != value)) {
                    this.RaiseDataMemberChanging("AmountInWords");
                    this.ValidateProperty("AmountInWords", value);
                    this._amountInWords = value;
                    this.RaiseDataMemberChanged("AmountInWords");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> AmtNetCurr {
            get {
                return this._amtNetCurr;
            }
            set {
                if ((this._amtNetCurr != value)) {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> AmtNetVatAttract {
            get {
                return this._amtNetVatAttract;
            }
            set {
                if ((this._amtNetVatAttract != value)) {
                    this.RaiseDataMemberChanging("AmtNetVatAttract");
                    this.ValidateProperty("AmtNetVatAttract", value);
                    this._amtNetVatAttract = value;
                    this.RaiseDataMemberChanged("AmtNetVatAttract");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> AmtNetVatAttractCurr {
            get {
                return this._amtNetVatAttractCurr;
            }
            set {
                if ((this._amtNetVatAttractCurr != value)) {
                    this.RaiseDataMemberChanging("AmtNetVatAttractCurr");
                    this.ValidateProperty("AmtNetVatAttractCurr", value);
                    this._amtNetVatAttractCurr = value;
                    this.RaiseDataMemberChanged("AmtNetVatAttractCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AmtTotCurr {
            get {
                return this._amtTotCurr;
            }
            set {
                if ((this._amtTotCurr != value)) {
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> AmtVatCurr {
            get {
                return this._amtVatCurr;
            }
            set {
                if ((this._amtVatCurr != value)) {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> ApprovalDate {
            get {
                return this._approvalDate;
            }
            set {
                if ((this._approvalDate != value)) {
                    this.RaiseDataMemberChanging("ApprovalDate");
                    this.ValidateProperty("ApprovalDate", value);
                    this._approvalDate = value;
                    this.RaiseDataMemberChanged("ApprovalDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ApprovalResourceId {
            get {
                return this._approvalResourceId;
            }
            set {
                if ((this._approvalResourceId != value)) {
                    this.RaiseDataMemberChanging("ApprovalResourceId");
                    this.ValidateProperty("ApprovalResourceId", value);
                    this._approvalResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalResourceId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ArpVatId {
            get {
                return this._arpVatId;
            }
            set {
                if ((this._arpVatId != value)) {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string BankAccNo {
            get {
                return this._bankAccNo;
            }
            set {
                if ((this._bankAccNo != value)) {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string BankName {
            get {
                return this._bankName;
            }
            set {
                if ((this._bankName != value)) {
                    this.RaiseDataMemberChanging("BankName");
                    this.ValidateProperty("BankName", value);
                    this._bankName = value;
                    this.RaiseDataMemberChanged("BankName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string BankRegNo {
            get {
                return this._bankRegNo;
            }
            set {
                if ((this._bankRegNo != value)) {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string CompAddressLabel {
            get {
                return this._compAddressLabel;
            }
            set {
                if ((this._compAddressLabel != value)) {
                    this.RaiseDataMemberChanging("CompAddressLabel");
                    this.ValidateProperty("CompAddressLabel", value);
                    this._compAddressLabel = value;
                    this.RaiseDataMemberChanged("CompAddressLabel");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CompPayText {
            get {
                return this._compPayText;
            }
            set {
                if ((this._compPayText != value)) {
                    this.RaiseDataMemberChanging("CompPayText");
                    this.ValidateProperty("CompPayText", value);
                    this._compPayText = value;
                    this.RaiseDataMemberChanged("CompPayText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> CorrectionInvoiceID {
            get {
                return this._correctionInvoiceID;
            }
            set {
                if ((this._correctionInvoiceID != value)) {
                    this.RaiseDataMemberChanging("CorrectionInvoiceID");
                    this.ValidateProperty("CorrectionInvoiceID", value);
                    this._correctionInvoiceID = value;
                    this.RaiseDataMemberChanged("CorrectionInvoiceID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.AssociationAttribute("JobInvoice_Currency", "CurrencyID", "CurrencyID")]
        public Currency Currency {
            get {
                if ((this._currency == null)) {
                    this._currency = new System.ServiceModel.DomainServices.Client.EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set {
                Currency previousValue = this.Currency;
                if ((previousValue != value)) {
                    this.ValidateProperty("Currency", value);
                    if ((previousValue != null)) {
                        this._currency.Entity = null;
                        previousValue.JobInvoice = null;
                    }
                    this._currency.Entity = value;
                    if ((value != null)) {
                        value.JobInvoice = this;
                    }
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustOrderNo {
            get {
                return this._custOrderNo;
            }
            set {
                if ((this._custOrderNo != value)) {
                    this.RaiseDataMemberChanging("CustOrderNo");
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustOrderNoTitle {
            get {
                return this._custOrderNoTitle;
            }
            set {
                if ((this._custOrderNoTitle != value)) {
                    this.RaiseDataMemberChanging("CustOrderNoTitle");
                    this.ValidateProperty("CustOrderNoTitle", value);
                    this._custOrderNoTitle = value;
                    this.RaiseDataMemberChanged("CustOrderNoTitle");
                }
            }
        }

        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CustRefAccountNo {
            get {
                return this._custRefAccountNo;
            }
            set {
                if ((this._custRefAccountNo != value)) {
                    this.RaiseDataMemberChanging("CustRefAccountNo");
                    this.ValidateProperty("CustRefAccountNo", value);
                    this._custRefAccountNo = value;
                    this.RaiseDataMemberChanged("CustRefAccountNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> DbPayModeId {
            get {
                return this._dbPayModeId;
            }
            set {
                if ((this._dbPayModeId != value)) {
                    this.RaiseDataMemberChanging("DbPayModeId");
                    this.ValidateProperty("DbPayModeId", value);
                    this._dbPayModeId = value;
                    this.RaiseDataMemberChanged("DbPayModeId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DebtorAttention {
            get {
                return this._debtorAttention;
            }
            set {
                if ((this._debtorAttention != value)) {
                    this.RaiseDataMemberChanging("DebtorAttention");
                    this.ValidateProperty("DebtorAttention", value);
                    this._debtorAttention = value;
                    this.RaiseDataMemberChanged("DebtorAttention");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DebtorCompanyNumber {
            get {
                return this._debtorCompanyNumber;
            }
            set {
                if ((this._debtorCompanyNumber != value)) {
                    this.RaiseDataMemberChanging("DebtorCompanyNumber");
                    this.ValidateProperty("DebtorCompanyNumber", value);
                    this._debtorCompanyNumber = value;
                    this.RaiseDataMemberChanged("DebtorCompanyNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> DebtorId {
            get {
                return this._debtorId;
            }
            set {
                if ((this._debtorId != value)) {
                    this.RaiseDataMemberChanging("DebtorId");
                    this.ValidateProperty("DebtorId", value);
                    this._debtorId = value;
                    this.RaiseDataMemberChanged("DebtorId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DebtorLabel {
            get {
                return this._debtorLabel;
            }
            set {
                if ((this._debtorLabel != value)) {
                    this.RaiseDataMemberChanging("DebtorLabel");
                    this.ValidateProperty("DebtorLabel", value);
                    this._debtorLabel = value;
                    this.RaiseDataMemberChanged("DebtorLabel");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> DeliveryArpAccId {
            get {
                return this._deliveryArpAccId;
            }
            set {
                if ((this._deliveryArpAccId != value)) {
                    this.RaiseDataMemberChanging("DeliveryArpAccId");
                    this.ValidateProperty("DeliveryArpAccId", value);
                    this._deliveryArpAccId = value;
                    this.RaiseDataMemberChanged("DeliveryArpAccId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool DoIndentLines {
            get {
                return this._doIndentLines;
            }
            set {
                if ((this._doIndentLines != value)) {
                    this.RaiseDataMemberChanging("DoIndentLines");
                    this.ValidateProperty("DoIndentLines", value);
                    this._doIndentLines = value;
                    this.RaiseDataMemberChanged("DoIndentLines");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool DoNotCapitalize {
            get {
                return this._doNotCapitalize;
            }
            set {
                if ((this._doNotCapitalize != value)) {
                    this.RaiseDataMemberChanging("DoNotCapitalize");
                    this.ValidateProperty("DoNotCapitalize", value);
                    this._doNotCapitalize = value;
                    this.RaiseDataMemberChanged("DoNotCapitalize");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> DueDate {
            get {
                return this._dueDate;
            }
            set {
                if ((this._dueDate != value)) {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(13)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string EAN {
            get {
                return this._ean;
            }
            set {
                if ((this._ean != value)) {
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> eTransferDate {
            get {
                return this._eTransferDate;
            }
            set {
                if ((this._eTransferDate != value)) {
                    this.RaiseDataMemberChanging("eTransferDate");
                    this.ValidateProperty("eTransferDate", value);
                    this._eTransferDate = value;
                    this.RaiseDataMemberChanged("eTransferDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> eTransferResId {
            get {
                return this._eTransferResId;
            }
            set {
                if ((this._eTransferResId != value)) {
                    this.RaiseDataMemberChanging("eTransferResId");
                    this.ValidateProperty("eTransferResId", value);
                    this._eTransferResId = value;
                    this.RaiseDataMemberChanged("eTransferResId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ExportDate {
            get {
                return this._exportDate;
            }
            set {
                if ((this._exportDate != value)) {
                    this.RaiseDataMemberChanging("ExportDate");
                    this.ValidateProperty("ExportDate", value);
                    this._exportDate = value;
                    this.RaiseDataMemberChanged("ExportDate");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ExportResourceId {
            get {
                return this._exportResourceId;
            }
            set {
                if ((this._exportResourceId != value)) {
                    this.RaiseDataMemberChanging("ExportResourceId");
                    this.ValidateProperty("ExportResourceId", value);
                    this._exportResourceId = value;
                    this.RaiseDataMemberChanged("ExportResourceId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string FileCopyDraftVersion {
            get {
                return this._fileCopyDraftVersion;
            }
            set {
                if ((this._fileCopyDraftVersion != value)) {
                    this.RaiseDataMemberChanging("FileCopyDraftVersion");
                    this.ValidateProperty("FileCopyDraftVersion", value);
                    this._fileCopyDraftVersion = value;
                    this.RaiseDataMemberChanged("FileCopyDraftVersion");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string FileCopyFinalVersion {
            get {
                return this._fileCopyFinalVersion;
            }
            set {
                if ((this._fileCopyFinalVersion != value)) {
                    this.RaiseDataMemberChanging("FileCopyFinalVersion");
                    this.ValidateProperty("FileCopyFinalVersion", value);
                    this._fileCopyFinalVersion = value;
                    this.RaiseDataMemberChanged("FileCopyFinalVersion");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Headline {
            get {
                return this._headline;
            }
            set {
                if ((this._headline != value)) {
                    this.RaiseDataMemberChanging("Headline");
                    this.ValidateProperty("Headline", value);
                    this._headline = value;
                    this.RaiseDataMemberChanged("Headline");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ImportCd {
            get {
                return this._importCd;
            }
            set {
                if ((this._importCd != value)) {
                    this.RaiseDataMemberChanging("ImportCd");
                    this.ValidateProperty("ImportCd", value);
                    this._importCd = value;
                    this.RaiseDataMemberChanged("ImportCd");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IncludeVouchers {
            get {
                return this._includeVouchers;
            }
            set {
                if ((this._includeVouchers != value)) {
                    this.RaiseDataMemberChanging("IncludeVouchers");
                    this.ValidateProperty("IncludeVouchers", value);
                    this._includeVouchers = value;
                    this.RaiseDataMemberChanged("IncludeVouchers");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Internal {
            get {
                return this._internal;
            }
            set {
                if ((this._internal != value)) {
                    this.RaiseDataMemberChanging("Internal");
                    this.ValidateProperty("Internal", value);
                    this._internal = value;
                    this.RaiseDataMemberChanged("Internal");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        public string InternalComment {
            get {
                return this._internalComment;
            }
            set {
                if ((this._internalComment != value)) {
                    this.RaiseDataMemberChanging("InternalComment");
                    this.ValidateProperty("InternalComment", value);
                    this._internalComment = value;
                    this.RaiseDataMemberChanged("InternalComment");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Introduction {
            get {
                return this._introduction;
            }
            set {
                if ((this._introduction != value)) {
                    this.RaiseDataMemberChanging("Introduction");
                    this.ValidateProperty("Introduction", value);
                    this._introduction = value;
                    this.RaiseDataMemberChanged("Introduction");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> InvoiceDate {
            get {
                return this._invoiceDate;
            }
            set {
                if ((this._invoiceDate != value)) {
                    this.RaiseDataMemberChanging("InvoiceDate");
                    this.ValidateProperty("InvoiceDate", value);
                    this._invoiceDate = value;
                    this.RaiseDataMemberChanged("InvoiceDate");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int InvoiceId {
            get {
                return this._invoiceId;
            }
            set {
                if ((this._invoiceId != value)) {
                    this.ValidateProperty("InvoiceId", value);
                    this._invoiceId = value;
                    this.RaisePropertyChanged("InvoiceId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string InvoiceNumber {
            get {
                return this._invoiceNumber;
            }
            set {
                if ((this._invoiceNumber != value)) {
                    this.RaiseDataMemberChanging("InvoiceNumber");
                    this.ValidateProperty("InvoiceNumber", value);
                    this._invoiceNumber = value;
                    this.RaiseDataMemberChanged("InvoiceNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int InvoiceTypeId {
            get {
                return this._invoiceTypeId;
            }
            set {
                if ((this._invoiceTypeId != value)) {
                    this.RaiseDataMemberChanging("InvoiceTypeId");
                    this.ValidateProperty("InvoiceTypeId", value);
                    this._invoiceTypeId = value;
                    this.RaiseDataMemberChanged("InvoiceTypeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsMainInv {
            get {
                return this._isMainInv;
            }
            set {
                if ((this._isMainInv != value)) {
                    this.RaiseDataMemberChanging("IsMainInv");
                    this.ValidateProperty("IsMainInv", value);
                    this._isMainInv = value;
                    this.RaiseDataMemberChanged("IsMainInv");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsSubInv {
            get {
                return this._isSubInv;
            }
            set {
                if ((this._isSubInv != value)) {
                    this.RaiseDataMemberChanging("IsSubInv");
                    this.ValidateProperty("IsSubInv", value);
                    this._isSubInv = value;
                    this.RaiseDataMemberChanged("IsSubInv");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> JournalNumber {
            get {
                return this._journalNumber;
            }
            set {
                if ((this._journalNumber != value)) {
                    this.ValidateProperty("JournalNumber", value);
                    this._journalNumber = value;
                    this.RaisePropertyChanged("JournalNumber");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        public string KIDnum {
            get {
                return this._kiDnum;
            }
            set {
                if ((this._kiDnum != value)) {
                    this.RaiseDataMemberChanging("KIDnum");
                    this.ValidateProperty("KIDnum", value);
                    this._kiDnum = value;
                    this.RaiseDataMemberChanged("KIDnum");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int LCID {
            get {
                return this._lcid;
            }
            set {
                if ((this._lcid != value)) {
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MainInvId {
            get {
                return this._mainInvId;
            }
            set {
                if ((this._mainInvId != value)) {
                    this.RaiseDataMemberChanging("MainInvId");
                    this.ValidateProperty("MainInvId", value);
                    this._mainInvId = value;
                    this.RaiseDataMemberChanged("MainInvId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> PartInvExpPostCheckAmount {
            get {
                return this._partInvExpPostCheckAmount;
            }
            set {
                if ((this._partInvExpPostCheckAmount != value)) {
                    this.RaiseDataMemberChanging("PartInvExpPostCheckAmount");
                    this.ValidateProperty("PartInvExpPostCheckAmount", value);
                    this._partInvExpPostCheckAmount = value;
                    this.RaiseDataMemberChanged("PartInvExpPostCheckAmount");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool PartInvExpPostIsApproved {
            get {
                return this._partInvExpPostIsApproved;
            }
            set {
                if ((this._partInvExpPostIsApproved != value)) {
                    this.RaiseDataMemberChanging("PartInvExpPostIsApproved");
                    this.ValidateProperty("PartInvExpPostIsApproved", value);
                    this._partInvExpPostIsApproved = value;
                    this.RaiseDataMemberChanged("PartInvExpPostIsApproved");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PaymentDateRefOnly {
            get {
                return this._paymentDateRefOnly;
            }
            set {
                if ((this._paymentDateRefOnly != value)) {
                    this.RaiseDataMemberChanging("PaymentDateRefOnly");
                    this.ValidateProperty("PaymentDateRefOnly", value);
                    this._paymentDateRefOnly = value;
                    this.RaiseDataMemberChanged("PaymentDateRefOnly");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeAccountNo {
            get {
                return this._payModeAccountNo;
            }
            set {
                if ((this._payModeAccountNo != value)) {
                    this.RaiseDataMemberChanging("PayModeAccountNo");
                    this.ValidateProperty("PayModeAccountNo", value);
                    this._payModeAccountNo = value;
                    this.RaiseDataMemberChanged("PayModeAccountNo");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<short> PayModeCheckDigit {
            get {
                return this._payModeCheckDigit;
            }
            set {
                if ((this._payModeCheckDigit != value)) {
                    this.RaiseDataMemberChanging("PayModeCheckDigit");
                    this.ValidateProperty("PayModeCheckDigit", value);
                    this._payModeCheckDigit = value;
                    this.RaiseDataMemberChanged("PayModeCheckDigit");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string PayModeDebtorAnnotation {
            get {
                return this._payModeDebtorAnnotation;
            }
            set {
                if ((this._payModeDebtorAnnotation != value)) {
                    this.RaiseDataMemberChanging("PayModeDebtorAnnotation");
                    this.ValidateProperty("PayModeDebtorAnnotation", value);
                    this._payModeDebtorAnnotation = value;
                    this.RaiseDataMemberChanged("PayModeDebtorAnnotation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string PayModeIdentificationLine {
            get {
                return this._payModeIdentificationLine;
            }
            set {
                if ((this._payModeIdentificationLine != value)) {
                    this.RaiseDataMemberChanging("PayModeIdentificationLine");
                    this.ValidateProperty("PayModeIdentificationLine", value);
                    this._payModeIdentificationLine = value;
                    this.RaiseDataMemberChanged("PayModeIdentificationLine");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string PayModeIdentificationNo {
            get {
                return this._payModeIdentificationNo;
            }
            set {
                if ((this._payModeIdentificationNo != value)) {
                    this.RaiseDataMemberChanging("PayModeIdentificationNo");
                    this.ValidateProperty("PayModeIdentificationNo", value);
                    this._payModeIdentificationNo = value;
                    this.RaiseDataMemberChanged("PayModeIdentificationNo");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayTermId {
            get {
                return this._payTermId;
            }
            set {
                if ((this._payTermId != value)) {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PayTermText {
            get {
                return this._payTermText;
            }
            set {
                if ((this._payTermText != value)) {
                    this.RaiseDataMemberChanging("PayTermText");
                    this.ValidateProperty("PayTermText", value);
                    this._payTermText = value;
                    this.RaiseDataMemberChanged("PayTermText");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> PrintDate {
            get {
                return this._printDate;
            }
            set {
                if ((this._printDate != value)) {
                    this.RaiseDataMemberChanging("PrintDate");
                    this.ValidateProperty("PrintDate", value);
                    this._printDate = value;
                    this.RaiseDataMemberChanged("PrintDate");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ReportLayoutId {
            get {
                return this._reportLayoutId;
            }
            set {
                if ((this._reportLayoutId != value)) {
                    this.RaiseDataMemberChanging("ReportLayoutId");
                    this.ValidateProperty("ReportLayoutId", value);
                    this._reportLayoutId = value;
                    this.RaiseDataMemberChanged("ReportLayoutId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ReportWatermarkId {
            get {
                return this._reportWatermarkId;
            }
            set {
                if ((this._reportWatermarkId != value)) {
                    this.RaiseDataMemberChanging("ReportWatermarkId");
                    this.ValidateProperty("ReportWatermarkId", value);
                    this._reportWatermarkId = value;
                    this.RaiseDataMemberChanged("ReportWatermarkId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                if ((this._responsibleResourceId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ReverseCharge {
            get {
                return this._reverseCharge;
            }
            set {
                if ((this._reverseCharge != value)) {
                    this.RaiseDataMemberChanging("ReverseCharge");
                    this.ValidateProperty("ReverseCharge", value);
                    this._reverseCharge = value;
                    this.RaiseDataMemberChanged("ReverseCharge");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> SalesDate {
            get {
                return this._salesDate;
            }
            set {
                if ((this._salesDate != value)) {
                    this.RaiseDataMemberChanging("SalesDate");
                    this.ValidateProperty("SalesDate", value);
                    this._salesDate = value;
                    this.RaiseDataMemberChanged("SalesDate");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.AssociationAttribute("JobInvoice_SalesTaxCode", "TaxCodeId", "TaxCodeId")]
        public SalesTaxCode SalesTaxCode {
            get {
                if ((this._salesTaxCode == null)) {
                    this._salesTaxCode = new System.ServiceModel.DomainServices.Client.EntityRef<SalesTaxCode>(this, "SalesTaxCode", this.FilterSalesTaxCode);
                }
                return this._salesTaxCode.Entity;
            }
            set {
                SalesTaxCode previousValue = this.SalesTaxCode;
                if ((previousValue != value)) {
                    this.ValidateProperty("SalesTaxCode", value);
                    if ((previousValue != null)) {
                        this._salesTaxCode.Entity = null;
                        previousValue.JobInvoice = null;
                    }
                    this._salesTaxCode.Entity = value;
                    if ((value != null)) {
                        value.JobInvoice = this;
                    }
                    this.RaisePropertyChanged("SalesTaxCode");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool ShowCurrency {
            get {
                return this._showCurrency;
            }
            set {
                if ((this._showCurrency != value)) {
                    this.RaiseDataMemberChanging("ShowCurrency");
                    this.ValidateProperty("ShowCurrency", value);
                    this._showCurrency = value;
                    this.RaiseDataMemberChanged("ShowCurrency");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowDecimals {
            get {
                return this._showDecimals;
            }
            set {
                if ((this._showDecimals != value)) {
                    this.RaiseDataMemberChanging("ShowDecimals");
                    this.ValidateProperty("ShowDecimals", value);
                    this._showDecimals = value;
                    this.RaiseDataMemberChanged("ShowDecimals");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool ShowDividingLines {
            get {
                return this._showDividingLines;
            }
            set {
                if ((this._showDividingLines != value)) {
                    this.RaiseDataMemberChanging("ShowDividingLines");
                    this.ValidateProperty("ShowDividingLines", value);
                    this._showDividingLines = value;
                    this.RaiseDataMemberChanged("ShowDividingLines");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowLineHours {
            get {
                return this._showLineHours;
            }
            set {
                if ((this._showLineHours != value)) {
                    this.RaiseDataMemberChanging("ShowLineHours");
                    this.ValidateProperty("ShowLineHours", value);
                    this._showLineHours = value;
                    this.RaiseDataMemberChanged("ShowLineHours");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool ShowLineHoursPrice {
            get {
                return this._showLineHoursPrice;
            }
            set {
                if ((this._showLineHoursPrice != value)) {
                    this.RaiseDataMemberChanging("ShowLineHoursPrice");
                    this.ValidateProperty("ShowLineHoursPrice", value);
                    this._showLineHoursPrice = value;
                    this.RaiseDataMemberChanged("ShowLineHoursPrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool ShowLinePrice {
            get {
                return this._showLinePrice;
            }
            set {
                if ((this._showLinePrice != value)) {
                    this.RaiseDataMemberChanging("ShowLinePrice");
                    this.ValidateProperty("ShowLinePrice", value);
                    this._showLinePrice = value;
                    this.RaiseDataMemberChanged("ShowLinePrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte ShowLines {
            get {
                return this._showLines;
            }
            set {
                if ((this._showLines != value)) {
                    this.RaiseDataMemberChanging("ShowLines");
                    this.ValidateProperty("ShowLines", value);
                    this._showLines = value;
                    this.RaiseDataMemberChanged("ShowLines");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowPartInvoiceExpenseDetails {
            get {
                return this._showPartInvoiceExpenseDetails;
            }
            set {
                if ((this._showPartInvoiceExpenseDetails != value)) {
                    this.RaiseDataMemberChanging("ShowPartInvoiceExpenseDetails");
                    this.ValidateProperty("ShowPartInvoiceExpenseDetails", value);
                    this._showPartInvoiceExpenseDetails = value;
                    this.RaiseDataMemberChanged("ShowPartInvoiceExpenseDetails");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool ShowPhaseNumber {
            get {
                return this._showPhaseNumber;
            }
            set {
                if ((this._showPhaseNumber != value)) {
                    this.RaiseDataMemberChanging("ShowPhaseNumber");
                    this.ValidateProperty("ShowPhaseNumber", value);
                    this._showPhaseNumber = value;
                    this.RaiseDataMemberChanged("ShowPhaseNumber");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool ShowPhasePrice {
            get {
                return this._showPhasePrice;
            }
            set {
                if ((this._showPhasePrice != value)) {
                    this.RaiseDataMemberChanging("ShowPhasePrice");
                    this.ValidateProperty("ShowPhasePrice", value);
                    this._showPhasePrice = value;
                    this.RaiseDataMemberChanged("ShowPhasePrice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ShowPhases {
            get {
                return this._showPhases;
            }
            set {
                if ((this._showPhases != value)) {
                    this.RaiseDataMemberChanging("ShowPhases");
                    this.ValidateProperty("ShowPhases", value);
                    this._showPhases = value;
                    this.RaiseDataMemberChanged("ShowPhases");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<bool> ShowVatPct {
            get {
                return this._showVatPct;
            }
            set {
                if ((this._showVatPct != value)) {
                    this.RaiseDataMemberChanging("ShowVatPct");
                    this.ValidateProperty("ShowVatPct", value);
                    this._showVatPct = value;
                    this.RaiseDataMemberChanged("ShowVatPct");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Stat {
            get {
                return this._stat;
            }
            set {
                if ((this._stat != value)) {
                    this.RaiseDataMemberChanging("Stat");
                    this.ValidateProperty("Stat", value);
                    this._stat = value;
                    this.RaiseDataMemberChanged("Stat");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.AssociationAttribute("JobInvoice_StatusInvoice", "Stat", "EnumVal")]
        public StatusInvoice StatusInvoice {
            get {
                if ((this._statusInvoice == null)) {
                    this._statusInvoice = new System.ServiceModel.DomainServices.Client.EntityRef<StatusInvoice>(this, "StatusInvoice", this.FilterStatusInvoice);
                }
                return this._statusInvoice.Entity;
            }
            set {
                StatusInvoice previousValue = this.StatusInvoice;
                if ((previousValue != value)) {
                    this.ValidateProperty("StatusInvoice", value);
                    if ((previousValue != null)) {
                        this._statusInvoice.Entity = null;
                        previousValue.JobInvoice = null;
                    }
                    this._statusInvoice.Entity = value;
                    if ((value != null)) {
                        value.JobInvoice = this;
                    }
                    this.RaisePropertyChanged("StatusInvoice");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> TaxCodeId {
            get {
                return this._taxCodeId;
            }
            set {
                if ((this._taxCodeId != value)) {
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseActGrouping {
            get {
                return this._useActGrouping;
            }
            set {
                if ((this._useActGrouping != value)) {
                    this.RaiseDataMemberChanging("UseActGrouping");
                    this.ValidateProperty("UseActGrouping", value);
                    this._useActGrouping = value;
                    this.RaiseDataMemberChanged("UseActGrouping");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> VATPercent {
            get {
                return this._vatPercent;
            }
            set {
                if ((this._vatPercent != value)) {
                    this.RaiseDataMemberChanging("VATPercent");
                    this.ValidateProperty("VATPercent", value);
                    this._vatPercent = value;
                    this.RaiseDataMemberChanged("VATPercent");
                }
            }
        }
        
        private bool FilterCurrency(Currency entity) {
            return (((System.Nullable<int>)(entity.CurrencyID)) == this.CurrencyID);
        }

        private bool FilterSalesTaxCode(SalesTaxCode entity) {
            return (((System.Nullable<int>)(entity.TaxCodeId)) == this.TaxCodeId);
        }
        
        private bool FilterStatusInvoice(StatusInvoice entity) {
            return (entity.EnumVal == this.Stat);
        }
        
        public override object GetIdentity() {
            return this._invoiceId;
        }
        
        /// <summary>
        /// Returns a readable string representation of this instance.
        /// </summary>
        public override string ToString()
        {
            if (InvoiceId != 0)
            {
                string currencyStr = "";
                if (this.Currency != null)
                {
                    currencyStr = this.Currency.IsoCode;
                }

                if (this.Stat != 10)
                {


                    if (!string.IsNullOrEmpty(this.InvoiceNumber))
                    {
                        return string.Format("{5} - {0} - {1} - {2}, {3} {4} - {6}",
                            new object[]{
                            this.Title,
                            this.InvoiceNumber,
                            this.InvoiceDate.GetValueOrDefault().ToShortDateString(),
                            currencyStr,
                            GetAmoumt(this.AmtNetCurr),
                            this.InvoiceId,
                            this.Headline});
                    }
                    else if (this.StatusInvoice != null)
                    {
                        return string.Format("{5} - {0} - {1} - {2}, {3} {4} - {6}",
                            new object[]{
                            this.Title,
                            this.StatusInvoice.EnumDescr1,
                            this.InvoiceDate.GetValueOrDefault().ToShortDateString(),
                            currencyStr,
                            GetAmoumt(this.AmtNetCurr),
                            this.InvoiceId,
                            this.Headline});
                    }
                    else
                    {
                        return string.Format("{4} - {0} - {1}, {2} {3} - {5}",
                            new object[]{
                            this.Title,
                            this.InvoiceDate.GetValueOrDefault().ToShortDateString(),
                            currencyStr,
                            GetAmoumt(this.AmtNetCurr),
                            this.InvoiceId,
                            this.Headline});
                    }

                }
                else
                {
                    if (!string.IsNullOrEmpty(this.InvoiceNumber))
                    {
                        return string.Format("{3} - {0} - {1} - {2} - {4}",
                            new object[]{
                            this.Title,
                            this.InvoiceNumber,
                            this.InvoiceDate.GetValueOrDefault().ToShortDateString(),
                            this.InvoiceId,
                            this.Headline});
                    }
                    else if (this.StatusInvoice != null)
                    {
                        return string.Format("{3} - {0} - {1} - {2} - {4}",
                            new object[]{
                            this.Title,
                            this.StatusInvoice.EnumDescr1,
                            this.InvoiceDate.GetValueOrDefault().ToShortDateString(),
                            this.InvoiceId,
                            this.Headline});
                    }
                    else
                    {
                        return string.Format("{2} - {0} - {1} - {3}",
                            new object[]{ 
                            this.Title,
                            this.InvoiceDate.GetValueOrDefault().ToShortDateString(),
                            this.InvoiceId,
                            this.Headline});
                    }

                }

            }
            else
            {
                return string.Empty;
            }
        }

        public string GetAmoumt(decimal? amtNetCurr)
        {
            if (amtNetCurr.HasValue)
            {
                return amtNetCurr.GetValueOrDefault().ToString("N");
            }
            return string.Empty;
        }
    }
}
