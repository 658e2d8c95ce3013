/*
 * Defines two client-side WCF RIA Services entities that carry finance voucher data between a
 * domain service and the client: one for the posting lines of a vendor invoice and one for a
 * voucher row. Every property setter follows the same path: compare the incoming value with the
 * backing field, and only on a real change run validation, store the value and raise a
 * notification. Non-key members notify through RaiseDataMemberChanging and RaiseDataMemberChanged
 * so the entity's change tracking records the edit, while key members only raise a plain property
 * change. Each class overrides GetIdentity so the entity set can match and deduplicate instances
 * by key.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'VendorInvoiceViewPosting' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class VendorInvoiceViewPosting : Entity
    {
        
        /// <summary>
        /// Backing field for AccId; like every backing field in both classes it is assigned only
        /// inside its property setter, so going around the property would skip validation and
        /// change notification.
        /// </summary>
        private Nullable<int> _accId;
        
        private string _accountText;
        
        private string _activityText;
        
        private string _actVatCd;
        
        /// <summary>
        /// One of the three nullable parts of the composite key; while it is null, GetIdentity
        /// returns null instead of a key.
        /// </summary>
        private Nullable<int> _aId;
        
        private Nullable<decimal> _amtNetCurr;
        
        private Nullable<decimal> _amtNetCurrOrg;
        
        private Nullable<decimal> _amtVatCurr;
        
        private string _arpVatCd;
        
        /// <summary>
        /// Non-nullable key part, so its default of 0 already counts as a key value and never
        /// blocks GetIdentity.
        /// </summary>
        private int _compId;
        
        private string _employee;
        
        private Nullable<int> _jobId;
        
        private Nullable<int> _jobStatusID;
        
        private string _jobStatusText;
        
        private string _jobText;
        
        /// <summary>
        /// Key part held as a byte, so it only takes values from 0 to 255.
        /// </summary>
        private byte _lineType;
        
        private string _lineTypeDescr;
        
        private Nullable<decimal> _priceFct;
        
        private Nullable<int> _reqId;
        
        private string _requsitionText;
        
        private Nullable<decimal> _vatRate;
        
        private string _vendInvDtlComment;
        
        /// <summary>
        /// The only string part of the composite key; a null here also makes GetIdentity return
        /// null.
        /// </summary>
        private string _vouchNo;
        
        /// <summary>
        /// All reference and nullable fields start out null, so a new instance has no identity
        /// until AId, JobId and VouchNo are all assigned.
        /// </summary>
        public VendorInvoiceViewPosting()
        {
        }
        
        /// <summary>
        /// DataMember puts the value on the wire, and ConcurrencyCheck together with
        /// RoundtripOriginal sends the original value back with a submit so the server can compare
        /// it against the stored row.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // The lifted != on Nullable<int> treats two nulls as equal, so null to null raises
                // nothing, while null to 0 counts as a change.
                if ((this._accId != value))
                {
                    // Raised before the field is written so change tracking can capture the value
                    // that is about to be replaced; moving it after the assignment would record
                    // the new value as the original.
                    this.RaiseDataMemberChanging("AccId");
                    // Validation runs against the incoming value while the old one is still
                    // stored, so a rejected value is checked before it ever reaches the field.
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// StringLength caps the text at 214 characters during ValidateProperty; a null value
        /// passes this check.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(214)]
        public string AccountText
        {
            get
            {
                return this._accountText;
            }
            set
            {
                // String != compares contents, so assigning a different instance holding the same
                // text raises no events.
                if ((this._accountText != value))
                {
                    this.RaiseDataMemberChanging("AccountText");
                    this.ValidateProperty("AccountText", value);
                    this._accountText = value;
                    this.RaiseDataMemberChanged("AccountText");
                }
            }
        }
        
        /// <summary>
        /// Same tracked pattern as AccountText, with a 2014 character limit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2014)]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                if ((this._activityText != value))
                {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        /// <summary>
        /// Limited to 10 characters through StringLength.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ActVatCd
        {
            get
            {
                return this._actVatCd;
            }
            set
            {
                if ((this._actVatCd != value))
                {
                    this.RaiseDataMemberChanging("ActVatCd");
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                }
            }
        }
        
        /// <summary>
        /// Key member: Editable(false, AllowInitialValue=true) allows the first assignment but
        /// marks later edits as not permitted.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged and only
                // raise RaisePropertyChanged, so assigning a key is not recorded as an edit of the
                // entity's data.
                if ((this._aId != value))
                {
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaisePropertyChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal amount, tracked and validated like the other non-key members.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNetCurr
        {
            get
            {
                return this._amtNetCurr;
            }
            set
            {
                // Decimal equality ignores scale, so changing 1.0m to 1.00m compares equal and
                // raises no events.
                if ((this._amtNetCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtNetCurr");
                    this.ValidateProperty("AmtNetCurr", value);
                    this._amtNetCurr = value;
                    this.RaiseDataMemberChanged("AmtNetCurr");
                }
            }
        }
        
        /// <summary>
        /// Tracked through the same changing, validate, store and changed sequence as AmtNetCurr.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtNetCurrOrg
        {
            get
            {
                return this._amtNetCurrOrg;
            }
            set
            {
                if ((this._amtNetCurrOrg != value))
                {
                    this.RaiseDataMemberChanging("AmtNetCurrOrg");
                    this.ValidateProperty("AmtNetCurrOrg", value);
                    this._amtNetCurrOrg = value;
                    this.RaiseDataMemberChanged("AmtNetCurrOrg");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> AmtVatCurr
        {
            get
            {
                return this._amtVatCurr;
            }
            set
            {
                if ((this._amtVatCurr != value))
                {
                    this.RaiseDataMemberChanging("AmtVatCurr");
                    this.ValidateProperty("AmtVatCurr", value);
                    this._amtVatCurr = value;
                    this.RaiseDataMemberChanged("AmtVatCurr");
                }
            }
        }
        
        /// <summary>
        /// Limited to 10 characters, like ActVatCd.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ArpVatCd
        {
            get
            {
                return this._arpVatCd;
            }
            set
            {
                if ((this._arpVatCd != value))
                {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable key part; because it is a value type it is always included in the key built
        /// by GetIdentity.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Plain int comparison; for example, setting 0 on a fresh instance raises nothing
                // because 0 is already the default.
                if ((this._compId != value))
                {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string Employee
        {
            get
            {
                return this._employee;
            }
            set
            {
                if ((this._employee != value))
                {
                    this.RaiseDataMemberChanging("Employee");
                    this.ValidateProperty("Employee", value);
                    this._employee = value;
                    this.RaiseDataMemberChanged("Employee");
                }
            }
        }
        
        /// <summary>
        /// Nullable key part; unlike CompId, a null here prevents GetIdentity from building a key.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int tracked like AccId; not part of the key.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Limited to 1000 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string JobStatusText
        {
            get
            {
                return this._jobStatusText;
            }
            set
            {
                if ((this._jobStatusText != value))
                {
                    this.RaiseDataMemberChanging("JobStatusText");
                    this.ValidateProperty("JobStatusText", value);
                    this._jobStatusText = value;
                    this.RaiseDataMemberChanged("JobStatusText");
                }
            }
        }
        
        /// <summary>
        /// Limited to 269 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(269)]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// Byte key part; like CompId it can never be null, so it never blocks identity.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public byte LineType
        {
            get
            {
                return this._lineType;
            }
            set
            {
                // Compares bytes directly; assigning the default 0 to a new instance raises
                // nothing.
                if ((this._lineType != value))
                {
                    this.ValidateProperty("LineType", value);
                    this._lineType = value;
                    this.RaisePropertyChanged("LineType");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string LineTypeDescr
        {
            get
            {
                return this._lineTypeDescr;
            }
            set
            {
                if ((this._lineTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("LineTypeDescr");
                    this.ValidateProperty("LineTypeDescr", value);
                    this._lineTypeDescr = value;
                    this.RaiseDataMemberChanged("LineTypeDescr");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; it follows the same scale-insensitive comparison as the other decimal
        /// members.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> PriceFct
        {
            get
            {
                return this._priceFct;
            }
            set
            {
                if ((this._priceFct != value))
                {
                    this.RaiseDataMemberChanging("PriceFct");
                    this.ValidateProperty("PriceFct", value);
                    this._priceFct = value;
                    this.RaiseDataMemberChanged("PriceFct");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ReqId
        {
            get
            {
                return this._reqId;
            }
            set
            {
                if ((this._reqId != value))
                {
                    this.RaiseDataMemberChanging("ReqId");
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaiseDataMemberChanged("ReqId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 269 characters, like JobText.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(269)]
        public string RequsitionText
        {
            get
            {
                return this._requsitionText;
            }
            set
            {
                if ((this._requsitionText != value))
                {
                    this.RaiseDataMemberChanging("RequsitionText");
                    this.ValidateProperty("RequsitionText", value);
                    this._requsitionText = value;
                    this.RaiseDataMemberChanged("RequsitionText");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, compared and tracked like AmtNetCurr.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> VatRate
        {
            get
            {
                return this._vatRate;
            }
            set
            {
                if ((this._vatRate != value))
                {
                    this.RaiseDataMemberChanging("VatRate");
                    this.ValidateProperty("VatRate", value);
                    this._vatRate = value;
                    this.RaiseDataMemberChanged("VatRate");
                }
            }
        }
        
        /// <summary>
        /// Limited to 400 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(400)]
        public string VendInvDtlComment
        {
            get
            {
                return this._vendInvDtlComment;
            }
            set
            {
                if ((this._vendInvDtlComment != value))
                {
                    this.RaiseDataMemberChanging("VendInvDtlComment");
                    this.ValidateProperty("VendInvDtlComment", value);
                    this._vendInvDtlComment = value;
                    this.RaiseDataMemberChanged("VendInvDtlComment");
                }
            }
        }
        
        /// <summary>
        /// Required makes null, and by default empty or whitespace text, fail validation, and
        /// StringLength caps it at 50 characters; it is the only string part of the key.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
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
                    // As with the other key members, the value is validated and stored without any
                    // data-member change tracking.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaisePropertyChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Builds the composite key from AId, CompId, JobId, LineType and VouchNo in that fixed
        /// order, so two instances with the same five values resolve to the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            // Only the three parts that can be null are checked; CompId and LineType are value
            // types and always hold a value.
            if ((((this._aId == null) 
                        || (this._jobId == null)) 
                        || (this._vouchNo == null)))
            {
                // A null identity means the entity cannot yet be matched by key; for example, AId
                // 5 with JobId still null returns here.
                return null;
            }
            // For example, AId 5, CompId 1, JobId 42, LineType 2 and VouchNo "V1" give a key made
            // of those five values in that order.
            return EntityKey.Create(this._aId, this._compId, this._jobId, this._lineType, this._vouchNo);
        }
    }

    /// <summary>
    /// The 'VoucherDetail' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class VoucherDetail : Entity
    {
        
        /// <summary>
        /// Backing fields for VoucherDetail, each assigned only through its property setter.
        /// </summary>
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _compId;
        
        /// <summary>
        /// Sole key of this entity and the value GetIdentity returns.
        /// </summary>
        private int _id;
        
        private Nullable<System.DateTime> _invDate;
        
        private string _invNo;
        
        private int _journNo;
        
        /// <summary>
        /// Non-nullable DateTime, so it holds DateTime.MinValue until assigned.
        /// </summary>
        private System.DateTime _postdate;
        
        private Nullable<int> _vendId;
        
        private string _vouchNo;
        
        private int _vouchStat;
        
        /// <summary>
        /// Every int field starts at 0, so a new instance already has the identity 0 before Id is
        /// set.
        /// </summary>
        public VoucherDetail()
        {
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks the value as assigned by the database on insert,
        /// though the setter still tracks and validates any value set here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int ArpAccId
        {
            get
            {
                return this._arpAccId;
            }
            set
            {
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
        /// Required rejects null and, by default, empty text; StringLength caps it at 255
        /// characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ArpAccName
        {
            get
            {
                return this._arpAccName;
            }
            set
            {
                if ((this._arpAccName != value))
                {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 50 characters, like ArpAccName.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ArpAccNo
        {
            get
            {
                return this._arpAccNo;
            }
            set
            {
                if ((this._arpAccNo != value))
                {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Unlike CompId in VendorInvoiceViewPosting, this one is not a key member, so its changes
        /// go through data-member tracking.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Key member: the first assignment is allowed, later edits are marked as not permitted.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Setting the same Id again raises nothing; a new Id is validated and announced
                // with RaisePropertyChanged only.
                if ((this._id != value))
                {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Nullable date; the lifted != treats two nulls as equal.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> InvDate
        {
            get
            {
                return this._invDate;
            }
            set
            {
                if ((this._invDate != value))
                {
                    this.RaiseDataMemberChanging("InvDate");
                    this.ValidateProperty("InvDate", value);
                    this._invDate = value;
                    this.RaiseDataMemberChanged("InvDate");
                }
            }
        }
        
        /// <summary>
        /// Optional text limited to 50 characters; it has no Required attribute, unlike VouchNo.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string InvNo
        {
            get
            {
                return this._invNo;
            }
            set
            {
                if ((this._invNo != value))
                {
                    this.RaiseDataMemberChanging("InvNo");
                    this.ValidateProperty("InvNo", value);
                    this._invNo = value;
                    this.RaiseDataMemberChanged("InvNo");
                }
            }
        }
        
        /// <summary>
        /// Plain int tracked like the other non-key members; its default is 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Non-nullable date, tracked like the other non-key members.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime Postdate
        {
            get
            {
                return this._postdate;
            }
            set
            {
                // DateTime != compares ticks only, so two values with equal ticks but different
                // Kind count as equal and raise no events.
                if ((this._postdate != value))
                {
                    this.RaiseDataMemberChanging("Postdate");
                    this.ValidateProperty("Postdate", value);
                    this._postdate = value;
                    this.RaiseDataMemberChanged("Postdate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> VendId
        {
            get
            {
                return this._vendId;
            }
            set
            {
                if ((this._vendId != value))
                {
                    this.RaiseDataMemberChanging("VendId");
                    this.ValidateProperty("VendId", value);
                    this._vendId = value;
                    this.RaiseDataMemberChanged("VendId");
                }
            }
        }
        
        /// <summary>
        /// Here VouchNo is an ordinary tracked member rather than a key, though it is still
        /// Required and limited to 50 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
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
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        /// <summary>
        /// Int status tracked like the other non-key members; its default is 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int VouchStat
        {
            get
            {
                return this._vouchStat;
            }
            set
            {
                if ((this._vouchStat != value))
                {
                    this.RaiseDataMemberChanging("VouchStat");
                    this.ValidateProperty("VouchStat", value);
                    this._vouchStat = value;
                    this.RaiseDataMemberChanged("VouchStat");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed Id, which is never null; for example, two unsaved instances that both
        /// still hold the default Id 0 report the same identity 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
}
