/*
 * Defines two client-side entity classes that sit on the WCF RIA Services Entity base class.
 * TaskPhase is keyed by the pair of phase number and plan id. TaskRe is keyed by a single identity
 * value and links to one TimeRegHeader through its TaskId and ResId values. Every scalar non-key
 * setter follows one sequence: skip if unchanged, raise DataMemberChanging, validate, write the
 * field, raise DataMemberChanged, so the base class can track edits and keep original values. Key
 * setters skip that pair and only raise PropertyChanged. GetIdentity turns the key fields into the
 * value the base class uses to tell instances apart.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// TaskPhase is a class generated to represent the TaskPhase entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class TaskPhase : Entity
    {

        /// <summary>
        /// Backing field for PhsName. It is null until set, and the setter validates it against the
        /// 255-character StringLength limit.
        /// </summary>
        private string _phsName;

        /// <summary>
        /// First half of the composite key and 0 on a new instance. GetIdentity combines it with
        /// _planId.
        /// </summary>
        private int _phsNo;

        /// <summary>
        /// Second half of the composite key. Two TaskPhase instances with the same phase number but
        /// different plan ids count as distinct entities.
        /// </summary>
        private int _planId;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskPhase"/> class.
        /// </summary>
        public TaskPhase()
        {
        }

        /// <summary>
        /// Gets or sets the 'PhsName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string PhsName
        {
            get
            {
                return this._phsName;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises no events and
                // leaves the entity unmodified. Null to empty string does count as a change,
                // because "" and null are not equal.
                if ((this._phsName != value))
                {
                    // Raised before validation and the write, so the base class sees the state
                    // before the edit. RoundtripOriginal and ConcurrencyCheck depend on that
                    // earlier value being kept for the update.
                    this.RaiseDataMemberChanging("PhsName");
                    // Checks the incoming value against the property's attributes, here the
                    // 255-character length, while the field still holds the old value.
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    // Raised only after the field holds the new value, so listeners that read the
                    // property see the update.
                    this.RaiseDataMemberChanged("PhsName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PhsNo' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                // Key setter: there is no DataMemberChanging/Changed pair around the write, only
                // validation and a PropertyChanged notification.
                if ((this._phsNo != value))
                {
                    // Editable(false, AllowInitialValue=true) marks the key as settable only as an
                    // initial value, and this call checks it along with the other attributes.
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    // Only PropertyChanged is raised, so bindings refresh, but the key change is
                    // not reported as a data-member edit.
                    this.RaisePropertyChanged("PhsNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                if ((this._planId != value))
                {
                    // Same key pattern as PhsNo. Changing either key field changes the value
                    // GetIdentity returns.
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Builds one identity from both key fields in a fixed order. For example, phase 3 of
            // plan 42 gives a key from (3, 42), which is a different key from (42, 3).
            return EntityKey.Create(this._phsNo, this._planId);
        }
    }
}


namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// TaskRe is a class generated to represent the TaskRe entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class TaskRe : Entity
    {

        private string _approvalRejectComment;

        /// <summary>
        /// Nullable, so an unset date stays null instead of DateTime.MinValue.
        /// </summary>
        private Nullable<DateTime> _approvalRejectDate;

        private Nullable<int> _approvalRejectResourceId;

        private Nullable<int> _approvalStatus;

        private string _comment;

        private Nullable<decimal> _cost;

        private Nullable<DateTime> _createDate;

        private Nullable<int> _createId;

        /// <summary>
        /// Plain bool, so a new TaskRe starts with Done false rather than an unknown state.
        /// </summary>
        private bool _done;

        private Nullable<DateTime> _doneDate;

        private bool _dropCapacityCalc;

        private Nullable<int> _exeTrgParm;

        /// <summary>
        /// Non-nullable decimal that defaults to 0. _hrsEstRem is nullable and can be left empty.
        /// </summary>
        private decimal _hrs;

        private Nullable<decimal> _hrsEstRem;

        private decimal _hrsNotBooked;

        private decimal _hrsRem;

        private decimal _hrsTimeReg;

        private bool _isUpdated;

        private string _mseUID;

        private string _mseURL;

        private string _msExchSyncExchKey;

        private Nullable<DateTime> _msExchSyncLastMod;

        private string _origin;

        private Nullable<int> _planParm;

        private Nullable<DateTime> _readDate;

        private Nullable<int> _recalcParm;

        /// <summary>
        /// Also one of the two foreign-key values for the TimeRegHeader association; the header's
        /// EmpId is copied into it.
        /// </summary>
        private Nullable<int> _resId;

        private Nullable<decimal> _sale;

        private bool _schedLock;

        /// <summary>
        /// Other foreign-key value for TimeRegHeader; it takes the header's TaskId.
        /// </summary>
        private Nullable<int> _taskId;

        /// <summary>
        /// Single-column key, marked as a database identity. It holds 0 until a value is set.
        /// </summary>
        private int _taskResId;

        /// <summary>
        /// Created lazily by the TimeRegHeader getter and null until that property is first read.
        /// </summary>
        private EntityRef<TimeRegHeader> _timeRegHeader;

        private Nullable<DateTime> _updateDate;

        private Nullable<int> _updateId;

        /// <summary>
        /// Initializes a new instance of the <see cref="TaskRe"/> class.
        /// </summary>
        public TaskRe()
        {
        }

        /// <summary>
        /// Gets or sets the 'ApprovalRejectComment' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string ApprovalRejectComment
        {
            get
            {
                return this._approvalRejectComment;
            }
            set
            {
                // Null to empty string counts as a change; null to null does not.
                if ((this._approvalRejectComment != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectComment");
                    this.ValidateProperty("ApprovalRejectComment", value);
                    this._approvalRejectComment = value;
                    this.RaiseDataMemberChanged("ApprovalRejectComment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApprovalRejectDate' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> ApprovalRejectDate
        {
            get
            {
                return this._approvalRejectDate;
            }
            set
            {
                // Lifted DateTime? comparison: null vs null is equal, and null vs any date is
                // unequal. Two dates that differ only in DateTimeKind compare equal, so that swap
                // raises nothing.
                if ((this._approvalRejectDate != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectDate");
                    this.ValidateProperty("ApprovalRejectDate", value);
                    this._approvalRejectDate = value;
                    this.RaiseDataMemberChanged("ApprovalRejectDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApprovalRejectResourceId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ApprovalRejectResourceId
        {
            get
            {
                return this._approvalRejectResourceId;
            }
            set
            {
                // Lifted int? comparison: moving from null to 5 counts as a change, moving from 5
                // to 5 does not.
                if ((this._approvalRejectResourceId != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectResourceId");
                    this.ValidateProperty("ApprovalRejectResourceId", value);
                    this._approvalRejectResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalRejectResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApprovalStatus' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // Same pattern as the other nullable ints; assigning null to a null status does
                // nothing.
                if ((this._approvalStatus != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // The 500-character StringLength limit is what ValidateProperty checks against
                // here.
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Cost' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                // Decimal equality is numeric, so replacing 1.0m with 1.00m counts as unchanged
                // even though the scale differs. No events fire and the stored scale stays the old
                // one.
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // Goes through the full tracked sequence like any other data member. Assigning it
                // on the client records an edit that is sent back with its original value.
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreateId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> CreateId
        {
            get
            {
                return this._createId;
            }
            set
            {
                if ((this._createId != value))
                {
                    this.RaiseDataMemberChanging("CreateId");
                    this.ValidateProperty("CreateId", value);
                    this._createId = value;
                    this.RaiseDataMemberChanged("CreateId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Done' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool Done
        {
            get
            {
                return this._done;
            }
            set
            {
                // Only a real flip between false and true raises events.
                if ((this._done != value))
                {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DoneDate' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> DoneDate
        {
            get
            {
                return this._doneDate;
            }
            set
            {
                // Independent of Done: neither setter touches the other field, so the two can
                // disagree unless the caller sets both.
                if ((this._doneDate != value))
                {
                    this.RaiseDataMemberChanging("DoneDate");
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DropCapacityCalc' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool DropCapacityCalc
        {
            get
            {
                return this._dropCapacityCalc;
            }
            set
            {
                // Plain bool with the same change-only-on-flip rule as Done and SchedLock.
                if ((this._dropCapacityCalc != value))
                {
                    this.RaiseDataMemberChanging("DropCapacityCalc");
                    this.ValidateProperty("DropCapacityCalc", value);
                    this._dropCapacityCalc = value;
                    this.RaiseDataMemberChanged("DropCapacityCalc");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExeTrgParm' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ExeTrgParm
        {
            get
            {
                return this._exeTrgParm;
            }
            set
            {
                if ((this._exeTrgParm != value))
                {
                    this.RaiseDataMemberChanging("ExeTrgParm");
                    this.ValidateProperty("ExeTrgParm", value);
                    this._exeTrgParm = value;
                    this.RaiseDataMemberChanged("ExeTrgParm");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Hrs' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal Hrs
        {
            get
            {
                return this._hrs;
            }
            set
            {
                // Numeric decimal comparison, so setting 8 when the value is 8.00 raises nothing.
                if ((this._hrs != value))
                {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HrsEstRem' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> HrsEstRem
        {
            get
            {
                return this._hrsEstRem;
            }
            set
            {
                // Nullable decimal: null to 0 is a change, because null and 0 are not equal.
                if ((this._hrsEstRem != value))
                {
                    this.RaiseDataMemberChanging("HrsEstRem");
                    this.ValidateProperty("HrsEstRem", value);
                    this._hrsEstRem = value;
                    this.RaiseDataMemberChanged("HrsEstRem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HrsNotBooked' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal HrsNotBooked
        {
            get
            {
                return this._hrsNotBooked;
            }
            set
            {
                // Non-nullable, so it can only be reset to 0, never to empty.
                if ((this._hrsNotBooked != value))
                {
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HrsRem' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal HrsRem
        {
            get
            {
                return this._hrsRem;
            }
            set
            {
                // Stored as given; no code here derives it from Hrs or the other hour fields.
                if ((this._hrsRem != value))
                {
                    this.RaiseDataMemberChanging("HrsRem");
                    this.ValidateProperty("HrsRem", value);
                    this._hrsRem = value;
                    this.RaiseDataMemberChanged("HrsRem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HrsTimeReg' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal HrsTimeReg
        {
            get
            {
                return this._hrsTimeReg;
            }
            set
            {
                // Also stored as given and not recalculated on the client when the other hour
                // values change.
                if ((this._hrsTimeReg != value))
                {
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsUpdated' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsUpdated
        {
            get
            {
                return this._isUpdated;
            }
            set
            {
                // An ordinary tracked data member. Writing it marks the entity as modified through
                // the same event pair as the other fields.
                if ((this._isUpdated != value))
                {
                    this.RaiseDataMemberChanging("IsUpdated");
                    this.ValidateProperty("IsUpdated", value);
                    this._isUpdated = value;
                    this.RaiseDataMemberChanged("IsUpdated");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MseUID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1024)]
        public string MseUID
        {
            get
            {
                return this._mseUID;
            }
            set
            {
                // Validated against a 1024-character StringLength limit.
                if ((this._mseUID != value))
                {
                    this.RaiseDataMemberChanging("MseUID");
                    this.ValidateProperty("MseUID", value);
                    this._mseUID = value;
                    this.RaiseDataMemberChanged("MseUID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MseURL' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1024)]
        public string MseURL
        {
            get
            {
                return this._mseURL;
            }
            set
            {
                // Shares the 1024-character limit with MseUID.
                if ((this._mseURL != value))
                {
                    this.RaiseDataMemberChanging("MseURL");
                    this.ValidateProperty("MseURL", value);
                    this._mseURL = value;
                    this.RaiseDataMemberChanged("MseURL");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MsExchSyncExchKey' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string MsExchSyncExchKey
        {
            get
            {
                return this._msExchSyncExchKey;
            }
            set
            {
                // Validated against a 255-character StringLength limit.
                if ((this._msExchSyncExchKey != value))
                {
                    this.RaiseDataMemberChanging("MsExchSyncExchKey");
                    this.ValidateProperty("MsExchSyncExchKey", value);
                    this._msExchSyncExchKey = value;
                    this.RaiseDataMemberChanged("MsExchSyncExchKey");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MsExchSyncLastMod' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> MsExchSyncLastMod
        {
            get
            {
                return this._msExchSyncLastMod;
            }
            set
            {
                // Same nullable DateTime comparison as the other dates; only a different instant
                // or a null/non-null switch counts as a change.
                if ((this._msExchSyncLastMod != value))
                {
                    this.RaiseDataMemberChanging("MsExchSyncLastMod");
                    this.ValidateProperty("MsExchSyncLastMod", value);
                    this._msExchSyncLastMod = value;
                    this.RaiseDataMemberChanged("MsExchSyncLastMod");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Origin' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string Origin
        {
            get
            {
                return this._origin;
            }
            set
            {
                // Only 10 characters are allowed by the StringLength attribute, a much tighter
                // limit than the other strings.
                if ((this._origin != value))
                {
                    this.RaiseDataMemberChanging("Origin");
                    this.ValidateProperty("Origin", value);
                    this._origin = value;
                    this.RaiseDataMemberChanged("Origin");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlanParm' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> PlanParm
        {
            get
            {
                return this._planParm;
            }
            set
            {
                // Nullable int, stored as given; nothing in this class reads it.
                if ((this._planParm != value))
                {
                    this.RaiseDataMemberChanging("PlanParm");
                    this.ValidateProperty("PlanParm", value);
                    this._planParm = value;
                    this.RaiseDataMemberChanged("PlanParm");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ReadDate' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> ReadDate
        {
            get
            {
                return this._readDate;
            }
            set
            {
                // Nullable date, stored as given and untouched by the other setters.
                if ((this._readDate != value))
                {
                    this.RaiseDataMemberChanging("ReadDate");
                    this.ValidateProperty("ReadDate", value);
                    this._readDate = value;
                    this.RaiseDataMemberChanged("ReadDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecalcParm' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> RecalcParm
        {
            get
            {
                return this._recalcParm;
            }
            set
            {
                // Nullable int, stored as given; nothing in this class reads it.
                if ((this._recalcParm != value))
                {
                    this.RaiseDataMemberChanging("RecalcParm");
                    this.ValidateProperty("RecalcParm", value);
                    this._recalcParm = value;
                    this.RaiseDataMemberChanged("RecalcParm");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                // The TimeRegHeader setter also writes this value. Setting it directly changes
                // which header FilterTimeRegHeader accepts, without going through the association
                // setter.
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Sale' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> Sale
        {
            get
            {
                return this._sale;
            }
            set
            {
                // Nullable decimal that follows the same numeric equality rule as Cost.
                if ((this._sale != value))
                {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SchedLock' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool SchedLock
        {
            get
            {
                return this._schedLock;
            }
            set
            {
                // Plain bool, tracked like Done.
                if ((this._schedLock != value))
                {
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // The association setter copies the header's TaskId here. A direct assignment
                // changes the filter match just as a ResId change does.
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TaskResId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // Key setter like TaskPhase's keys: validation and PropertyChanged only, with the
                // Editable and DatabaseGenerated attributes applying to the value.
                if ((this._taskResId != value))
                {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the associated <see cref="TimeRegHeader"/> entity.
        /// </summary>
        [Association("TimeRegHeader_TaskRe", "TaskId,ResId", "TaskId,EmpId", IsForeignKey=true)]
        public TimeRegHeader TimeRegHeader
        {
            get
            {
                // The EntityRef is built on first read, with this instance as owner and
                // FilterTimeRegHeader deciding which TimeRegHeader belongs to it.
                if ((this._timeRegHeader == null))
                {
                    this._timeRegHeader = new EntityRef<TimeRegHeader>(this, "TimeRegHeader", this.FilterTimeRegHeader);
                }
                // Returns the header the EntityRef resolves through the filter, or null when none
                // is linked.
                return this._timeRegHeader.Entity;
            }
            set
            {
                // Reading through the property rather than the field resolves the current header
                // and also guarantees _timeRegHeader exists. The writes to _timeRegHeader.Entity
                // further down depend on that.
                TimeRegHeader previous = this.TimeRegHeader;
                // Assigning the header that is already linked does nothing, and no events fire.
                if ((previous != value))
                {
                    // Validates the new reference before any link or key is changed, so the entity
                    // stays in its old state if this step fails.
                    this.ValidateProperty("TimeRegHeader", value);
                    if ((previous != null))
                    {
                        // The old link is cleared on both sides first. Once another header takes
                        // its place, the previous header no longer points back at this TaskRe.
                        this._timeRegHeader.Entity = null;
                        previous.TaskRe = null;
                    }
                    if ((value != null))
                    {
                        // Foreign keys are copied before the reference is stored, so
                        // FilterTimeRegHeader accepts the new header. For example, a header with
                        // TaskId 7 and EmpId 12 sets TaskId 7 and ResId 12. Both go through their
                        // normal setters and raise their own tracked change events.
                        this.TaskId = value.TaskId;
                        this.ResId = value.EmpId;
                    }
                    else
                    {
                        // Unlinking resets both foreign keys to null, so no key points at a
                        // header.
                        this.TaskId = default(Nullable<int>);
                        this.ResId = default(Nullable<int>);
                    }
                    // Stored only after TaskId and ResId already match the new header.
                    this._timeRegHeader.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference, so the header's TaskRe points at this instance
                        // and both ends of the one-to-one link agree.
                        value.TaskRe = this;
                    }
                    // The reference raises only PropertyChanged. The tracked edits are the TaskId
                    // and ResId writes above.
                    this.RaisePropertyChanged("TimeRegHeader");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Same nullable date pattern as CreateDate.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UpdateId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UpdateId
        {
            get
            {
                return this._updateId;
            }
            set
            {
                // Same nullable int pattern as CreateId.
                if ((this._updateId != value))
                {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }

        #region Association Methods

        /// <summary>
        /// Filter for the TimeRegHeader association.
        /// </summary>
        private bool FilterTimeRegHeader(TimeRegHeader value)
        {
            // Pairs TaskId with the header's TaskId and ResId with its EmpId, in the order the
            // Association attribute lists them. Both must match: TaskId 7 with ResId 12 accepts
            // only a header with TaskId 7 and EmpId 12.
            return (this.TaskId == value.TaskId && this.ResId == value.EmpId);
        }

        #endregion

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the single boxed key; TaskResId 57 yields 57. Unlike TaskPhase, no
            // other field takes part.
            return this._taskResId;
        }
    }
}
