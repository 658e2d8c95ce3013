/*
 * Defines two client-side entity types that mirror rows exchanged with a creditor payment domain
 * service and carry them through change tracking, validation and serialization. Every settable
 * property follows the same pattern: compare against the stored field, announce the change,
 * validate the incoming value, store it, then announce completion, so the base entity can record
 * an original snapshot and mark the instance modified. Key properties skip the data-member change
 * notifications and only raise a plain property change. Each type reports its key field through
 * GetIdentity, which lets an entity set tell instances apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    /// <summary>
    /// The data contract namespace is built from two string literals joined at compile time into
    /// one value, and it has to match the namespace the service side uses, or the serializer will
    /// not map incoming members onto this type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Creditor")]
    public sealed class ArpPaymentSettle : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing fields hold the current values only; the base entity keeps any original copies,
        /// so writing a field directly would bypass change tracking, validation and notifications.
        /// </summary>
        private bool _approvedSettle;
        
        private int _arpAccId;
        
        private int _arpPayId;
        
        private global::System.Nullable<int> _arpPayPaymentId;
        
        /// <summary>
        /// Identity key. It stays 0 on a new instance until a stored value is loaded or assigned,
        /// so unsaved instances all report 0 from GetIdentity.
        /// </summary>
        private int _arpPaySettleId;
        
        private int _arpTransId;
        
        private global::System.Nullable<int> _arpTransType;
        
        private global::System.Nullable<int> _compId;
        
        /// <summary>
        /// Nullable amounts and dates start as null, so a fresh instance can tell "never set" apart
        /// from zero or a default date.
        /// </summary>
        private global::System.Nullable<decimal> _difference;
        
        private bool _disablePayLine;
        
        private global::System.Nullable<global::System.DateTime> _dueDate;
        
        /// <summary>
        /// Starts as null even though EnumDescr is marked Required, so a new instance fails
        /// validation for that member until a non-empty value is assigned.
        /// </summary>
        private string _enumDescr;
        
        private string _extDocNo;
        
        private bool _isLocked;
        
        private global::System.Nullable<decimal> _orgAmtCurr;
        
        private global::System.Nullable<decimal> _orgSettleAmt;
        
        private global::System.Nullable<global::System.DateTime> _payDate;
        
        /// <summary>
        /// Unlike the nullable amounts above, this starts at 0 because decimal is a value type, so
        /// "not set" and "zero" look the same.
        /// </summary>
        private decimal _settleAmt;
        
        private string _tmpCd;
        
        private global::System.Nullable<global::System.DateTime> _tmpDate;
        
        private global::System.Nullable<int> _tmpId;
        
        private global::System.Nullable<global::System.DateTime> _transDate;
        
        private string _vouchNo;
        
        private global::System.Nullable<int> _warningId;
        
        private string _warningMsg;
        
        /// <summary>
        /// Leaves every field at its type default; values arrive through property setters or
        /// deserialization of the data members.
        /// </summary>
        public ArpPaymentSettle()
        {
        }
        
        /// <summary>
        /// Gets or sets ApprovedSettle
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ApprovedSettle
        {
            get
            {
                return this._approvedSettle;
            }
            set
            {
                // The equality guard makes reassigning the current value a no-op, so no change
                // notification fires and the entity is not marked modified by a redundant write.
                if ((this._approvedSettle != value))
                {
                    // Announcing the change before the field is written lets the base entity
                    // snapshot the old value, which the round-tripped original set needs for the
                    // concurrency check.
                    this.RaiseDataMemberChanging("ApprovedSettle");
                    // Validation receives the incoming value rather than the stored one, because
                    // the field has not been overwritten yet at this point.
                    this.ValidateProperty("ApprovedSettle", value);
                    this._approvedSettle = value;
                    // Raised only after the field holds the new value, so listeners that read
                    // ApprovedSettle see the updated state.
                    this.RaiseDataMemberChanged("ApprovedSettle");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets ArpAccId
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // For an int, a write of 5 over 5 stops here, while 5 over 6 runs the full
                // changing, validate, store and changed sequence.
                if ((this._arpAccId != value))
                {
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// ArpPayId carries the concurrency and round-trip markers like the other members, so its
        /// original value travels with updates for comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpPayId
        {
            get
            {
                return this._arpPayId;
            }
            set
            {
                if ((this._arpPayId != value))
                {
                    this.RaiseDataMemberChanging("ArpPayId");
                    this.ValidateProperty("ArpPayId", value);
                    this._arpPayId = value;
                    this.RaiseDataMemberChanged("ArpPayId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets ArpPayPaymentId
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                // Comparing nullables with != treats two nulls as equal, so writing null over null
                // does nothing, while null over 0 or 0 over null is a real change.
                if ((this._arpPayPaymentId != value))
                {
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets ArpPaySettleId
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpPaySettleId
        {
            // ArpPaySettleId is the key, marked as identity-generated and editable only for its
            // initial value, and it is what GetIdentity returns.
            get
            {
                return this._arpPaySettleId;
            }
            set
            {
                // The guard still prevents redundant writes of the same key value.
                if ((this._arpPaySettleId != value))
                {
                    // Unlike the other setters, the key setter calls no data-member changing hook
                    // before validating, so a key assignment does not go through the path that
                    // snapshots originals and marks the entity modified.
                    this.ValidateProperty("ArpPaySettleId", value);
                    this._arpPaySettleId = value;
                    // Only a plain property-changed notification is raised, which updates bindings
                    // without going through the data-member change path.
                    this.RaisePropertyChanged("ArpPaySettleId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpTransId
        {
            // ArpTransId is a non-nullable int and defaults to 0, so an unset value cannot be told
            // apart from a stored 0.
            get
            {
                return this._arpTransId;
            }
            set
            {
                if ((this._arpTransId != value))
                {
                    this.RaiseDataMemberChanging("ArpTransId");
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    this.RaiseDataMemberChanged("ArpTransId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ArpTransType
        {
            get
            {
                return this._arpTransType;
            }
            // Same pattern as the other nullable members: null and a value compare as different,
            // so clearing ArpTransType does raise change notifications.
            set
            {
                if ((this._arpTransType != value))
                {
                    this.RaiseDataMemberChanging("ArpTransType");
                    this.ValidateProperty("ArpTransType", value);
                    this._arpTransType = value;
                    this.RaiseDataMemberChanged("ArpTransType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CompId
        {
            // CompId is nullable, so null is a distinct state from 0 for comparison and
            // serialization.
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets Difference
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Difference
        {
            get
            {
                return this._difference;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale, so writing 1.00m over
                // a stored 1.0m is skipped and the stored scale stays 1.0m.
                if ((this._difference != value))
                {
                    this.RaiseDataMemberChanging("Difference");
                    this.ValidateProperty("Difference", value);
                    this._difference = value;
                    this.RaiseDataMemberChanged("Difference");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets DisablePayLine
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisablePayLine
        {
            // DisablePayLine goes through the same validate and notify sequence as the data
            // fields, so flipping it marks the entity modified like any other edit.
            get
            {
                return this._disablePayLine;
            }
            set
            {
                if ((this._disablePayLine != value))
                {
                    this.RaiseDataMemberChanging("DisablePayLine");
                    this.ValidateProperty("DisablePayLine", value);
                    this._disablePayLine = value;
                    this.RaiseDataMemberChanged("DisablePayLine");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets DueDate
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                // Nullable DateTime equality compares ticks only, so a value that differs from the
                // stored one only in Kind counts as equal and is not written.
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets EnumDescr
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EnumDescr
        {
            get
            {
                return this._enumDescr;
            }
            set
            {
                // String != compares contents ordinally, so "abc" over "abc" is skipped, "ABC"
                // over "abc" is written, and null over an empty string counts as a change.
                if ((this._enumDescr != value))
                {
                    this.RaiseDataMemberChanging("EnumDescr");
                    // EnumDescr carries Required, whose default setting rejects null, empty and
                    // whitespace-only strings, so this call is where such a value fails
                    // validation.
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets ExtDocNo
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtDocNo
        {
            get
            {
                return this._extDocNo;
            }
            set
            {
                if ((this._extDocNo != value))
                {
                    this.RaiseDataMemberChanging("ExtDocNo");
                    // StringLength(50) lets a 50-character value pass and rejects 51; null passes
                    // the length rule because the member is not also Required.
                    this.ValidateProperty("ExtDocNo", value);
                    this._extDocNo = value;
                    this.RaiseDataMemberChanged("ExtDocNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets IsLocked
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsLocked
        {
            get
            {
                return this._isLocked;
            }
            set
            {
                // IsLocked is an ordinary tracked member; nothing in this setter stops other
                // properties from changing while it is true.
                if ((this._isLocked != value))
                {
                    this.RaiseDataMemberChanging("IsLocked");
                    this.ValidateProperty("IsLocked", value);
                    this._isLocked = value;
                    this.RaiseDataMemberChanged("IsLocked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets OrgAmtCurr
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> OrgAmtCurr
        {
            get
            {
                return this._orgAmtCurr;
            }
            set
            {
                // OrgAmtCurr, OrgSettleAmt and Difference are separate stored values; none of the
                // setters derives one from the others, so each has to be assigned on its own.
                if ((this._orgAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("OrgAmtCurr");
                    this.ValidateProperty("OrgAmtCurr", value);
                    this._orgAmtCurr = value;
                    this.RaiseDataMemberChanged("OrgAmtCurr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets OrgSettleAmt
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> OrgSettleAmt
        {
            get
            {
                return this._orgSettleAmt;
            }
            set
            {
                if ((this._orgSettleAmt != value))
                {
                    this.RaiseDataMemberChanging("OrgSettleAmt");
                    this.ValidateProperty("OrgSettleAmt", value);
                    this._orgSettleAmt = value;
                    this.RaiseDataMemberChanged("OrgSettleAmt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets PayDate
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PayDate
        {
            get
            {
                return this._payDate;
            }
            set
            {
                // PayDate follows the same tick-based comparison as DueDate, so only a change in
                // the instant itself raises notifications.
                if ((this._payDate != value))
                {
                    this.RaiseDataMemberChanging("PayDate");
                    this.ValidateProperty("PayDate", value);
                    this._payDate = value;
                    this.RaiseDataMemberChanged("PayDate");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal SettleAmt
        {
            get
            {
                return this._settleAmt;
            }
            set
            {
                // SettleAmt is a non-nullable decimal, so clearing it is not possible; the
                // narrowest change is to 0m, and writing 0.00m over 0m is skipped because scale is
                // ignored.
                if ((this._settleAmt != value))
                {
                    this.RaiseDataMemberChanging("SettleAmt");
                    this.ValidateProperty("SettleAmt", value);
                    this._settleAmt = value;
                    this.RaiseDataMemberChanged("SettleAmt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets TmpCd
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                // TmpCd has the same 50-character limit as ExtDocNo, applied when ValidateProperty
                // runs on the incoming string.
                if ((this._tmpCd != value))
                {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets TmpDate
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> TmpDate
        {
            get
            {
                return this._tmpDate;
            }
            set
            {
                if ((this._tmpDate != value))
                {
                    this.RaiseDataMemberChanging("TmpDate");
                    this.ValidateProperty("TmpDate", value);
                    this._tmpDate = value;
                    this.RaiseDataMemberChanged("TmpDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets TmpId
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                // TmpId is nullable, so assigning null after a value counts as a change and raises
                // both notifications.
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets TransDate
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> TransDate
        {
            get
            {
                return this._transDate;
            }
            set
            {
                // TransDate uses the same Nullable DateTime comparison as the other date members.
                if ((this._transDate != value))
                {
                    this.RaiseDataMemberChanging("TransDate");
                    this.ValidateProperty("TransDate", value);
                    this._transDate = value;
                    this.RaiseDataMemberChanged("TransDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets VouchNo
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    // VouchNo is also capped at 50 characters and may be null, since it has no
                    // Required marker.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets WarningId
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> WarningId
        {
            get
            {
                return this._warningId;
            }
            set
            {
                // WarningId and WarningMsg are independent members; setting one neither sets nor
                // clears the other.
                if ((this._warningId != value))
                {
                    this.RaiseDataMemberChanging("WarningId");
                    this.ValidateProperty("WarningId", value);
                    this._warningId = value;
                    this.RaiseDataMemberChanged("WarningId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets WarningMsg
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string WarningMsg
        {
            get
            {
                return this._warningMsg;
            }
            set
            {
                if ((this._warningMsg != value))
                {
                    this.RaiseDataMemberChanging("WarningMsg");
                    // WarningMsg allows up to 200 characters, wider than the 50-character text
                    // members, so a 201-character message fails validation here.
                    this.ValidateProperty("WarningMsg", value);
                    this._warningMsg = value;
                    this.RaiseDataMemberChanged("WarningMsg");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the identity of this instance
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed key value, so two instances with the same ArpPaySettleId share one
            // identity, and unsaved instances still at 0 share identity 0.
            return this._arpPaySettleId;
        }
    }
    
    /// <summary>
    /// A small lookup entity pairing a payment method key with its description; it uses the same
    /// change-tracked property pattern as ArpPaymentSettle and the same contract namespace.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Creditor")]
    public sealed class ArpPayPaymentMethodList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// This is not the key; several instances may hold the same ArpPayPaymentId while differing
        /// in PayMethodId.
        /// </summary>
        private int _arpPayPaymentId;
        
        private string _methodDescr;
        
        /// <summary>
        /// The key field; it defaults to 0 and is what GetIdentity returns.
        /// </summary>
        private int _payMethodId;
        
        public ArpPayPaymentMethodList()
        {
        }
        
        /// <summary>
        /// Gets or sets ArpPayPaymentId
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpPayPaymentId
        {
            get
            {
                return this._arpPayPaymentId;
            }
            set
            {
                if ((this._arpPayPaymentId != value))
                {
                    // Same sequence as the other tracked members: the changing notice comes before
                    // validation so the original can be captured.
                    this.RaiseDataMemberChanging("ArpPayPaymentId");
                    this.ValidateProperty("ArpPayPaymentId", value);
                    this._arpPayPaymentId = value;
                    this.RaiseDataMemberChanged("ArpPayPaymentId");
                }
            }
        }
        
        /// <summary>
        /// MethodDescr is both Required and limited to 100 characters, so null, empty,
        /// whitespace-only and 101-character values all fail validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MethodDescr
        {
            get
            {
                return this._methodDescr;
            }
            set
            {
                if ((this._methodDescr != value))
                {
                    this.RaiseDataMemberChanging("MethodDescr");
                    this.ValidateProperty("MethodDescr", value);
                    this._methodDescr = value;
                    this.RaiseDataMemberChanged("MethodDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets PayMethodId
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PayMethodId
        {
            get
            {
                return this._payMethodId;
            }
            set
            {
                if ((this._payMethodId != value))
                {
                    // As the key setter, this only validates and raises a plain property change,
                    // skipping the data-member changing and changed hooks.
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaisePropertyChanged("PayMethodId");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the identity of this instance
        /// </summary>
        public override object GetIdentity()
        {
            // Identity depends only on PayMethodId, so two rows with equal PayMethodId but
            // different ArpPayPaymentId report the same identity.
            return this._payMethodId;
        }
        
        public override string ToString()
        {
            // Controls the display text when an instance is shown without a display member, for
            // example in a list or combo box; it returns null when MethodDescr is unset.
            return this.MethodDescr;
        }
    }
}
