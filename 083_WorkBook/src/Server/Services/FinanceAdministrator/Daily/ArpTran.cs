/*
 * A client-side change-tracked entity that holds one transaction row, exchanged with a domain
 * service through data-contract serialization. Each public property wraps one private field. Its
 * setter does nothing when the incoming value equals the stored one. Otherwise it signals the
 * change to the base Entity, validates the value against the property's attributes, stores it, and
 * then signals completion; this lets the entity record original values and raise property-change
 * notifications. The key property skips the changing notification and only raises a plain property
 * change. GetIdentity exposes that key so the framework can tell instances apart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.FinanceAdministrator.Daily
{
    /// <summary>
    /// The serializer matches members by this contract namespace, so it has to agree with the
    /// namespace the service side uses for the same type. If the two differ, incoming data would
    /// not bind to these properties.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Daily")]
    public sealed class ArpTran : Entity
    {
        /// <summary>
        /// Backing fields are only read and written through the matching properties. Writing a
        /// field directly would bypass the change notifications and validation, so the entity would
        /// not see the edit as a change. Value-type fields start at their defaults: 0 for ints,
        /// false for the flag, 0 for decimals and DateTime.MinValue for dates. Strings and Nullable
        /// fields start as null.
        /// </summary>
        private int _arpAccId;
        private Nullable<int> _arpEqCostId;
        private int _arpTransId;
        private int _arpTransType;
        private string _bankAccNo;
        private string _bankRegNo;
        private int _compId;
        private Nullable<int> _currencyID;
        private Nullable<int> _deliveryArpAccId;
        /// <summary>
        /// DueDate and TransDate are non-nullable, so a new instance reports DateTime.MinValue for
        /// both until they are assigned. EqualisedPer and PostDate are nullable and report null
        /// instead.
        /// </summary>
        private DateTime _dueDate;
        private Nullable<System.DateTime> _equalisedPer;
        private string _extDocNo;
        private string _ibanNo;
        private Nullable<int> _journalEntryId;
        private int _journNo;
        /// <summary>
        /// The two original-amount fields are plain decimals that default to 0. The two
        /// remaining-amount fields are Nullable&lt;decimal&gt;, so for those a null value and an
        /// explicit 0 are different states.
        /// </summary>
        private decimal _orgAmt;
        private decimal _orgAmtCurr;
        private string _payCreditorNum;
        private string _payIdentifyingNum;
        private string _paymentInfo;
        private bool _paymentOnHold;
        private string _paymentOnHoldComment;
        private Nullable<int> _paymentOnHoldStat;
        private Nullable<int> _paymentOnHoldUserId;
        private Nullable<int> _payMethodId;
        private Nullable<int> _payModeDtlId_OLD;
        private Nullable<int> _payModeId;
        private string _payText;
        private Nullable<System.DateTime> _postDate;
        private Nullable<int> _refId;
        private Nullable<int> _refType;
        /// <summary>
        /// RemAmt and RemAmtCurr are Nullable&lt;decimal&gt;, so their setters compare with lifted
        /// operators: a null stored value and an incoming 0 count as different and raise the change
        /// events.
        /// </summary>
        private Nullable<decimal> _remAmt;
        private Nullable<decimal> _remAmtCurr;
        private string _swiftNo;
        private DateTime _transDate;
        private string _txt;
        private string _vouchNo;

        /// <summary>
        /// The constructor sets nothing, so every field keeps its language default. VouchNo in
        /// particular stays null until assigned, which its Required attribute would reject when the
        /// entity is validated as a whole.
        /// </summary>
        public ArpTran()
        {
        }

        /// <summary>
        /// DataMember includes the property in the serialized contract. RoundtripOriginal keeps the
        /// value as first loaded and sends it back with the current one on update. ConcurrencyCheck
        /// marks it for the optimistic-concurrency comparison. Every property in this class carries
        /// all three, so an edit to any of them takes part in conflict detection.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
                // Because of this guard, assigning the value already stored raises no events and
                // does not mark the entity as changed. For ints the comparison is by plain value,
                // so setting 7 over a stored 7 is a no-op.
                if ((this._arpAccId != value))
                {
                    // The steps run in a fixed order: changing notification, validation,
                    // assignment, changed notification. The changing call comes first so the base
                    // Entity can note the edit before the field moves. Validation runs while the
                    // old value is still in place, and the changed notification runs last so
                    // listeners that read the property see the new value.
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> ArpEqCostId
        {
            get
            {
                return this._arpEqCostId;
            }
            set
            {
                // Nullable<int> compares with lifted operators. null != null is false, so clearing
                // an already-null value does nothing. null != 5 is true, so it proceeds, and 5 !=
                // 5 is false.
                if ((this._arpEqCostId != value))
                {
                    this.RaiseDataMemberChanging("ArpEqCostId");
                    this.ValidateProperty("ArpEqCostId", value);
                    this._arpEqCostId = value;
                    this.RaiseDataMemberChanged("ArpEqCostId");
                }
            }
        }

        /// <summary>
        /// Key marks the identity column. DatabaseGenerated(Identity) means the database supplies
        /// the value on insert. Editable(false, AllowInitialValue = true) allows a value to be set
        /// on a new entity while declaring the property not editable afterwards. Like the other
        /// members, it is also round-tripped and concurrency-checked.
        /// </summary>
        [DataMember]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpTransId
        {
            get
            {
                return this._arpTransId;
            }
            set
            {
                if ((this._arpTransId != value))
                {
                    // This setter validates and assigns but never calls RaiseDataMemberChanging or
                    // RaiseDataMemberChanged. A change here therefore goes through the plain
                    // property-change path rather than the data-member path the other properties
                    // use.
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    // Only a property-changed notification is raised, so bindings still refresh
                    // when the key is filled in, for example after the server assigns an identity.
                    this.RaisePropertyChanged("ArpTransId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int ArpTransType
        {
            get
            {
                return this._arpTransType;
            }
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

        /// <summary>
        /// StringLength(50) caps BankAccNo at 50 characters. A 51-character string fails the check
        /// that ValidateProperty performs before the field is assigned. null and the empty string
        /// both pass, because StringLength does not require a value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string BankAccNo
        {
            get
            {
                return this._bankAccNo;
            }
            set
            {
                // For strings, != compares contents, not references. Assigning an equal string
                // therefore raises nothing, while null and "" count as different values and
                // trigger the events.
                if ((this._bankAccNo != value))
                {
                    this.RaiseDataMemberChanging("BankAccNo");
                    this.ValidateProperty("BankAccNo", value);
                    this._bankAccNo = value;
                    this.RaiseDataMemberChanged("BankAccNo");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(20)]
        public string BankRegNo
        {
            get
            {
                return this._bankRegNo;
            }
            set
            {
                // BankRegNo uses the same flow with a 20-character limit, so a 21-character value
                // fails validation while one of exactly 20 passes.
                if ((this._bankRegNo != value))
                {
                    this.RaiseDataMemberChanging("BankRegNo");
                    this.ValidateProperty("BankRegNo", value);
                    this._bankRegNo = value;
                    this.RaiseDataMemberChanged("BankRegNo");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int CompId
        {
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

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // CurrencyID is nullable; moving from a concrete id to null counts as a change and
                // passes through validation with a null value.
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> DeliveryArpAccId
        {
            get
            {
                return this._deliveryArpAccId;
            }
            set
            {
                if ((this._deliveryArpAccId != value))
                {
                    this.RaiseDataMemberChanging("DeliveryArpAccId");
                    this.ValidateProperty("DeliveryArpAccId", value);
                    this._deliveryArpAccId = value;
                    this.RaiseDataMemberChanged("DeliveryArpAccId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime DueDate
        {
            get
            {
                return this._dueDate;
            }
            set
            {
                // DateTime != compares ticks only and ignores the DateTimeKind. A Local and a Utc
                // value with the same ticks are therefore treated as equal and raise no change.
                if ((this._dueDate != value))
                {
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<System.DateTime> EqualisedPer
        {
            get
            {
                return this._equalisedPer;
            }
            set
            {
                // EqualisedPer is Nullable<DateTime>, so null compared with any date is a change,
                // and two dates are compared by ticks as for DueDate.
                if ((this._equalisedPer != value))
                {
                    this.RaiseDataMemberChanging("EqualisedPer");
                    this.ValidateProperty("EqualisedPer", value);
                    this._equalisedPer = value;
                    this.RaiseDataMemberChanged("EqualisedPer");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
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
                    this.ValidateProperty("ExtDocNo", value);
                    this._extDocNo = value;
                    this.RaiseDataMemberChanged("ExtDocNo");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string IbanNo
        {
            get
            {
                return this._ibanNo;
            }
            set
            {
                if ((this._ibanNo != value))
                {
                    this.RaiseDataMemberChanging("IbanNo");
                    this.ValidateProperty("IbanNo", value);
                    this._ibanNo = value;
                    this.RaiseDataMemberChanged("IbanNo");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> JournalEntryId
        {
            get
            {
                return this._journalEntryId;
            }
            set
            {
                if ((this._journalEntryId != value))
                {
                    this.RaiseDataMemberChanging("JournalEntryId");
                    this.ValidateProperty("JournalEntryId", value);
                    this._journalEntryId = value;
                    this.RaiseDataMemberChanged("JournalEntryId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal OrgAmt
        {
            get
            {
                return this._orgAmt;
            }
            set
            {
                // decimal comparison ignores scale. With 1.0m stored, assigning 1.00m fails the !=
                // test, so the stored value keeps its scale of one digit and no events fire.
                if ((this._orgAmt != value))
                {
                    this.RaiseDataMemberChanging("OrgAmt");
                    this.ValidateProperty("OrgAmt", value);
                    this._orgAmt = value;
                    this.RaiseDataMemberChanged("OrgAmt");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public decimal OrgAmtCurr
        {
            get
            {
                return this._orgAmtCurr;
            }
            set
            {
                // OrgAmtCurr follows the same decimal rule as OrgAmt; the two are independent
                // fields and nothing here keeps them in step.
                if ((this._orgAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("OrgAmtCurr");
                    this.ValidateProperty("OrgAmtCurr", value);
                    this._orgAmtCurr = value;
                    this.RaiseDataMemberChanged("OrgAmtCurr");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string PayCreditorNum
        {
            get
            {
                return this._payCreditorNum;
            }
            set
            {
                if ((this._payCreditorNum != value))
                {
                    this.RaiseDataMemberChanging("PayCreditorNum");
                    this.ValidateProperty("PayCreditorNum", value);
                    this._payCreditorNum = value;
                    this.RaiseDataMemberChanged("PayCreditorNum");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(20)]
        public string PayIdentifyingNum
        {
            get
            {
                return this._payIdentifyingNum;
            }
            set
            {
                if ((this._payIdentifyingNum != value))
                {
                    this.RaiseDataMemberChanging("PayIdentifyingNum");
                    this.ValidateProperty("PayIdentifyingNum", value);
                    this._payIdentifyingNum = value;
                    this.RaiseDataMemberChanged("PayIdentifyingNum");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string PaymentInfo
        {
            get
            {
                return this._paymentInfo;
            }
            set
            {
                if ((this._paymentInfo != value))
                {
                    this.RaiseDataMemberChanging("PaymentInfo");
                    this.ValidateProperty("PaymentInfo", value);
                    this._paymentInfo = value;
                    this.RaiseDataMemberChanged("PaymentInfo");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool PaymentOnHold
        {
            get
            {
                return this._paymentOnHold;
            }
            set
            {
                // PaymentOnHold is a plain bool, while the related status and user fields are
                // nullable ints. Setting or clearing the flag does not touch PaymentOnHoldStat,
                // PaymentOnHoldUserId or PaymentOnHoldComment.
                if ((this._paymentOnHold != value))
                {
                    this.RaiseDataMemberChanging("PaymentOnHold");
                    this.ValidateProperty("PaymentOnHold", value);
                    this._paymentOnHold = value;
                    this.RaiseDataMemberChanged("PaymentOnHold");
                }
            }
        }

        /// <summary>
        /// PaymentOnHoldComment allows up to 2048 characters, the widest limit in this class.
        /// PayText follows at 1024 and Txt at 255.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(2048)]
        public string PaymentOnHoldComment
        {
            get
            {
                return this._paymentOnHoldComment;
            }
            set
            {
                if ((this._paymentOnHoldComment != value))
                {
                    this.RaiseDataMemberChanging("PaymentOnHoldComment");
                    this.ValidateProperty("PaymentOnHoldComment", value);
                    this._paymentOnHoldComment = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldComment");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> PaymentOnHoldStat
        {
            get
            {
                return this._paymentOnHoldStat;
            }
            set
            {
                if ((this._paymentOnHoldStat != value))
                {
                    // PaymentOnHoldStat and PaymentOnHoldUserId are each validated and tracked
                    // independently; no setter here checks them against PaymentOnHold or against
                    // each other.
                    this.RaiseDataMemberChanging("PaymentOnHoldStat");
                    this.ValidateProperty("PaymentOnHoldStat", value);
                    this._paymentOnHoldStat = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldStat");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> PaymentOnHoldUserId
        {
            get
            {
                return this._paymentOnHoldUserId;
            }
            set
            {
                if ((this._paymentOnHoldUserId != value))
                {
                    this.RaiseDataMemberChanging("PaymentOnHoldUserId");
                    this.ValidateProperty("PaymentOnHoldUserId", value);
                    this._paymentOnHoldUserId = value;
                    this.RaiseDataMemberChanged("PaymentOnHoldUserId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> PayMethodId
        {
            get
            {
                return this._payMethodId;
            }
            set
            {
                if ((this._payMethodId != value))
                {
                    this.RaiseDataMemberChanging("PayMethodId");
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> PayModeDtlId_OLD
        {
            get
            {
                return this._payModeDtlId_OLD;
            }
            set
            {
                if ((this._payModeDtlId_OLD != value))
                {
                    // PayModeDtlId_OLD is handled exactly like the other nullable ids: serialized,
                    // round-tripped, concurrency-checked and validated on each change.
                    this.RaiseDataMemberChanging("PayModeDtlId_OLD");
                    this.ValidateProperty("PayModeDtlId_OLD", value);
                    this._payModeDtlId_OLD = value;
                    this.RaiseDataMemberChanged("PayModeDtlId_OLD");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> PayModeId
        {
            get
            {
                return this._payModeId;
            }
            set
            {
                if ((this._payModeId != value))
                {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(1024)]
        public string PayText
        {
            get
            {
                return this._payText;
            }
            set
            {
                if ((this._payText != value))
                {
                    // PayText accepts up to 1024 characters, so a 1025-character value fails
                    // validation in this setter.
                    this.RaiseDataMemberChanging("PayText");
                    this.ValidateProperty("PayText", value);
                    this._payText = value;
                    this.RaiseDataMemberChanged("PayText");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // PostDate is nullable; assigning null to a dated row is a change and raises both
                // notifications.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                if ((this._refId != value))
                {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<int> RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                if ((this._refType != value))
                {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<decimal> RemAmt
        {
            get
            {
                return this._remAmt;
            }
            set
            {
                // RemAmt compares as a lifted decimal: null versus 0m is a change, but 5.0m versus
                // 5.00m is not, because scale is ignored.
                if ((this._remAmt != value))
                {
                    this.RaiseDataMemberChanging("RemAmt");
                    this.ValidateProperty("RemAmt", value);
                    this._remAmt = value;
                    this.RaiseDataMemberChanged("RemAmt");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public Nullable<decimal> RemAmtCurr
        {
            get
            {
                return this._remAmtCurr;
            }
            set
            {
                if ((this._remAmtCurr != value))
                {
                    this.RaiseDataMemberChanging("RemAmtCurr");
                    this.ValidateProperty("RemAmtCurr", value);
                    this._remAmtCurr = value;
                    this.RaiseDataMemberChanged("RemAmtCurr");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(50)]
        public string SwiftNo
        {
            get
            {
                return this._swiftNo;
            }
            set
            {
                if ((this._swiftNo != value))
                {
                    // SwiftNo shares the 50-character limit of BankAccNo and IbanNo; each is
                    // checked separately.
                    this.RaiseDataMemberChanging("SwiftNo");
                    this.ValidateProperty("SwiftNo", value);
                    this._swiftNo = value;
                    this.RaiseDataMemberChanged("SwiftNo");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime TransDate
        {
            get
            {
                return this._transDate;
            }
            set
            {
                // TransDate defaults to DateTime.MinValue. The first real assignment on a fresh
                // instance always differs from it and raises both notifications.
                if ((this._transDate != value))
                {
                    this.RaiseDataMemberChanging("TransDate");
                    this.ValidateProperty("TransDate", value);
                    this._transDate = value;
                    this.RaiseDataMemberChanged("TransDate");
                }
            }
        }

        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [StringLength(255)]
        public string Txt
        {
            get
            {
                return this._txt;
            }
            set
            {
                if ((this._txt != value))
                {
                    // Txt is limited to 255 characters; empty and null values pass because no
                    // Required attribute is present.
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }

        /// <summary>
        /// Required with its default settings rejects null, the empty string and whitespace-only
        /// strings. A value such as "   " fails even though it is within the 50-character limit,
        /// while "A1" passes both checks.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required()]
        [StringLength(50)]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // Because the constructor leaves VouchNo null, assigning null again skips this
                // block entirely. Validation of VouchNo only runs once a value different from the
                // stored one is assigned.
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }

        /// <summary>
        /// GetIdentity hands the key to the base Entity so instances can be matched and kept apart.
        /// </summary>
        public override object GetIdentity()
        {
            // The boxed ArpTransId is returned. On a fresh instance whose key has not been set,
            // this is 0.
            return this._arpTransId;
        }
    }
}
