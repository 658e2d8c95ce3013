/*
 * Holds one record as a WCF RIA Services client entity: its data arrives and leaves through a data
 * contract, and the Entity base class tracks its changes. Every value lives in a private field and
 * is reached through a property. Each setter except the key's runs the same steps: skip if the
 * value is unchanged, announce the coming change, validate, store, then announce the finished
 * change. The key JobMatMoveMatTmpId is generated by the store, may only be given an initial
 * value, and is what GetIdentity returns. Members marked ConcurrencyCheck and RoundtripOriginal
 * send their original values back with an update so that a conflicting change can be detected.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// DataContractSerializer matches members by contract namespace and name, so this namespace
    /// must equal the one the server-side contract uses; if it differs, the payload no longer maps
    /// onto this class. The class is sealed, so no subclass can change the setter sequence or the
    /// identity below.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    public sealed class JobMatExpMoveMatTmp : Entity
    {
        /// <summary>
        /// The properties below read and write these fields. GetIdentity also reads
        /// _jobMatMoveMatTmpId directly. String fields start as null, and the ActivityText property
        /// carries no StringLength attribute, so this class places no length limit on it.
        /// </summary>
        private string _activityText;
        /// <summary>
        /// Nullable value fields like this one start as null. The lifted != in their setters treats
        /// two nulls as equal, so assigning null to a member that is already null raises no
        /// notifications.
        /// </summary>
        private int? _aid;
        /// <summary>
        /// Non-nullable ints like this one start at 0, so a newly constructed entity reports 0 here
        /// rather than an absent value, and assigning 0 to it changes nothing.
        /// </summary>
        private int _approvalStatus;
        /// <summary>
        /// decimal? equality ignores trailing zeros. If this holds 5.0m and 5.00m is assigned, the
        /// values compare equal, the setter does nothing, and the field keeps its scale of one
        /// digit.
        /// </summary>
        private decimal? _cost;
        private decimal? _costCurrencyAmount;
        private int? _costCurrencyId;
        private int? _empId;
        /// <summary>
        /// The EmpName property limits this to 250 characters through its StringLength attribute. A
        /// null value is outside that check's length count.
        /// </summary>
        private string _empName;
        private int _icJournNo;
        private decimal? _icSale;
        private int? _jobDriveRegLinkID;
        private int? _jobID;
        private int? _jobMatExpId;
        /// <summary>
        /// This is the store-generated key. It is 0 on a new instance until the server supplies a
        /// value, and GetIdentity returns it as the entity's identity.
        /// </summary>
        private int _jobMatMoveMatTmpId;
        private int? _jobReimbursementLinkID;
        private int _journNo;
        private DateTime? _matDate;
        private string _matDescription;
        private int? _materialsMoved;
        private int? _matID;
        private int? _matRegID;
        private string _matSuppText;
        /// <summary>
        /// Bool fields like this one start as false, so a new entity reports false until a true
        /// value is set or loaded.
        /// </summary>
        private bool _moveAll;
        private int? _moveJobId;
        private decimal? _moveQty;
        private int? _oldLinkID;
        private int? _partInvoiceRefInvId;
        /// <summary>
        /// Non-nullable DateTime fields start as DateTime.MinValue. DateTime equality compares
        /// ticks only, so a new value that differs only in its Kind counts as unchanged and is not
        /// stored.
        /// </summary>
        private DateTime _postDate;
        private int? _pricelistID;
        private int? _printLogLinkID;
        private decimal? _qty;
        private bool _recordIsVisible;
        /// <summary>
        /// The RefKey property limits this to 100 characters through its StringLength attribute.
        /// </summary>
        private string _refKey;
        private bool _regClosed;
        private DateTime _regDate;
        private int? _ressID;
        private decimal? _sale;
        private decimal? _saleCurrencyAmount;
        private int? _saleCurrencyId;
        private int? _taskId;
        private DateTime? _updateDate;
        private int? _updateId;
        private int? _updateResId;
        private int? _updateType;
        private int? _userId;


        
        
        
        /// <summary>
        /// DataMember includes the property in serialization. ConcurrencyCheck and
        /// RoundtripOriginal have the value loaded from the server kept and sent back on submit, so
        /// the server can compare it with its current data.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                // String != compares contents. Assigning an equal string held in a different
                // instance raises nothing, but null and the empty string count as different and do
                // raise a change.
                if ((this._activityText != value))
                {
                    // RaiseDataMemberChanging runs before validation and assignment, so the base
                    // Entity is told of the member while it still holds its old value.
                    this.RaiseDataMemberChanging("ActivityText");
                    // ValidateProperty checks the proposed value against this property's
                    // attributes before it is stored. If it throws, the assignment and the changed
                    // notification after it are skipped, and the field keeps its old value.
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    // RaiseDataMemberChanged fires only after the field is updated, so a listener
                    // that reads ActivityText in response sees the new value.
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Nullable ints compare with lifted != as follows: from null to 5 is a change,
                // from 5 to 5 is not, and from 5 to null is a change. Only the changes run the
                // notification steps.
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // Because the field defaults to 0, writing 0 to a new entity raises no
                // notifications and leaves the entity's tracked state as it was.
                if ((this._approvalStatus != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // Decimal comparison is by numeric value. Changing 12.50m to 12.5m counts as no
                // change, so the stored scale stays 12.50m; changing it to 12.51m does notify.
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? CostCurrencyAmount
        {
            get
            {
                return this._costCurrencyAmount;
            }
            set
            {
                // Like Cost, a null here means no amount. Replacing null with 0m counts as a
                // change, because a lifted comparison with null is never equal to a value.
                if ((this._costCurrencyAmount != value))
                {
                    this.RaiseDataMemberChanging("CostCurrencyAmount");
                    this.ValidateProperty("CostCurrencyAmount", value);
                    this._costCurrencyAmount = value;
                    this.RaiseDataMemberChanged("CostCurrencyAmount");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? CostCurrencyId
        {
            get
            {
                return this._costCurrencyId;
            }
            set
            {
                if ((this._costCurrencyId != value))
                {
                    this.RaiseDataMemberChanging("CostCurrencyId");
                    this.ValidateProperty("CostCurrencyId", value);
                    this._costCurrencyId = value;
                    this.RaiseDataMemberChanged("CostCurrencyId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// The StringLength(250) below is enforced when ValidateProperty runs in the setter, before
        /// the field is written. A 251-character name is therefore checked while the old name is
        /// still stored.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ICJournNo
        {
            get
            {
                return this._icJournNo;
            }
            set
            {
                // ICJournNo is a non-nullable int, so it can never be cleared to null, only set to
                // another number. It starts at 0.
                if ((this._icJournNo != value))
                {
                    this.RaiseDataMemberChanging("ICJournNo");
                    this.ValidateProperty("ICJournNo", value);
                    this._icJournNo = value;
                    this.RaiseDataMemberChanged("ICJournNo");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? ICSale
        {
            get
            {
                return this._icSale;
            }
            set
            {
                if ((this._icSale != value))
                {
                    this.RaiseDataMemberChanging("ICSale");
                    this.ValidateProperty("ICSale", value);
                    this._icSale = value;
                    this.RaiseDataMemberChanged("ICSale");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? JobDriveRegLinkID
        {
            get
            {
                return this._jobDriveRegLinkID;
            }
            set
            {
                // Validation here has no attribute beyond the concurrency ones to check against,
                // so any int or null passes the range side of ValidateProperty.
                if ((this._jobDriveRegLinkID != value))
                {
                    this.RaiseDataMemberChanging("JobDriveRegLinkID");
                    this.ValidateProperty("JobDriveRegLinkID", value);
                    this._jobDriveRegLinkID = value;
                    this.RaiseDataMemberChanged("JobDriveRegLinkID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? JobMatExpId
        {
            get
            {
                return this._jobMatExpId;
            }
            set
            {
                if ((this._jobMatExpId != value))
                {
                    this.RaiseDataMemberChanging("JobMatExpId");
                    this.ValidateProperty("JobMatExpId", value);
                    this._jobMatExpId = value;
                    this.RaiseDataMemberChanged("JobMatExpId");
                }
            }
        }
        
        /// <summary>
        /// Key marks this property as the entity's key. DatabaseGenerated(Identity) says the store
        /// produces the value. Editable(false, AllowInitialValue=true) lets the member receive a
        /// first value, and ValidateProperty checks later assignments against that rule.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobMatMoveMatTmpId
        {
            get
            {
                return this._jobMatMoveMatTmpId;
            }
            set
            {
                // The setter has no RaiseDataMemberChanging and announces only through
                // RaisePropertyChanged, so assigning the key is not reported to the base Entity as
                // a data member change the way the other properties are.
                if ((this._jobMatMoveMatTmpId != value))
                {
                    // Validation runs before the field is written, so a value refused under the
                    // Editable rule leaves the existing key and identity unchanged.
                    this.ValidateProperty("JobMatMoveMatTmpId", value);
                    this._jobMatMoveMatTmpId = value;
                    // Bindings still see the new key through PropertyChanged, even though no data
                    // member change is raised.
                    this.RaisePropertyChanged("JobMatMoveMatTmpId");
                }
            }
        }

        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? JobReimbursementLinkID
        {
            get
            {
                return this._jobReimbursementLinkID;
            }
            set
            {
                if ((this._jobReimbursementLinkID != value))
                {
                    this.RaiseDataMemberChanging("JobReimbursementLinkID");
                    this.ValidateProperty("JobReimbursementLinkID", value);
                    this._jobReimbursementLinkID = value;
                    this.RaiseDataMemberChanged("JobReimbursementLinkID");
                }
            }
        }
        
        [DataMemberAttribute()]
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
                // JournNo is a non-nullable int like ICJournNo. It defaults to 0, and equal ints
                // skip the notification steps.
                if ((this._journNo != value))
                {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? MatDate
        {
            get
            {
                return this._matDate;
            }
            set
            {
                // DateTime? compares ticks when both sides have a value, and treats two nulls as
                // equal. Only a real change of instant, or a switch between null and a value,
                // updates MatDate.
                if ((this._matDate != value))
                {
                    this.RaiseDataMemberChanging("MatDate");
                    this.ValidateProperty("MatDate", value);
                    this._matDate = value;
                    this.RaiseDataMemberChanged("MatDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MatDescription
        {
            get
            {
                return this._matDescription;
            }
            set
            {
                // MatDescription has no StringLength attribute, so ValidateProperty imposes no
                // length limit on it here. Null and empty string are still treated as different
                // values.
                if ((this._matDescription != value))
                {
                    this.RaiseDataMemberChanging("MatDescription");
                    this.ValidateProperty("MatDescription", value);
                    this._matDescription = value;
                    this.RaiseDataMemberChanged("MatDescription");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? MaterialsMoved
        {
            get
            {
                return this._materialsMoved;
            }
            set
            {
                if ((this._materialsMoved != value))
                {
                    this.RaiseDataMemberChanging("MaterialsMoved");
                    this.ValidateProperty("MaterialsMoved", value);
                    this._materialsMoved = value;
                    this.RaiseDataMemberChanged("MaterialsMoved");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? MatID
        {
            get
            {
                return this._matID;
            }
            set
            {
                if ((this._matID != value))
                {
                    this.RaiseDataMemberChanging("MatID");
                    this.ValidateProperty("MatID", value);
                    this._matID = value;
                    this.RaiseDataMemberChanged("MatID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? MatRegID
        {
            get
            {
                return this._matRegID;
            }
            set
            {
                if ((this._matRegID != value))
                {
                    this.RaiseDataMemberChanging("MatRegID");
                    this.ValidateProperty("MatRegID", value);
                    this._matRegID = value;
                    this.RaiseDataMemberChanged("MatRegID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string MatSuppText
        {
            get
            {
                return this._matSuppText;
            }
            set
            {
                if ((this._matSuppText != value))
                {
                    this.RaiseDataMemberChanging("MatSuppText");
                    this.ValidateProperty("MatSuppText", value);
                    this._matSuppText = value;
                    this.RaiseDataMemberChanged("MatSuppText");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool MoveAll
        {
            get
            {
                return this._moveAll;
            }
            set
            {
                // MoveAll is a plain bool. Assigning false on a new entity does nothing, while
                // assigning true raises both notifications once, and a second true is ignored.
                if ((this._moveAll != value))
                {
                    this.RaiseDataMemberChanging("MoveAll");
                    this.ValidateProperty("MoveAll", value);
                    this._moveAll = value;
                    this.RaiseDataMemberChanged("MoveAll");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? MoveJobId
        {
            get
            {
                return this._moveJobId;
            }
            set
            {
                if ((this._moveJobId != value))
                {
                    this.RaiseDataMemberChanging("MoveJobId");
                    this.ValidateProperty("MoveJobId", value);
                    this._moveJobId = value;
                    this.RaiseDataMemberChanged("MoveJobId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? MoveQty
        {
            get
            {
                return this._moveQty;
            }
            set
            {
                // MoveQty is a nullable decimal, so 3m and 3.000m count as the same quantity and
                // the second assignment is ignored.
                if ((this._moveQty != value))
                {
                    this.RaiseDataMemberChanging("MoveQty");
                    this.ValidateProperty("MoveQty", value);
                    this._moveQty = value;
                    this.RaiseDataMemberChanged("MoveQty");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? OldLinkID
        {
            get
            {
                return this._oldLinkID;
            }
            set
            {
                if ((this._oldLinkID != value))
                {
                    this.RaiseDataMemberChanging("OldLinkID");
                    this.ValidateProperty("OldLinkID", value);
                    this._oldLinkID = value;
                    this.RaiseDataMemberChanged("OldLinkID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? PartInvoiceRefInvId
        {
            get
            {
                return this._partInvoiceRefInvId;
            }
            set
            {
                if ((this._partInvoiceRefInvId != value))
                {
                    this.RaiseDataMemberChanging("PartInvoiceRefInvId");
                    this.ValidateProperty("PartInvoiceRefInvId", value);
                    this._partInvoiceRefInvId = value;
                    this.RaiseDataMemberChanged("PartInvoiceRefInvId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                // PostDate is non-nullable and starts at DateTime.MinValue. A value with the same
                // ticks but a different Kind is treated as equal and is not stored.
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? PricelistID
        {
            get
            {
                return this._pricelistID;
            }
            set
            {
                if ((this._pricelistID != value))
                {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? PrintLogLinkID
        {
            get
            {
                return this._printLogLinkID;
            }
            set
            {
                if ((this._printLogLinkID != value))
                {
                    this.RaiseDataMemberChanging("PrintLogLinkID");
                    this.ValidateProperty("PrintLogLinkID", value);
                    this._printLogLinkID = value;
                    this.RaiseDataMemberChanged("PrintLogLinkID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                // Qty follows the same decimal? rules as MoveQty. Null and 0m are distinct, so
                // clearing a quantity to null is a tracked change.
                if ((this._qty != value))
                {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool RecordIsVisible
        {
            get
            {
                return this._recordIsVisible;
            }
            set
            {
                // RecordIsVisible is non-nullable and defaults to false, so a new entity reports
                // false here until it is set.
                if ((this._recordIsVisible != value))
                {
                    this.RaiseDataMemberChanging("RecordIsVisible");
                    this.ValidateProperty("RecordIsVisible", value);
                    this._recordIsVisible = value;
                    this.RaiseDataMemberChanged("RecordIsVisible");
                }
            }
        }
        
        /// <summary>
        /// StringLength(100) caps RefKey. A 101-character key is checked by ValidateProperty at the
        /// setter's validation step, before the stored key changes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string RefKey
        {
            get
            {
                return this._refKey;
            }
            set
            {
                if ((this._refKey != value))
                {
                    this.RaiseDataMemberChanging("RefKey");
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool RegClosed
        {
            get
            {
                return this._regClosed;
            }
            set
            {
                // RegClosed defaults to false and never holds null. Any toggle raises changing and
                // changed exactly once.
                if ((this._regClosed != value))
                {
                    this.RaiseDataMemberChanging("RegClosed");
                    this.ValidateProperty("RegClosed", value);
                    this._regClosed = value;
                    this.RaiseDataMemberChanged("RegClosed");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                // RegDate behaves like PostDate: non-nullable, starting at DateTime.MinValue, and
                // compared by ticks only.
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? SaleCurrencyAmount
        {
            get
            {
                return this._saleCurrencyAmount;
            }
            set
            {
                if ((this._saleCurrencyAmount != value))
                {
                    this.RaiseDataMemberChanging("SaleCurrencyAmount");
                    this.ValidateProperty("SaleCurrencyAmount", value);
                    this._saleCurrencyAmount = value;
                    this.RaiseDataMemberChanged("SaleCurrencyAmount");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? SaleCurrencyId
        {
            get
            {
                return this._saleCurrencyId;
            }
            set
            {
                if ((this._saleCurrencyId != value))
                {
                    this.RaiseDataMemberChanging("SaleCurrencyId");
                    this.ValidateProperty("SaleCurrencyId", value);
                    this._saleCurrencyId = value;
                    this.RaiseDataMemberChanged("SaleCurrencyId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // UpdateDate is nullable, unlike PostDate and RegDate, so null marks a missing
                // date instead of DateTime.MinValue.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                if ((this._updateId != value))
                {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateResId
        {
            get
            {
                return this._updateResId;
            }
            set
            {
                if ((this._updateResId != value))
                {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UpdateType
        {
            get
            {
                return this._updateType;
            }
            set
            {
                if ((this._updateType != value))
                {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                // As with the other properties, the value is validated before it is stored, and
                // changed is raised only after the store, so listeners never see a value that
                // failed validation.
                if ((this._userId != value))
                {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }

        /// <summary>
        /// The base Entity uses this value to tell instances apart. It returns the key as a boxed
        /// int read straight from the field, so two instances with the same key, such as two loaded
        /// records both with key 42, share one identity, and a new instance reports 0 until it is
        /// given its key.
        /// </summary>
        public override object GetIdentity() {
            return this._jobMatMoveMatTmpId;
        }
    }
}
