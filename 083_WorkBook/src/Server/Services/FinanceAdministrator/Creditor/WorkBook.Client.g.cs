namespace WorkBook.Server.Services.FinanceAdministrator.Creditor {
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminist" +
        "rator.Creditor")]
    public sealed class PaymentLine : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private decimal _amount;
        
        private bool _approved;
        
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _arpPayId;
        
        private int _arpPayPaymentId;
        
        private string _bankAccNo;
        
        private string _bankRegNo;
        
        private string _chequeComment;
        
        private System.Nullable<System.DateTime> _chequeDate;
        
        private string _chequeNo;
        
        private string _currencyCode;
        
        private int _currId;
        
        private string _ibanNo;
        
        private string _internPayText;
        
        private int _isLocked;
        
        private string _methodDescr;
        
        private bool _orgAmtCurrOpenForEdit;
        
        private string _payCreditorNum;
        
        private System.DateTime _payDate;
        
        private string _payIdentifyingNum;
        
        private string _payInfo;
        
        private System.Nullable<int> _paymentCode;
        
        private System.Nullable<int> _paymentPurpose;
        
        private System.Nullable<int> _payMethodId;
        
        private int _payModeId;
        
        private System.Nullable<int> _payModeTypeId;
        
        private string _payText;
        
        private string _status;
        
        private string _swiftNo;
        
        private System.Nullable<int> _warningId;
        
        public PaymentLine() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Amount {
            get {
                return this._amount;
            }
            set {
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Approved {
            get {
                return this._approved;
            }
            set {
                if ((this._approved != value)) {
                    this.RaiseDataMemberChanging("Approved");
                    this.ValidateProperty("Approved", value);
                    this._approved = value;
                    this.RaiseDataMemberChanged("Approved");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpPayId {
            get {
                return this._arpPayId;
            }
            set {
                if ((this._arpPayId != value)) {
                    this.RaiseDataMemberChanging("ArpPayId");
                    this.ValidateProperty("ArpPayId", value);
                    this._arpPayId = value;
                    this.RaiseDataMemberChanged("ArpPayId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpPayPaymentId {
            get {
                return this._arpPayPaymentId;
            }
            set {
                if ((this._arpPayPaymentId != value)) {
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaisePropertyChanged("ArpPayPaymentId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChequeComment {
            get {
                return this._chequeComment;
            }
            set {
                if ((this._chequeComment != value)) {
                    this.RaiseDataMemberChanging("ChequeComment");
                    this.ValidateProperty("ChequeComment", value);
                    this._chequeComment = value;
                    this.RaiseDataMemberChanged("ChequeComment");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ChequeDate {
            get {
                return this._chequeDate;
            }
            set {
                if ((this._chequeDate != value)) {
                    this.RaiseDataMemberChanging("ChequeDate");
                    this.ValidateProperty("ChequeDate", value);
                    this._chequeDate = value;
                    this.RaiseDataMemberChanged("ChequeDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChequeNo {
            get {
                return this._chequeNo;
            }
            set {
                if ((this._chequeNo != value)) {
                    this.RaiseDataMemberChanging("ChequeNo");
                    this.ValidateProperty("ChequeNo", value);
                    this._chequeNo = value;
                    this.RaiseDataMemberChanged("ChequeNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CurrId {
            get {
                return this._currId;
            }
            set {
                if ((this._currId != value)) {
                    this.RaiseDataMemberChanging("CurrId");
                    this.ValidateProperty("CurrId", value);
                    this._currId = value;
                    this.RaiseDataMemberChanged("CurrId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IbanNo {
            get {
                return this._ibanNo;
            }
            set {
                if ((this._ibanNo != value)) {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1024)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string InternPayText {
            get {
                return this._internPayText;
            }
            set {
                if ((this._internPayText != value)) {
                    this.RaiseDataMemberChanging("InternPayText");
                    this.ValidateProperty("InternPayText", value);
                    this._internPayText = value;
                    this.RaiseDataMemberChanged("InternPayText");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int IsLocked {
            get {
                return this._isLocked;
            }
            set {
                if ((this._isLocked != value)) {
                    this.RaiseDataMemberChanging("IsLocked");
                    this.ValidateProperty("IsLocked", value);
                    this._isLocked = value;
                    this.RaiseDataMemberChanged("IsLocked");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MethodDescr {
            get {
                return this._methodDescr;
            }
            set {
                if ((this._methodDescr != value)) {
                    this.RaiseDataMemberChanging("MethodDescr");
                    this.ValidateProperty("MethodDescr", value);
                    this._methodDescr = value;
                    this.RaiseDataMemberChanged("MethodDescr");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OrgAmtCurrOpenForEdit {
            get {
                return this._orgAmtCurrOpenForEdit;
            }
            set {
                if ((this._orgAmtCurrOpenForEdit != value)) {
                    this.RaiseDataMemberChanging("OrgAmtCurrOpenForEdit");
                    this.ValidateProperty("OrgAmtCurrOpenForEdit", value);
                    this._orgAmtCurrOpenForEdit = value;
                    this.RaiseDataMemberChanged("OrgAmtCurrOpenForEdit");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayCreditorNum {
            get {
                return this._payCreditorNum;
            }
            set {
                if ((this._payCreditorNum != value)) {
                    this.RaiseDataMemberChanging("PayCreditorNum");
                    this.ValidateProperty("PayCreditorNum", value);
                    this._payCreditorNum = value;
                    this.RaiseDataMemberChanged("PayCreditorNum");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime PayDate {
            get {
                return this._payDate;
            }
            set {
                if ((this._payDate != value)) {
                    this.RaiseDataMemberChanging("PayDate");
                    this.ValidateProperty("PayDate", value);
                    this._payDate = value;
                    this.RaiseDataMemberChanged("PayDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayIdentifyingNum {
            get {
                return this._payIdentifyingNum;
            }
            set {
                if ((this._payIdentifyingNum != value)) {
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayInfo {
            get {
                return this._payInfo;
            }
            set {
                if ((this._payInfo != value)) {
                    this.RaiseDataMemberChanging("PayInfo");
                    this.ValidateProperty("PayInfo", value);
                    this._payInfo = value;
                    this.RaiseDataMemberChanged("PayInfo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaymentCode {
            get {
                return this._paymentCode;
            }
            set {
                if ((this._paymentCode != value)) {
                    this.RaiseDataMemberChanging("PaymentCode");
                    this.ValidateProperty("PaymentCode", value);
                    this._paymentCode = value;
                    this.RaiseDataMemberChanged("PaymentCode");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PaymentPurpose {
            get {
                return this._paymentPurpose;
            }
            set {
                if ((this._paymentPurpose != value)) {
                    this.RaiseDataMemberChanging("PaymentPurpose");
                    this.ValidateProperty("PaymentPurpose", value);
                    this._paymentPurpose = value;
                    this.RaiseDataMemberChanged("PaymentPurpose");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PayMethodId {
            get {
                return this._payMethodId;
            }
            set {
                if ((this._payMethodId != value)) {
                    this.RaiseDataMemberChanging("PayMethodId");
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PayModeId {
            get {
                return this._payModeId;
            }
            set {
                if ((this._payModeId != value)) {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PayModeTypeId {
            get {
                return this._payModeTypeId;
            }
            set {
                if ((this._payModeTypeId != value)) {
                    this.RaiseDataMemberChanging("PayModeTypeId");
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaiseDataMemberChanged("PayModeTypeId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1024)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayText {
            get {
                return this._payText;
            }
            set {
                if ((this._payText != value)) {
                    this.RaiseDataMemberChanging("PayText");
                    this.ValidateProperty("PayText", value);
                    this._payText = value;
                    this.RaiseDataMemberChanged("PayText");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this._status;
            }
            set {
                if ((this._status != value)) {
                    this.RaiseDataMemberChanging("Status");
                    this.ValidateProperty("Status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("Status");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SwiftNo {
            get {
                return this._swiftNo;
            }
            set {
                if ((this._swiftNo != value)) {
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> WarningId {
            get {
                return this._warningId;
            }
            set {
                if ((this._warningId != value)) {
                    this.RaiseDataMemberChanging("WarningId");
                    this.ValidateProperty("WarningId", value);
                    this._warningId = value;
                    this.RaiseDataMemberChanged("WarningId");
                }
            }
        }
        
        public override object GetIdentity() {
            return this._arpPayPaymentId;
        }
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminist" +
        "rator.Creditor")]
    public sealed class PayModeCr : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> _arpAccounts;

        private System.Nullable<int> _buildNo;
        
        private int _compId;
        
        private string _defaultDefinitionFileName;
        
        private string _defaultEntryFileName;
        
        private string _defaultFilePath;
        
        private bool _definitionFileCreate;
        
        private string _payFileProcedure;
        
        private int _payModeId;
        
        private string _payModeName;
        
        private string _payModeNo;
        
        public PayModeCr() {
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCr_ArpAccount", "PayModeId", "CrPayModeId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount> ArpAccounts {
            get {
                if ((this._arpAccounts == null)) {
                    this._arpAccounts = new global::System.ServiceModel.DomainServices.Client.EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> BuildNo {
            get {
                return this._buildNo;
            }
            set {
                if ((this._buildNo != value)) {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultDefinitionFileName {
            get {
                return this._defaultDefinitionFileName;
            }
            set {
                if ((this._defaultDefinitionFileName != value)) {
                    this.RaiseDataMemberChanging("DefaultDefinitionFileName");
                    this.ValidateProperty("DefaultDefinitionFileName", value);
                    this._defaultDefinitionFileName = value;
                    this.RaiseDataMemberChanged("DefaultDefinitionFileName");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultEntryFileName {
            get {
                return this._defaultEntryFileName;
            }
            set {
                if ((this._defaultEntryFileName != value)) {
                    this.RaiseDataMemberChanging("DefaultEntryFileName");
                    this.ValidateProperty("DefaultEntryFileName", value);
                    this._defaultEntryFileName = value;
                    this.RaiseDataMemberChanged("DefaultEntryFileName");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DefaultFilePath {
            get {
                return this._defaultFilePath;
            }
            set {
                if ((this._defaultFilePath != value)) {
                    this.RaiseDataMemberChanging("DefaultFilePath");
                    this.ValidateProperty("DefaultFilePath", value);
                    this._defaultFilePath = value;
                    this.RaiseDataMemberChanged("DefaultFilePath");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DefinitionFileCreate {
            get {
                return this._definitionFileCreate;
            }
            set {
                if ((this._definitionFileCreate != value)) {
                    this.RaiseDataMemberChanging("DefinitionFileCreate");
                    this.ValidateProperty("DefinitionFileCreate", value);
                    this._definitionFileCreate = value;
                    this.RaiseDataMemberChanged("DefinitionFileCreate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayFileProcedure {
            get {
                return this._payFileProcedure;
            }
            set {
                if ((this._payFileProcedure != value)) {
                    this.RaiseDataMemberChanging("PayFileProcedure");
                    this.ValidateProperty("PayFileProcedure", value);
                    this._payFileProcedure = value;
                    this.RaiseDataMemberChanged("PayFileProcedure");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PayModeId {
            get {
                return this._payModeId;
            }
            set {
                if ((this._payModeId != value)) {
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaisePropertyChanged("PayModeId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayModeName {
            get {
                return this._payModeName;
            }
            set {
                if ((this._payModeName != value)) {
                    this.RaiseDataMemberChanging("PayModeName");
                    this.ValidateProperty("PayModeName", value);
                    this._payModeName = value;
                    this.RaiseDataMemberChanged("PayModeName");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PayModeNo {
            get {
                return this._payModeNo;
            }
            set {
                if ((this._payModeNo != value)) {
                    this.RaiseDataMemberChanging("PayModeNo");
                    this.ValidateProperty("PayModeNo", value);
                    this._payModeNo = value;
                    this.RaiseDataMemberChanged("PayModeNo");
                }
            }
        }
        
        private void AttachArpAccounts(ArpAccount entity) {
            entity.PayModeCr = this;
        }
        
        private void DetachArpAccounts(ArpAccount entity) {
            entity.PayModeCr = null;
        }
        
        private bool FilterArpAccounts(ArpAccount entity) {
            if ((entity.CrPayModeId == this.PayModeId)) {
                return true;
            }
            return false;
        }
        
        public override object GetIdentity() {
            return this._payModeId;
        }
        
        public override string ToString() {
            if ((this.PayModeName != null)) {
                return this.PayModeName.ToString();
            }
            return string.Empty;
        }
    }
}
