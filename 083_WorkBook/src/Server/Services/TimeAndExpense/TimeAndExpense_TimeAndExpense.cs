/*
 * Client-side entity types for a time-and-expense domain service, built on the RIA Services Entity
 * base class so a domain context can track, validate and change-notify them. Each public property
 * is a DataMember backed by a private field, and every non-key setter follows the same order:
 * compare, raise DataMemberChanging, validate, assign, raise DataMemberChanged, so change tracking
 * sees the old value before it is overwritten. Key setters skip the changing notification and
 * raise only PropertyChanged. Each class reports its key through GetIdentity, and PlanTask also
 * marks members with ConcurrencyCheck and RoundtripOriginal so their original values travel back
 * with updates.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// A flat status row for expense items, where every member except RecId is nullable or a
    /// reference type, so a row carrying only a key still deserializes. The DataContract namespace
    /// must stay equal to the server contract namespace, or the serializer will not match the
    /// incoming members.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class PersonalExpenseStatusResult : Entity
    {
        /// <summary>
        /// None of the backing fields is initialized, so strings and nullables start as null and
        /// RecId starts at 0 until a setter or deserialization fills them.
        /// </summary>
        private string _approvalStatus;
        private string _companyCurrencyIsoCode;
        private string _compInitial;
        private System.Nullable<decimal> _currencyAmount;
        private string _description;
        private System.Nullable<bool> _displayInPersonalOutlays;
        private System.Nullable<System.DateTime> _equalisedPer;
        private string _expenseCurrencyIsoCode;
        private System.Nullable<int> _expenseEntryTypeId;
        private string _expenseEntryTypeName;
        private System.Nullable<int> _expenseType;
        private string _hasApproved;
        private string _hasNotApproved;
        private string _iconName;
        private System.Nullable<bool> _isApproved;
        private System.Nullable<bool> _isPayed;
        private string _jobname;
        private System.Nullable<int> _journNo;
        private System.Nullable<decimal> _orgAmt;
        private System.Nullable<System.DateTime> _payDate;
        /// <summary>
        /// This is the only non-nullable field, because it backs the entity key that GetIdentity
        /// returns.
        /// </summary>
        private int _recId;
        private System.Nullable<System.DateTime> _regDate;
        private System.Nullable<decimal> _remAmt;
        private System.Nullable<decimal> _settleAmount;
        private System.Nullable<decimal> _transferedAmount;
        private string _vouchNo;
        
        /// <summary>
        /// Leaves every member at its default value; values arrive later through the property
        /// setters or the serializer.
        /// </summary>
        public PersonalExpenseStatusResult()
        {
        }
        
        [DataMemberAttribute()]
        public string ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // The equality guard makes assigning the current value a no-op: no notification
                // fires, so the entity is not marked as changed. Strings compare by content, so a
                // new string instance with the same text also does nothing.
                if ((this._approvalStatus != value))
                {
                    // DataMemberChanging is raised while the field still holds the old value,
                    // which is when the base class can capture the original state for change
                    // tracking.
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    // Validation runs after the changing notification but before the write; if it
                    // throws, the field keeps its old value and DataMemberChanged is never raised.
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    // The changed notification comes last, after the field already holds the new
                    // value, so listeners that read the property see the update.
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CompanyCurrencyIsoCode
        {
            get
            {
                return this._companyCurrencyIsoCode;
            }
            set
            {
                if ((this._companyCurrencyIsoCode != value))
                {
                    this.RaiseDataMemberChanging("CompanyCurrencyIsoCode");
                    this.ValidateProperty("CompanyCurrencyIsoCode", value);
                    this._companyCurrencyIsoCode = value;
                    this.RaiseDataMemberChanged("CompanyCurrencyIsoCode");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }
            set
            {
                if ((this._compInitial != value))
                {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> CurrencyAmount
        {
            get
            {
                return this._currencyAmount;
            }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and skips the
                // update, while null against 12.50 counts as different. Clearing an amount to null
                // is therefore tracked like any other change.
                if ((this._currencyAmount != value))
                {
                    this.RaiseDataMemberChanging("CurrencyAmount");
                    this.ValidateProperty("CurrencyAmount", value);
                    this._currencyAmount = value;
                    this.RaiseDataMemberChanged("CurrencyAmount");
                }
            }
        }
        
        /// <summary>
        /// The upper-case name is used verbatim as the DataMember name and in the notification
        /// strings. Renaming the property changes the serialized member name, and these string
        /// literals must be changed in step.
        /// </summary>
        [DataMemberAttribute()]
        public string DESCRIPTION
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("DESCRIPTION");
                    this.ValidateProperty("DESCRIPTION", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("DESCRIPTION");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> DisplayInPersonalOutlays
        {
            get
            {
                return this._displayInPersonalOutlays;
            }
            set
            {
                if ((this._displayInPersonalOutlays != value))
                {
                    this.RaiseDataMemberChanging("DisplayInPersonalOutlays");
                    this.ValidateProperty("DisplayInPersonalOutlays", value);
                    this._displayInPersonalOutlays = value;
                    this.RaiseDataMemberChanged("DisplayInPersonalOutlays");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> EqualisedPer
        {
            get
            {
                return this._equalisedPer;
            }
            set
            {
                // DateTime equality compares ticks and ignores Kind, so two values on the same day
                // but at different times count as a change. Values that differ only in Kind count
                // as equal.
                if ((this._equalisedPer != value))
                {
                    this.RaiseDataMemberChanging("EqualisedPer");
                    this.ValidateProperty("EqualisedPer", value);
                    this._equalisedPer = value;
                    this.RaiseDataMemberChanged("EqualisedPer");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ExpenseCurrencyIsoCode
        {
            get
            {
                return this._expenseCurrencyIsoCode;
            }
            set
            {
                if ((this._expenseCurrencyIsoCode != value))
                {
                    this.RaiseDataMemberChanging("ExpenseCurrencyIsoCode");
                    this.ValidateProperty("ExpenseCurrencyIsoCode", value);
                    this._expenseCurrencyIsoCode = value;
                    this.RaiseDataMemberChanged("ExpenseCurrencyIsoCode");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> ExpenseEntryTypeId
        {
            get
            {
                return this._expenseEntryTypeId;
            }
            set
            {
                // Going from 0 to null is a change here, because null is not equal to 0 under
                // lifted comparison.
                if ((this._expenseEntryTypeId != value))
                {
                    this.RaiseDataMemberChanging("ExpenseEntryTypeId");
                    this.ValidateProperty("ExpenseEntryTypeId", value);
                    this._expenseEntryTypeId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryTypeId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string ExpenseEntryTypeName
        {
            get
            {
                return this._expenseEntryTypeName;
            }
            set
            {
                if ((this._expenseEntryTypeName != value))
                {
                    this.RaiseDataMemberChanging("ExpenseEntryTypeName");
                    this.ValidateProperty("ExpenseEntryTypeName", value);
                    this._expenseEntryTypeName = value;
                    this.RaiseDataMemberChanged("ExpenseEntryTypeName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> ExpenseType
        {
            get
            {
                return this._expenseType;
            }
            set
            {
                if ((this._expenseType != value))
                {
                    this.RaiseDataMemberChanging("ExpenseType");
                    this.ValidateProperty("ExpenseType", value);
                    this._expenseType = value;
                    this.RaiseDataMemberChanged("ExpenseType");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string HasApproved
        {
            get
            {
                return this._hasApproved;
            }
            set
            {
                if ((this._hasApproved != value))
                {
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string HasNotApproved
        {
            get
            {
                return this._hasNotApproved;
            }
            set
            {
                if ((this._hasNotApproved != value))
                {
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string IconName
        {
            get
            {
                return this._iconName;
            }
            set
            {
                if ((this._iconName != value))
                {
                    this.RaiseDataMemberChanging("IconName");
                    this.ValidateProperty("IconName", value);
                    this._iconName = value;
                    this.RaiseDataMemberChanged("IconName");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> IsApproved
        {
            get
            {
                return this._isApproved;
            }
            set
            {
                // A bool? has three states, and all are tracked: assigning false over null raises
                // both notifications, even though both read as not-true in a simple check.
                if ((this._isApproved != value))
                {
                    this.RaiseDataMemberChanging("IsApproved");
                    this.ValidateProperty("IsApproved", value);
                    this._isApproved = value;
                    this.RaiseDataMemberChanged("IsApproved");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<bool> IsPayed
        {
            get
            {
                return this._isPayed;
            }
            set
            {
                if ((this._isPayed != value))
                {
                    this.RaiseDataMemberChanging("IsPayed");
                    this.ValidateProperty("IsPayed", value);
                    this._isPayed = value;
                    this.RaiseDataMemberChanged("IsPayed");
                }
            }
        }
        
        /// <summary>
        /// The lower-case name is kept exactly as written in the strings below. The notification
        /// name must match the property name, or bindings and change tracking will not pick it up.
        /// </summary>
        [DataMemberAttribute()]
        public string jobname
        {
            get
            {
                return this._jobname;
            }
            set
            {
                if ((this._jobname != value))
                {
                    this.RaiseDataMemberChanging("jobname");
                    this.ValidateProperty("jobname", value);
                    this._jobname = value;
                    this.RaiseDataMemberChanged("jobname");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<int> JournNo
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
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> OrgAmt
        {
            get
            {
                return this._orgAmt;
            }
            set
            {
                if ((this._orgAmt != value))
                {
                    this.RaiseDataMemberChanging("OrgAmt");
                    this.ValidateProperty("OrgAmt", value);
                    this._orgAmt = value;
                    this.RaiseDataMemberChanged("OrgAmt");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> PayDate
        {
            get
            {
                return this._payDate;
            }
            set
            {
                if ((this._payDate != value))
                {
                    this.RaiseDataMemberChanging("PayDate");
                    this.ValidateProperty("PayDate", value);
                    this._payDate = value;
                    this.RaiseDataMemberChanged("PayDate");
                }
            }
        }
        
        /// <summary>
        /// This is the entity key. Editable(false, AllowInitialValue=true) allows the value only as
        /// an initial assignment, and RoundtripOriginal sends the original key back with any
        /// submitted change.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Unlike the other setters, no DataMemberChanging is raised. Assigning the key
                // goes only through validation and a plain PropertyChanged notification, not the
                // data-member change path.
                if ((this._recId != value))
                {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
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
        public System.Nullable<decimal> RemAmt
        {
            get
            {
                return this._remAmt;
            }
            set
            {
                if ((this._remAmt != value))
                {
                    this.RaiseDataMemberChanging("RemAmt");
                    this.ValidateProperty("RemAmt", value);
                    this._remAmt = value;
                    this.RaiseDataMemberChanged("RemAmt");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> SettleAmount
        {
            get
            {
                return this._settleAmount;
            }
            set
            {
                if ((this._settleAmount != value))
                {
                    this.RaiseDataMemberChanging("SettleAmount");
                    this.ValidateProperty("SettleAmount", value);
                    this._settleAmount = value;
                    this.RaiseDataMemberChanged("SettleAmount");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> TransferedAmount
        {
            get
            {
                return this._transferedAmount;
            }
            set
            {
                if ((this._transferedAmount != value))
                {
                    this.RaiseDataMemberChanging("TransferedAmount");
                    this.ValidateProperty("TransferedAmount", value);
                    this._transferedAmount = value;
                    this.RaiseDataMemberChanged("TransferedAmount");
                }
            }
        }
        
        [DataMemberAttribute()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                // An empty string and null are different values here, so replacing null with an
                // empty string raises both change notifications.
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
        /// Returns the boxed RecId, so two rows with the same RecId share one identity in the
        /// container. A freshly loaded row can then be matched to a cached instance.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recId;
        }
    }

    /// <summary>
    /// A task row within a job, keyed by TaskId. AId, TaskId, TName and TNo carry ConcurrencyCheck,
    /// so their original values take part in the optimistic concurrency check when an update is
    /// submitted.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class PlanTask : Entity
    {
        /// <summary>
        /// AId and TNo are nullable, while JobId and TaskId are plain ints that default to 0.
        /// </summary>
        private System.Nullable<int> _aId;
        private int _jobId;
        private int _taskId;
        private string _tName;
        private System.Nullable<int> _tNo;
        
        public PlanTask()
        {
        }
        
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// JobId sends its original value back on submit but carries no ConcurrencyCheck, so it is
        /// not among the values compared for conflicts.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// This is an identity-generated key whose value is supplied by the database, so a task
        /// created on the client normally holds 0 here until the submitted insert returns the
        /// generated id. Editable(false, AllowInitialValue=true) allows only that first assignment.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(500) is checked in ValidateProperty, so a 501-character name is reported as
        /// invalid there. A null name passes the StringLength check.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(500)]
        public string TName
        {
            get
            {
                return this._tName;
            }
            set
            {
                if ((this._tName != value))
                {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public System.Nullable<int> TNo
        {
            get
            {
                return this._tNo;
            }
            set
            {
                if ((this._tNo != value))
                {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        
        /// <summary>
        /// Identity is the TaskId, which stays at its default of 0 for a task whose generated id
        /// has not been assigned yet.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskId;
        }

        /// <summary>
        /// Builds a display label from TNo and TName; for example, TNo 3 and TName Design give "3 -
        /// Design". A null TNo becomes an empty string in the concatenation, giving " - Design",
        /// and a null TName gives "3 - ".
        /// </summary>
        public override string ToString()
        {
            return TNo + " - " + TName;
        }
    }

    /// <summary>
    /// Holds hour totals per employee, with EmployeeId as the key, so the container keeps one
    /// instance per employee id.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class QuickTimeEntryInfo : Entity
    {
        private int _employeeId;
        /// <summary>
        /// Both totals are non-nullable decimals that default to 0, so an instance not yet filled
        /// reads as zero hours rather than null.
        /// </summary>
        private decimal _totalTaskHours;
        private decimal _totalTaskHoursThisDay;

        public QuickTimeEntryInfo()
        {
        }
        
        /// <summary>
        /// The key allows only an initial value, and RoundtripOriginal sends its original back on
        /// submit; as with the other keys, the setter raises only PropertyChanged.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int EmployeeId
        {
            get
            {
                return this._employeeId;
            }
            set
            {
                if ((this._employeeId != value))
                {
                    this.ValidateProperty("EmployeeId", value);
                    this._employeeId = value;
                    this.RaisePropertyChanged("EmployeeId");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal TotalTaskHours
        {
            get
            {
                return this._totalTaskHours;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 7.50 when 7.5 is stored counts as
                // no change and raises nothing. The stored value then keeps its old scale.
                if ((this._totalTaskHours != value))
                {
                    this.RaiseDataMemberChanging("TotalTaskHours");
                    this.ValidateProperty("TotalTaskHours", value);
                    this._totalTaskHours = value;
                    this.RaiseDataMemberChanged("TotalTaskHours");
                }
            }
        }
        
        [DataMemberAttribute()]
        public decimal TotalTaskHoursThisDay
        {
            get
            {
                return this._totalTaskHoursThisDay;
            }
            set
            {
                if ((this._totalTaskHoursThisDay != value))
                {
                    this.RaiseDataMemberChanging("TotalTaskHoursThisDay");
                    this.ValidateProperty("TotalTaskHoursThisDay", value);
                    this._totalTaskHoursThisDay = value;
                    this.RaiseDataMemberChanged("TotalTaskHoursThisDay");
                }
            }
        }

        /// <summary>
        /// Returns the boxed EmployeeId as the identity the container uses to tell instances apart,
        /// so two infos with the same EmployeeId count as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._employeeId;
        }
    }
}
