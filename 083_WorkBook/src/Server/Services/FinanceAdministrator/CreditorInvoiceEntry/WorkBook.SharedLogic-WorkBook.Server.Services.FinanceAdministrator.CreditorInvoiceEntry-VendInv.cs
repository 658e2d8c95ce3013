/*
 * Defines VendInv, a client-side WCF RIA Services entity that keeps one record's values in private
 * fields and exposes each through a property. Every setter runs the same sequence: skip if the
 * value is equal, call a partial Changing hook, announce the change, validate against the member's
 * data annotations, store, announce completion, then call a partial Changed hook. CompId and
 * VouchNo together form the key that GetIdentity returns, and their setters use a plain
 * property-changed notice instead of the data-member notice pair. Every data member carries
 * ConcurrencyCheck and RoundtripOriginal, so its original value travels back with updates.
 * CustomUpdateVendInvList records a named domain action, and two read-only flags report whether
 * that action has been invoked or can be.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry
{
    



    /// <summary>
    /// The 'VendInv' entity class.
    /// </summary>
    /// <remarks>
    /// To extend this class, you can create a partial class in a separate file.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdm" +
        "inistrator.CreditorInvoiceEntry")]
    public sealed partial class VendInv : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// _addDate and the fields below hold the entity's values. Each one is written in this
        /// class only by its matching property setter, so the notices, hooks and validation always
        /// run with the assignment. The nullable wrappers let a missing value be held as null
        /// rather than as a default such as 0 or DateTime.MinValue.
        /// </summary>
        private global::System.Nullable<System.DateTime> _addDate;
        private global::System.Nullable<int> _addEmpId;
        /// <summary>
        /// The six amount fields are separate nullable decimals. Each setter stores only its own
        /// field, so nothing here derives one amount from another.
        /// </summary>
        private global::System.Nullable<decimal> _amtNet;
        private global::System.Nullable<decimal> _amtNetCurr;
        private global::System.Nullable<decimal> _amtTot;
        private global::System.Nullable<decimal> _amtTotCurr;
        private global::System.Nullable<decimal> _amtVat;
        private global::System.Nullable<decimal> _amtVatCurr;
        /// <summary>
        /// Like the other bool fields, _approvalOnHold starts as false and has no null state, so an
        /// unset flag and a false flag cannot be told apart.
        /// </summary>
        private bool _approvalOnHold;
        private string _approvalOnHoldComment;
        private global::System.Nullable<System.DateTime> _approvalOnHoldDate;
        private global::System.Nullable<int> _approvalOnHoldResourceId;
        /// <summary>
        /// String fields start as null. The limits on their properties range from 20 to 400
        /// characters, and some have no limit at all.
        /// </summary>
        private string _bankAccNo;
        private string _bankRegNo;
        private string _comment;
        /// <summary>
        /// _compId is the first half of the key built in GetIdentity. As a plain int it starts at 0
        /// and can never be null, so it never decides on its own whether an identity exists.
        /// </summary>
        private int _compId;
        private global::System.Nullable<int> _createResourceId;
        /// <summary>
        /// The currency fields sit next to each other but are independent; setting one never
        /// touches the others.
        /// </summary>
        private global::System.Nullable<System.DateTime> _currencyDate;
        private global::System.Nullable<decimal> _currencyFactor;
        private global::System.Nullable<int> _currencyId;
        private bool _exportVAT;
        private string _ibanNo;
        private global::System.Nullable<System.DateTime> _invDate;
        private global::System.Nullable<System.DateTime> _invDueDate;
        private string _invNo;
        private bool _jobRelated;
        /// <summary>
        /// _journNo is a non-nullable int, so a new instance holds 0 here until something assigns
        /// it.
        /// </summary>
        private int _journNo;
        private global::System.Nullable<System.DateTime> _modDate;
        private global::System.Nullable<int> _modEmpId;
        private string _payCreditorNum;
        private string _payIdentifyingNum;
        private string _payInfo;
        private bool _paymentOnHold;
        private string _paymentOnHoldComment;
        private global::System.Nullable<System.DateTime> _paymentOnHoldDate;
        /// <summary>
        /// _paymentOnHoldStat is the only status-like field in the payment hold group. It is
        /// nullable, unlike _vouchStat below.
        /// </summary>
        private global::System.Nullable<int> _paymentOnHoldStat;
        private global::System.Nullable<int> _paymentOnHoldUserId;
        private global::System.Nullable<int> _payMethodId;
        private global::System.Nullable<int> _payModeId;
        /// <summary>
        /// _postdate is a non-nullable DateTime, so a new instance holds DateTime.MinValue until a
        /// value is assigned.
        /// </summary>
        private System.DateTime _postdate;
        /// <summary>
        /// _recId is a plain int that starts at 0. It is not part of the key that GetIdentity
        /// returns.
        /// </summary>
        private int _recId;
        private global::System.Nullable<int> _reimbEmpId;
        private string _swiftNo;
        private global::System.Nullable<System.DateTime> _updateDate;
        private global::System.Nullable<int> _updateResId;
        private global::System.Nullable<int> _updateType;
        private global::System.Nullable<decimal> _vatPct;
        private global::System.Nullable<int> _vendId;
        /// <summary>
        /// _vouchNo is the second half of the key. While it is null, GetIdentity returns null for
        /// the whole entity.
        /// </summary>
        private string _vouchNo;
        private string _vouchNoOrigin;
        /// <summary>
        /// _vouchStat and _vouchType are non-nullable ints that start at 0, so 0 is both their
        /// default and a value that can be stored.
        /// </summary>
        private int _vouchStat;
        private int _vouchType;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each On...Changing hook receives the proposed value while the field still holds the old
        /// one, and each On...Changed hook runs after the field is updated and the notice is
        /// raised. These are partial void methods, so any hook that no other part of the class
        /// implements is dropped together with its call and costs nothing.
        /// </summary>
        partial void OnAddDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnAddDateChanged();
        partial void OnAddEmpIdChanging(global::System.Nullable<int> value);
        partial void OnAddEmpIdChanged();
        partial void OnAmtNetChanging(global::System.Nullable<decimal> value);
        partial void OnAmtNetChanged();
        partial void OnAmtNetCurrChanging(global::System.Nullable<decimal> value);
        partial void OnAmtNetCurrChanged();
        partial void OnAmtTotChanging(global::System.Nullable<decimal> value);
        partial void OnAmtTotChanged();
        partial void OnAmtTotCurrChanging(global::System.Nullable<decimal> value);
        partial void OnAmtTotCurrChanged();
        partial void OnAmtVatChanging(global::System.Nullable<decimal> value);
        partial void OnAmtVatChanged();
        partial void OnAmtVatCurrChanging(global::System.Nullable<decimal> value);
        partial void OnAmtVatCurrChanged();
        partial void OnApprovalOnHoldChanging(bool value);
        partial void OnApprovalOnHoldChanged();
        partial void OnApprovalOnHoldCommentChanging(string value);
        partial void OnApprovalOnHoldCommentChanged();
        partial void OnApprovalOnHoldDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnApprovalOnHoldDateChanged();
        partial void OnApprovalOnHoldResourceIdChanging(global::System.Nullable<int> value);
        partial void OnApprovalOnHoldResourceIdChanged();
        partial void OnBankAccNoChanging(string value);
        partial void OnBankAccNoChanged();
        partial void OnBankRegNoChanging(string value);
        partial void OnBankRegNoChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnCreateResourceIdChanging(global::System.Nullable<int> value);
        partial void OnCreateResourceIdChanged();
        partial void OnCurrencyDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnCurrencyDateChanged();
        partial void OnCurrencyFactorChanging(global::System.Nullable<decimal> value);
        partial void OnCurrencyFactorChanged();
        partial void OnCurrencyIdChanging(global::System.Nullable<int> value);
        partial void OnCurrencyIdChanged();
        partial void OnExportVATChanging(bool value);
        partial void OnExportVATChanged();
        partial void OnIbanNoChanging(string value);
        partial void OnIbanNoChanged();
        partial void OnInvDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnInvDateChanged();
        partial void OnInvDueDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnInvDueDateChanged();
        partial void OnInvNoChanging(string value);
        partial void OnInvNoChanged();
        partial void OnJobRelatedChanging(bool value);
        partial void OnJobRelatedChanged();
        partial void OnJournNoChanging(int value);
        partial void OnJournNoChanged();
        partial void OnModDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnModDateChanged();
        partial void OnModEmpIdChanging(global::System.Nullable<int> value);
        partial void OnModEmpIdChanged();
        partial void OnPayCreditorNumChanging(string value);
        partial void OnPayCreditorNumChanged();
        partial void OnPayIdentifyingNumChanging(string value);
        partial void OnPayIdentifyingNumChanged();
        partial void OnPayInfoChanging(string value);
        partial void OnPayInfoChanged();
        partial void OnPaymentOnHoldChanging(bool value);
        partial void OnPaymentOnHoldChanged();
        partial void OnPaymentOnHoldCommentChanging(string value);
        partial void OnPaymentOnHoldCommentChanged();
        partial void OnPaymentOnHoldDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnPaymentOnHoldDateChanged();
        partial void OnPaymentOnHoldStatChanging(global::System.Nullable<int> value);
        partial void OnPaymentOnHoldStatChanged();
        partial void OnPaymentOnHoldUserIdChanging(global::System.Nullable<int> value);
        partial void OnPaymentOnHoldUserIdChanged();
        partial void OnPayMethodIdChanging(global::System.Nullable<int> value);
        partial void OnPayMethodIdChanged();
        partial void OnPayModeIdChanging(global::System.Nullable<int> value);
        partial void OnPayModeIdChanged();
        partial void OnPostdateChanging(System.DateTime value);
        partial void OnPostdateChanged();
        partial void OnRecIdChanging(int value);
        partial void OnRecIdChanged();
        partial void OnReimbEmpIdChanging(global::System.Nullable<int> value);
        partial void OnReimbEmpIdChanged();
        partial void OnSwiftNoChanging(string value);
        partial void OnSwiftNoChanged();
        partial void OnUpdateDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(global::System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateTypeChanging(global::System.Nullable<int> value);
        partial void OnUpdateTypeChanged();
        partial void OnVatPctChanging(global::System.Nullable<decimal> value);
        partial void OnVatPctChanged();
        partial void OnVendIdChanging(global::System.Nullable<int> value);
        partial void OnVendIdChanged();
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();
        partial void OnVouchNoOriginChanging(string value);
        partial void OnVouchNoOriginChanged();
        partial void OnVouchStatChanging(int value);
        partial void OnVouchStatChanged();
        partial void OnVouchTypeChanging(int value);
        partial void OnVouchTypeChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="VendInv"/> class.
        /// </summary>
        public VendInv()
        {
            // OnCreated runs once the fields hold their defaults (0, false, null,
            // DateTime.MinValue) and before any caller sets a property. Code in it therefore sees
            // a blank entity whose GetIdentity still returns null.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AddDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> AddDate
        {
            get
            {
                return this._addDate;
            }
            // The order here is repeated by every data-member property below. Because
            // ValidateProperty runs before the assignment, an exception from it leaves _addDate at
            // its old value, even though OnAddDateChanging and the changing notice have already
            // run.
            set
            {
                // Nullable DateTime uses lifted inequality: null to null is no change, and null to
                // a date or back is a change. Two dates compare by Ticks only, so assigning the
                // same instant with a different DateTimeKind raises nothing and keeps the stored
                // Kind.
                if ((this._addDate != value))
                {
                    this.OnAddDateChanging(value);
                    // The changing notice comes before validation and storage, so anything
                    // listening sees the property about to change while the old value is still
                    // readable.
                    this.RaiseDataMemberChanging("AddDate");
                    // The name passed as a string must match the property's name exactly, or
                    // validation looks up the attributes of a different member or none.
                    this.ValidateProperty("AddDate", value);
                    this._addDate = value;
                    // The changed notice follows the assignment, so listeners reading AddDate at
                    // that point get the new value.
                    this.RaiseDataMemberChanged("AddDate");
                    this.OnAddDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AddEmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> AddEmpId
        {
            get
            {
                return this._addEmpId;
            }
            // The early exit treats null and 0 as different values. Changing an empty AddEmpId to
            // 0 runs the whole sequence, while assigning 5 over 5 runs nothing: no hooks, no
            // notices and no validation.
            set
            {
                if ((this._addEmpId != value))
                {
                    this.OnAddEmpIdChanging(value);
                    this.RaiseDataMemberChanging("AddEmpId");
                    this.ValidateProperty("AddEmpId", value);
                    this._addEmpId = value;
                    this.RaiseDataMemberChanged("AddEmpId");
                    this.OnAddEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtNet' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtNet
        {
            get
            {
                return this._amtNet;
            }
            // Decimal equality ignores scale, so assigning 10.00m over a stored 10.0m counts as
            // equal, and the stored value keeps its scale of one decimal digit. Only a numerically
            // different value, or a switch to or from null, gets past the check.
            set
            {
                if ((this._amtNet != value))
                {
                    this.OnAmtNetChanging(value);
                    this.RaiseDataMemberChanging("AmtNet");
                    this.ValidateProperty("AmtNet", value);
                    this._amtNet = value;
                    this.RaiseDataMemberChanged("AmtNet");
                    this.OnAmtNetChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtNetCurr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            // This setter assigns only _amtNetCurr and leaves AmtNet and CurrencyFactor as they
            // are, so it does not keep those values consistent with each other.
            set
            {
                if ((this._amtNetCurr != value))
                {
                    this.OnAmtNetCurrChanging(value);
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                    this.OnAmtNetCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtTot' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtTot
        {
            get
            {
                return this._amtTot;
            }
            // Setting AmtTot neither recomputes nor checks AmtNet or AmtVat. For example, AmtNet
            // 100, AmtVat 25 and AmtTot 90 can all be stored together, because each property
            // validates only its own value and none of the three carries a range rule.
            set
            {
                if ((this._amtTot != value))
                {
                    this.OnAmtTotChanging(value);
                    this.RaiseDataMemberChanging("AmtTot");
                    this.ValidateProperty("AmtTot", value);
                    this._amtTot = value;
                    this.RaiseDataMemberChanged("AmtTot");
                    this.OnAmtTotChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtTotCurr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtTotCurr
        {
            get
            {
                return this._amtTotCurr;
            }
            // Assigning null while the field already holds null fires nothing. Assigning null over
            // a number runs the full sequence, and ValidateProperty then receives a null object,
            // because a boxed empty nullable is null.
            set
            {
                if ((this._amtTotCurr != value))
                {
                    this.OnAmtTotCurrChanging(value);
                    this.RaiseDataMemberChanging("AmtTotCurr");
                    this.ValidateProperty("AmtTotCurr", value);
                    this._amtTotCurr = value;
                    this.RaiseDataMemberChanged("AmtTotCurr");
                    this.OnAmtTotCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtVat' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtVat
        {
            get
            {
                return this._amtVat;
            }
            // OnAmtVatChanging can compare the new value with the unchanged _amtVat.
            // OnAmtVatChanged runs after RaiseDataMemberChanged, when listeners have already been
            // told about the new value.
            set
            {
                if ((this._amtVat != value))
                {
                    this.OnAmtVatChanging(value);
                    this.RaiseDataMemberChanging("AmtVat");
                    this.ValidateProperty("AmtVat", value);
                    this._amtVat = value;
                    this.RaiseDataMemberChanged("AmtVat");
                    this.OnAmtVatChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmtVatCurr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> AmtVatCurr
        {
            get
            {
                return this._amtVatCurr;
            }
            // 0m and 0.00m compare as equal, so switching between them raises no notice and keeps
            // the first scale stored.
            set
            {
                if ((this._amtVatCurr != value))
                {
                    this.OnAmtVatCurrChanging(value);
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                    this.OnAmtVatCurrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovalOnHold' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool ApprovalOnHold
        {
            get
            {
                return this._approvalOnHold;
            }
            // A bool can only flip between false and true, so every accepted set is a toggle.
            // Setting true twice in a row runs the hooks and notices once.
            set
            {
                if ((this._approvalOnHold != value))
                {
                    this.OnApprovalOnHoldChanging(value);
                    this.RaiseDataMemberChanging("ApprovalOnHold");
                    this.ValidateProperty("ApprovalOnHold", value);
                    this._approvalOnHold = value;
                    this.RaiseDataMemberChanged("ApprovalOnHold");
                    this.OnApprovalOnHoldChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovalOnHoldComment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ApprovalOnHoldComment
        {
            get
            {
                return this._approvalOnHoldComment;
            }
            // String inequality is ordinal and case-sensitive: replacing "Wait" with "wait" counts
            // as a change, and so does going from null to any text. Unlike Comment, this property
            // has no StringLength attribute, so its length is not limited at property validation.
            set
            {
                if ((this._approvalOnHoldComment != value))
                {
                    this.OnApprovalOnHoldCommentChanging(value);
                    this.RaiseDataMemberChanging("ApprovalOnHoldComment");
                    this.ValidateProperty("ApprovalOnHoldComment", value);
                    this._approvalOnHoldComment = value;
                    this.RaiseDataMemberChanged("ApprovalOnHoldComment");
                    this.OnApprovalOnHoldCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovalOnHoldDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> ApprovalOnHoldDate
        {
            get
            {
                return this._approvalOnHoldDate;
            }
            // Nothing in this setter ties ApprovalOnHoldDate to ApprovalOnHold. Clearing the flag
            // leaves the date, the comment and ApprovalOnHoldResourceId as they were unless each
            // is reset through its own property.
            set
            {
                if ((this._approvalOnHoldDate != value))
                {
                    this.OnApprovalOnHoldDateChanging(value);
                    this.RaiseDataMemberChanging("ApprovalOnHoldDate");
                    this.ValidateProperty("ApprovalOnHoldDate", value);
                    this._approvalOnHoldDate = value;
                    this.RaiseDataMemberChanged("ApprovalOnHoldDate");
                    this.OnApprovalOnHoldDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovalOnHoldResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ApprovalOnHoldResourceId
        {
            get
            {
                return this._approvalOnHoldResourceId;
            }
            // A null value reaches ValidateProperty as a null object. No attribute on this
            // property rejects null or limits the range of the id.
            set
            {
                if ((this._approvalOnHoldResourceId != value))
                {
                    this.OnApprovalOnHoldResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ApprovalOnHoldResourceId");
                    this.ValidateProperty("ApprovalOnHoldResourceId", value);
                    this._approvalOnHoldResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalOnHoldResourceId");
                    this.OnApprovalOnHoldResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankAccNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string BankAccNo
        {
            get
            {
                return this._bankAccNo;
            }
            // StringLength(50) sets a maximum of 50 characters and no minimum. A null value passes
            // that attribute, and the check is made in ValidateProperty before the field is
            // written.
            set
            {
                if ((this._bankAccNo != value))
                {
                    this.OnBankAccNoChanging(value);
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                    this.OnBankAccNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BankRegNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string BankRegNo
        {
            get
            {
                return this._bankRegNo;
            }
            // The limit here is 20 characters, tighter than the 50 allowed for BankAccNo. A
            // 21-character value does not pass StringLength(20) when ValidateProperty runs, and
            // the field is assigned only after that call returns.
            set
            {
                if ((this._bankRegNo != value))
                {
                    this.OnBankRegNoChanging(value);
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                    this.OnBankRegNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(400)]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            // Comment allows up to 400 characters, the largest StringLength in the entity.
            // StringLength counts string.Length, so a character stored as a surrogate pair counts
            // as two.
            set
            {
                if ((this._comment != value))
                {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            // As a key member, CompId skips RaiseDataMemberChanging and RaiseDataMemberChanged and
            // announces itself only through RaisePropertyChanged after the field is stored.
            // EditableAttribute(false, AllowInitialValue=true) marks it as settable only for its
            // initial value. Changing it changes the key that GetIdentity reports.
            set
            {
                // An int has no null case and starts at 0, so assigning 0 to a new entity is
                // skipped entirely: OnCompIdChanging, validation and the notice never run for it.
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    // No changing notice precedes this validation, unlike in the data-member
                    // setters. A failure here still leaves _compId unchanged, because the
                    // assignment follows the call.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreateResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> CreateResourceId
        {
            get
            {
                return this._createResourceId;
            }
            // A change from null to 12 runs the whole sequence; assigning 12 over 12 does nothing.
            // No attribute beyond the shared ConcurrencyCheck and RoundtripOriginal pair applies.
            set
            {
                if ((this._createResourceId != value))
                {
                    this.OnCreateResourceIdChanging(value);
                    this.RaiseDataMemberChanging("CreateResourceId");
                    this.ValidateProperty("CreateResourceId", value);
                    this._createResourceId = value;
                    this.RaiseDataMemberChanged("CreateResourceId");
                    this.OnCreateResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> CurrencyDate
        {
            get
            {
                return this._currencyDate;
            }
            // CurrencyDate is stored independently of CurrencyId and CurrencyFactor, and this
            // setter changes neither of them.
            set
            {
                if ((this._currencyDate != value))
                {
                    this.OnCurrencyDateChanging(value);
                    this.RaiseDataMemberChanging("CurrencyDate");
                    this.ValidateProperty("CurrencyDate", value);
                    this._currencyDate = value;
                    this.RaiseDataMemberChanged("CurrencyDate");
                    this.OnCurrencyDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyFactor' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> CurrencyFactor
        {
            get
            {
                return this._currencyFactor;
            }
            // No range attribute applies, so zero or a negative factor passes validation. 1.5m and
            // 1.50m count as equal, so the scale first stored is kept.
            set
            {
                if ((this._currencyFactor != value))
                {
                    this.OnCurrencyFactorChanging(value);
                    this.RaiseDataMemberChanging("CurrencyFactor");
                    this.ValidateProperty("CurrencyFactor", value);
                    this._currencyFactor = value;
                    this.RaiseDataMemberChanged("CurrencyFactor");
                    this.OnCurrencyFactorChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            // Null is an accepted value because no Required attribute is present. A switch from
            // null to an id runs every step.
            set
            {
                if ((this._currencyId != value))
                {
                    this.OnCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExportVAT' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool ExportVAT
        {
            get
            {
                return this._exportVAT;
            }
            // ExportVAT starts as false on a new instance, so assigning false first is skipped and
            // OnExportVATChanging never sees that assignment.
            set
            {
                if ((this._exportVAT != value))
                {
                    this.OnExportVATChanging(value);
                    this.RaiseDataMemberChanging("ExportVAT");
                    this.ValidateProperty("ExportVAT", value);
                    this._exportVAT = value;
                    this.RaiseDataMemberChanged("ExportVAT");
                    this.OnExportVATChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IbanNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string IbanNo
        {
            get
            {
                return this._ibanNo;
            }
            // IbanNo is limited to 50 characters. Only length is checked and no format attribute
            // is present, so any text of 50 characters or fewer passes.
            set
            {
                if ((this._ibanNo != value))
                {
                    this.OnIbanNoChanging(value);
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                    this.OnIbanNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._invDate;
            }
            // InvDate and InvDueDate are separate fields, and these setters do not check their
            // order, so an InvDueDate earlier than InvDate is stored as given.
            set
            {
                if ((this._invDate != value))
                {
                    this.OnInvDateChanging(value);
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                    this.OnInvDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvDueDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> InvDueDate
        {
            get
            {
                return this._invDueDate;
            }
            // Assigning a Utc DateTime with the same Ticks as a stored Local one counts as equal.
            // The stored value therefore keeps Kind Local, and no hook runs.
            set
            {
                if ((this._invDueDate != value))
                {
                    this.OnInvDueDateChanging(value);
                    this.RaiseDataMemberChanging("InvDueDate");
                    this.ValidateProperty("InvDueDate", value);
                    this._invDueDate = value;
                    this.RaiseDataMemberChanged("InvDueDate");
                    this.OnInvDueDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'InvNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string InvNo
        {
            get
            {
                return this._invNo;
            }
            // InvNo is limited to 50 characters. The comparison is ordinal, so "A-1" and "a-1" are
            // different values to this setter and switching between them runs the full sequence.
            set
            {
                if ((this._invNo != value))
                {
                    this.OnInvNoChanging(value);
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                    this.OnInvNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobRelated' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool JobRelated
        {
            get
            {
                return this._jobRelated;
            }
            // This flag starts as false; the first set to true is always a change and passes
            // through the hooks, the notices and validation.
            set
            {
                if ((this._jobRelated != value))
                {
                    this.OnJobRelatedChanging(value);
                    this.RaiseDataMemberChanging("JobRelated");
                    this.ValidateProperty("JobRelated", value);
                    this._jobRelated = value;
                    this.RaiseDataMemberChanged("JobRelated");
                    this.OnJobRelatedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JournNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            // JournNo is a plain int that starts at 0. Assigning 0 before any other value does
            // nothing: no hooks, no notices and no validation.
            set
            {
                if ((this._journNo != value))
                {
                    this.OnJournNoChanging(value);
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ModDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> ModDate
        {
            get
            {
                return this._modDate;
            }
            // ModDate uses the same tick-based comparison as AddDate. Nothing in this class
            // updates it when other properties change; it moves only when assigned.
            set
            {
                if ((this._modDate != value))
                {
                    this.OnModDateChanging(value);
                    this.RaiseDataMemberChanging("ModDate");
                    this.ValidateProperty("ModDate", value);
                    this._modDate = value;
                    this.RaiseDataMemberChanged("ModDate");
                    this.OnModDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ModEmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ModEmpId
        {
            get
            {
                return this._modEmpId;
            }
            // As with the other nullable ids, null and 0 are distinct here, and a change between
            // them runs every step.
            set
            {
                if ((this._modEmpId != value))
                {
                    this.OnModEmpIdChanging(value);
                    this.RaiseDataMemberChanging("ModEmpId");
                    this.ValidateProperty("ModEmpId", value);
                    this._modEmpId = value;
                    this.RaiseDataMemberChanged("ModEmpId");
                    this.OnModEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayCreditorNum' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(20)]
        public string PayCreditorNum
        {
            get
            {
                return this._payCreditorNum;
            }
            // PayCreditorNum allows at most 20 characters. It shares that limit only with
            // BankRegNo; every other limited string here allows 50 or 400.
            set
            {
                if ((this._payCreditorNum != value))
                {
                    this.OnPayCreditorNumChanging(value);
                    this.RaiseDataMemberChanging("PayCreditorNum");
                    this.ValidateProperty("PayCreditorNum", value);
                    this._payCreditorNum = value;
                    this.RaiseDataMemberChanged("PayCreditorNum");
                    this.OnPayCreditorNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayIdentifyingNum' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PayIdentifyingNum
        {
            get
            {
                return this._payIdentifyingNum;
            }
            // PayIdentifyingNum is limited to 50 characters. A null value passes the length check,
            // and no Required attribute rejects it.
            set
            {
                if ((this._payIdentifyingNum != value))
                {
                    this.OnPayIdentifyingNumChanging(value);
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                    this.OnPayIdentifyingNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayInfo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string PayInfo
        {
            get
            {
                return this._payInfo;
            }
            // PayInfo is limited to 50 characters and is not Required, so null is an accepted
            // value and clears the field through the normal sequence.
            set
            {
                if ((this._payInfo != value))
                {
                    this.OnPayInfoChanging(value);
                    this.RaiseDataMemberChanging("PayInfo");
                    this.ValidateProperty("PayInfo", value);
                    this._payInfo = value;
                    this.RaiseDataMemberChanged("PayInfo");
                    this.OnPayInfoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentOnHold' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool PaymentOnHold
        {
            get
            {
                return this._paymentOnHold;
            }
            // PaymentOnHold is independent of ApprovalOnHold. Each flag, and each of its comment,
            // date and id fields, changes only through its own setter.
            set
            {
                if ((this._paymentOnHold != value))
                {
                    this.OnPaymentOnHoldChanging(value);
                    this.RaiseDataMemberChanging("PaymentOnHold");
                    this.ValidateProperty("PaymentOnHold", value);
                    this._paymentOnHold = value;
                    this.RaiseDataMemberChanged("PaymentOnHold");
                    this.OnPaymentOnHoldChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentOnHoldComment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PaymentOnHoldComment
        {
            get
            {
                return this._paymentOnHoldComment;
            }
            // PaymentOnHoldComment has no StringLength attribute, so any length passes validation
            // of this property, unlike Comment with its 400-character limit.
            set
            {
                if ((this._paymentOnHoldComment != value))
                {
                    this.OnPaymentOnHoldCommentChanging(value);
                    this.RaiseDataMemberChanging("PaymentOnHoldComment");
                    this.ValidateProperty("PaymentOnHoldComment", value);
                    this._paymentOnHoldComment = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldComment");
                    this.OnPaymentOnHoldCommentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentOnHoldDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> PaymentOnHoldDate
        {
            get
            {
                return this._paymentOnHoldDate;
            }
            // A change between null and a date, or between two dates with different Ticks, runs
            // the whole sequence; reassigning the same Ticks does nothing.
            set
            {
                if ((this._paymentOnHoldDate != value))
                {
                    this.OnPaymentOnHoldDateChanging(value);
                    this.RaiseDataMemberChanging("PaymentOnHoldDate");
                    this.ValidateProperty("PaymentOnHoldDate", value);
                    this._paymentOnHoldDate = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldDate");
                    this.OnPaymentOnHoldDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentOnHoldStat' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> PaymentOnHoldStat
        {
            get
            {
                return this._paymentOnHoldStat;
            }
            // No attribute restricts PaymentOnHoldStat, so any int or null passes validation.
            // Nothing here links it to PaymentOnHold.
            set
            {
                if ((this._paymentOnHoldStat != value))
                {
                    this.OnPaymentOnHoldStatChanging(value);
                    this.RaiseDataMemberChanging("PaymentOnHoldStat");
                    this.ValidateProperty("PaymentOnHoldStat", value);
                    this._paymentOnHoldStat = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldStat");
                    this.OnPaymentOnHoldStatChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaymentOnHoldUserId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> PaymentOnHoldUserId
        {
            get
            {
                return this._paymentOnHoldUserId;
            }
            // This setter changes only the user id; it does not set PaymentOnHold or
            // PaymentOnHoldDate along with it.
            set
            {
                if ((this._paymentOnHoldUserId != value))
                {
                    this.OnPaymentOnHoldUserIdChanging(value);
                    this.RaiseDataMemberChanging("PaymentOnHoldUserId");
                    this.ValidateProperty("PaymentOnHoldUserId", value);
                    this._paymentOnHoldUserId = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldUserId");
                    this.OnPaymentOnHoldUserIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayMethodId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> PayMethodId
        {
            get
            {
                return this._payMethodId;
            }
            // PayMethodId and PayModeId are separate nullable ints, and this setter changes only
            // the first of them.
            set
            {
                if ((this._payMethodId != value))
                {
                    this.OnPayMethodIdChanging(value);
                    this.RaiseDataMemberChanging("PayMethodId");
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                    this.OnPayMethodIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PayModeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> PayModeId
        {
            get
            {
                return this._payModeId;
            }
            // PayModeId has the same behaviour as PayMethodId: null is allowed, and only a real
            // change passes the equality check.
            set
            {
                if ((this._payModeId != value))
                {
                    this.OnPayModeIdChanging(value);
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                    this.OnPayModeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Postdate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime Postdate
        {
            get
            {
                return this._postdate;
            }
            // Postdate is a non-nullable DateTime. A new instance holds DateTime.MinValue, so
            // assigning DateTime.MinValue then is skipped, and the field cannot hold an empty
            // date.
            set
            {
                if ((this._postdate != value))
                {
                    this.OnPostdateChanging(value);
                    this.RaiseDataMemberChanging("Postdate");
                    this.ValidateProperty("Postdate", value);
                    this._postdate = value;
                    this.RaiseDataMemberChanged("Postdate");
                    this.OnPostdateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            // RecId goes through the full data-member sequence and is not used in GetIdentity, so
            // changing it never changes the entity key.
            set
            {
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReimbEmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ReimbEmpId
        {
            get
            {
                return this._reimbEmpId;
            }
            // ReimbEmpId is a nullable int with no further attribute; null, 0 and any other int
            // each count as separate values in the equality check.
            set
            {
                if ((this._reimbEmpId != value))
                {
                    this.OnReimbEmpIdChanging(value);
                    this.RaiseDataMemberChanging("ReimbEmpId");
                    this.ValidateProperty("ReimbEmpId", value);
                    this._reimbEmpId = value;
                    this.RaiseDataMemberChanged("ReimbEmpId");
                    this.OnReimbEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SwiftNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string SwiftNo
        {
            get
            {
                return this._swiftNo;
            }
            // SwiftNo is limited to 50 characters, with no format check. A value of exactly 50
            // characters passes; 51 does not.
            set
            {
                if ((this._swiftNo != value))
                {
                    this.OnSwiftNoChanging(value);
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                    this.OnSwiftNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            // UpdateDate, UpdateResId and UpdateType are three independent setters; assigning one
            // leaves the other two as they were.
            set
            {
                if ((this._updateDate != value))
                {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            // Null is accepted and no range is enforced. A change from 4 to null runs the whole
            // sequence, with ValidateProperty receiving a null object.
            set
            {
                if ((this._updateResId != value))
                {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> UpdateType
        {
            get
            {
                return this._updateType;
            }
            // UpdateType is a nullable int with no attribute limiting which numbers it may hold.
            set
            {
                if ((this._updateType != value))
                {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VatPct' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> VatPct
        {
            get
            {
                return this._vatPct;
            }
            // No Range attribute applies, so values such as 25, 0.25 or a negative number all
            // pass. Nothing here derives AmtVat from VatPct and AmtNet.
            set
            {
                if ((this._vatPct != value))
                {
                    this.OnVatPctChanging(value);
                    this.RaiseDataMemberChanging("VatPct");
                    this.ValidateProperty("VatPct", value);
                    this._vatPct = value;
                    this.RaiseDataMemberChanged("VatPct");
                    this.OnVatPctChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> VendId
        {
            get
            {
                return this._vendId;
            }
            // VendId is nullable and not Required, so an entity with no VendId passes validation
            // of this property.
            set
            {
                if ((this._vendId != value))
                {
                    this.OnVendIdChanging(value);
                    this.RaiseDataMemberChanging("VendId");
                    this.ValidateProperty("VendId", value);
                    this._vendId = value;
                    this.RaiseDataMemberChanged("VendId");
                    this.OnVendIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            // Required and StringLength(50) are checked in ValidateProperty, so null or a value
            // over 50 characters does not pass. Like CompId, it raises only RaisePropertyChanged.
            // Setting it from null to a value is what first gives the entity an identity: with
            // CompId 0 and VouchNo null there is none, and after VouchNo is set to "V7" the key is
            // built from (0, "V7").
            set
            {
                // The ordinal comparison makes a case change such as "v7" to "V7" a real change of
                // key, which runs the validation and the notice.
                if ((this._vouchNo != value))
                {
                    this.OnVouchNoChanging(value);
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaisePropertyChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchNoOrigin' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string VouchNoOrigin
        {
            get
            {
                return this._vouchNoOrigin;
            }
            // VouchNoOrigin is not part of the key and not Required. It shares the 50-character
            // limit with VouchNo but goes through the data-member notice pair.
            set
            {
                if ((this._vouchNoOrigin != value))
                {
                    this.OnVouchNoOriginChanging(value);
                    this.RaiseDataMemberChanging("VouchNoOrigin");
                    this.ValidateProperty("VouchNoOrigin", value);
                    this._vouchNoOrigin = value;
                    this.RaiseDataMemberChanged("VouchNoOrigin");
                    this.OnVouchNoOriginChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchStat' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int VouchStat
        {
            get
            {
                return this._vouchStat;
            }
            // VouchStat is a non-nullable int starting at 0. No attribute limits its range, and
            // assigning 0 to a new entity is skipped.
            set
            {
                if ((this._vouchStat != value))
                {
                    this.OnVouchStatChanging(value);
                    this.RaiseDataMemberChanging("VouchStat");
                    this.ValidateProperty("VouchStat", value);
                    this._vouchStat = value;
                    this.RaiseDataMemberChanged("VouchStat");
                    this.OnVouchStatChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int VouchType
        {
            get
            {
                return this._vouchType;
            }
            // VouchType behaves like VouchStat: it starts at 0, has no range rule, and runs the
            // sequence only when the number changes.
            set
            {
                if ((this._vouchType != value))
                {
                    this.OnVouchTypeChanging(value);
                    this.RaiseDataMemberChanging("VouchType");
                    this.ValidateProperty("VouchType", value);
                    this._vouchType = value;
                    this.RaiseDataMemberChanged("VouchType");
                    this.OnVouchTypeChanged();
                }
            }
        }

        /// <summary>
        /// IsCustomUpdateVendInvListInvoked reports whether CustomUpdateVendInvList has been
        /// invoked on this entity, by asking the base class under the same action name.
        /// AutoGenerateField=false keeps it out of automatically built forms and grids.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public bool IsCustomUpdateVendInvListInvoked
        {
            get
            {
                // This string must match the name used in CustomUpdateVendInvList and
                // OnActionStateChanged exactly, or the flag reads the state of a different action.
                return this.IsActionInvoked("CustomUpdateVendInvList");
            }
        }

        /// <summary>
        /// CanCustomUpdateVendInvList asks the base class whether the action may be invoked now. It
        /// is hidden from automatically built fields in the same way as the flag above.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        public bool CanCustomUpdateVendInvList
        {
            get
            {
                return this.CanInvokeAction("CustomUpdateVendInvList");
            }
        }

        /// <summary>
        /// Gets the value of the entity's key property(ies).
        /// </summary>
        /// <returns>An object instance that represents the values of the key property(ies) of the entity.</returns>
        public override object GetIdentity()
        {
            // Only _vouchNo is tested, because _compId is an int and always has a value. A null
            // result tells callers that the entity has no usable key yet.
            if ((this._vouchNo == null))
            {
                return null;
            }
            // The key is composite, with CompId first and then VouchNo. CompId 3 with VouchNo
            // "V100" gives a key built from (3, "V100"), and two entities holding those same two
            // values share that identity.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._compId, this._vouchNo);
        }

        /// <summary>
        /// Records the CustomUpdateVendInvList action on this entity with userId and compId, in
        /// that order. The compId argument is passed as given and is not read from this entity's
        /// CompId property.
        /// </summary>
        public void CustomUpdateVendInvList(int userId, int compId)
        {
            base.InvokeAction("CustomUpdateVendInvList", userId, compId);
        }

        protected override void OnActionStateChanged()
        {
            // Passes the action name together with the names of the two flag properties, so the
            // base class can refresh CanCustomUpdateVendInvList and
            // IsCustomUpdateVendInvListInvoked when the action state changes. The three strings
            // must stay in step with the property and action names above.
            base.UpdateActionState("CustomUpdateVendInvList", "CanCustomUpdateVendInvList", "IsCustomUpdateVendInvListInvoked");
        }
    }
}
