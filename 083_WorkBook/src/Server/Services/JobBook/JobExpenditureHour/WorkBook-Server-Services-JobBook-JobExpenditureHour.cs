/*
 * Declares four client-side entity types, each derived from the RIA Services Entity base class,
 * that hold rows sent by a domain service: hour, cost and sale sums per job and month (one type
 * also per employee), per-task hour rows, and currency figures tied to a record. Each type keeps
 * its values in private fields and exposes them through properties. Each non-key setter does
 * nothing when the new value equals the stored one. Otherwise it raises the changing notification,
 * validates the value, stores it and then raises the changed notification, in that order. Key
 * properties skip the data-member notifications and raise only PropertyChanged. GetIdentity hands
 * the key value, or a composite of two keys, to the base class so instances can be told apart.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TimeregGroupByJobEmpMonth' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed class TimeregGroupByJobEmpMonth : Entity
    {
        
        /// <summary>
        /// Backing fields are meant to be written only through their setters, so each change passes
        /// the equality check, validation and notifications. Null is a legal value for every
        /// nullable field, and assigning null to a field that is already null raises nothing.
        /// </summary>
        private decimal? _costSum;
        
        private int _empId;
        
        private string _empName;
        
        private int _jobId;
        
        private decimal? _regHrsSum;
        
        private DateTime? _regMonth;
        
        private decimal? _saleSum;
        
        /// <summary>
        /// DataMember puts the property into the serialized contract. RoundtripOriginal and
        /// ConcurrencyCheck make the value the entity held before editing travel back with a
        /// submitted change, so the server can compare it against the stored row.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public decimal? CostSum
        {
            get
            {
                return this._costSum;
            }
            set
            {
                // The lifted != compares decimals by value and treats two nulls as equal. For
                // example, setting 1.00m when 1.0m is stored returns here with no events, and the
                // stored value keeps the scale of 1.0m.
                if ((this._costSum != value))
                {
                    // Raised before validation and assignment so the base class can see the
                    // entity's state while the old value is still in the field; moving it below
                    // the assignment would hand it the new value instead.
                    this.RaiseDataMemberChanging("CostSum");
                    // Checks the incoming value against the property's validation attributes
                    // before it reaches the field.
                    this.ValidateProperty("CostSum", value);
                    this._costSum = value;
                    // Raised only after the field holds the new value, so a listener that reads
                    // CostSum gets the updated sum.
                    this.RaiseDataMemberChanged("CostSum");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Plain int comparison. The same order as CostSum follows: changing, validate,
                // store, changed.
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
        /// StringLength(50) is checked by ValidateProperty when the value is set. A null name
        /// passes this attribute, because StringLength does not reject null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                // String != compares ordinally and is case-sensitive, so changing "anna" to "Anna"
                // counts as a change and raises both notifications.
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Key marks JobId as this type's entity key. Editable(false, AllowInitialValue=true)
        /// permits giving it a first value but declares it not editable after that.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Key setters differ from the data members: there is no RaiseDataMemberChanging or
                // RaiseDataMemberChanged, only validation, the store and a plain PropertyChanged.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public decimal? RegHrsSum
        {
            get
            {
                return this._regHrsSum;
            }
            set
            {
                // Same guard as CostSum. A null sum stays distinct from 0m, so replacing null with
                // 0m raises the notifications.
                if ((this._regHrsSum != value))
                {
                    this.RaiseDataMemberChanging("RegHrsSum");
                    this.ValidateProperty("RegHrsSum", value);
                    this._regHrsSum = value;
                    this.RaiseDataMemberChanged("RegHrsSum");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public DateTime? RegMonth
        {
            get
            {
                return this._regMonth;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value that differs
                // from the stored one only in Kind (Utc versus Local with the same ticks) returns
                // here without events, and the old Kind is kept.
                if ((this._regMonth != value))
                {
                    this.RaiseDataMemberChanging("RegMonth");
                    this.ValidateProperty("RegMonth", value);
                    this._regMonth = value;
                    this.RaiseDataMemberChanged("RegMonth");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? SaleSum
        {
            get
            {
                return this._saleSum;
            }
            set
            {
                // Sale sum follows the same guarded sequence; validation runs after the changing
                // notification and before the store.
                if ((this._saleSum != value))
                {
                    this.RaiseDataMemberChanging("SaleSum");
                    this.ValidateProperty("SaleSum", value);
                    this._saleSum = value;
                    this.RaiseDataMemberChanged("SaleSum");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed JobId alone. EmpId, EmpName and RegMonth take no part, so the base
        /// class sees any two instances with equal JobId as having the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobId;
        }
    }
    
    /// <summary>
    /// The 'TimeregGroupByJobMonth' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed class TimeregGroupByJobMonth : Entity
    {
        
        /// <summary>
        /// Carries the same sums as TimeregGroupByJobEmpMonth without the employee members. JobId
        /// is again the only key.
        /// </summary>
        private decimal? _costSum;
        
        private int _jobId;
        
        private decimal? _regHrsSum;
        
        private DateTime? _regMonth;
        
        private decimal? _saleSum;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CostSum
        {
            get
            {
                return this._costSum;
            }
            set
            {
                // Nullable decimal comparison as in the other types: two nulls are equal, and
                // values that differ only in scale are equal.
                if ((this._costSum != value))
                {
                    this.RaiseDataMemberChanging("CostSum");
                    this.ValidateProperty("CostSum", value);
                    this._costSum = value;
                    this.RaiseDataMemberChanged("CostSum");
                }
            }
        }
        
        /// <summary>
        /// Key with the same editability rule as the other JobId key: an initial value is allowed,
        /// later edits are declared not editable.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Key path: no data-member notifications, only validation, the store and
                // PropertyChanged, in that order.
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? RegHrsSum
        {
            get
            {
                return this._regHrsSum;
            }
            set
            {
                if ((this._regHrsSum != value))
                {
                    this.RaiseDataMemberChanging("RegHrsSum");
                    this.ValidateProperty("RegHrsSum", value);
                    this._regHrsSum = value;
                    this.RaiseDataMemberChanged("RegHrsSum");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? RegMonth
        {
            get
            {
                return this._regMonth;
            }
            set
            {
                // DateTime? comparison ignores Kind, so only a change in ticks, or a switch
                // between null and a value, gets past this guard.
                if ((this._regMonth != value))
                {
                    this.RaiseDataMemberChanging("RegMonth");
                    this.ValidateProperty("RegMonth", value);
                    this._regMonth = value;
                    this.RaiseDataMemberChanged("RegMonth");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? SaleSum
        {
            get
            {
                return this._saleSum;
            }
            set
            {
                if ((this._saleSum != value))
                {
                    this.RaiseDataMemberChanging("SaleSum");
                    this.ValidateProperty("SaleSum", value);
                    this._saleSum = value;
                    this.RaiseDataMemberChanged("SaleSum");
                }
            }
        }
        
        /// <summary>
        /// Returns only the boxed JobId. An instance created with no JobId assigned reports 0, the
        /// int default.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobId;
        }
    }
    
    /// <summary>
    /// The 'TimeregGroupByTask' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed class TimeregGroupByTask : Entity
    {
        
        /// <summary>
        /// In this type EmpId and JobId are ordinary data members, not keys. The key is the
        /// nullable TaskId, and several int and decimal members are nullable.
        /// </summary>
        private int _empId;
        
        private string _empName;
        
        private decimal? _hrsDiff;
        
        private int _jobId;
        
        private string _phsName;
        
        /// <summary>
        /// Nullable ints compare as lifted values: null differs from 0, so setting 0 over null
        /// raises the notifications.
        /// </summary>
        private int? _phsNo;
        
        private string _phsTitle;
        
        private string _planTitle;
        
        private decimal? _regHrs;
        
        private string _taskDescr;
        
        private decimal? _taskHrs;
        
        private int? _taskId;
        
        private int? _tNo;
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int EmpId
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? HrsDiff
        {
            get
            {
                return this._hrsDiff;
            }
            set
            {
                // HrsDiff is stored as given. Nothing in this class derives it from RegHrs or
                // TaskHrs, and changing either of those leaves it unchanged.
                if ((this._hrsDiff != value))
                {
                    this.RaiseDataMemberChanging("HrsDiff");
                    this.ValidateProperty("HrsDiff", value);
                    this._hrsDiff = value;
                    this.RaiseDataMemberChanged("HrsDiff");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
                    // Because JobId is not a key here, its setter uses the full data-member path
                    // with changing and changed notifications, unlike the JobId key setters in the
                    // other types.
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Each string member carries its own StringLength limit, checked when ValidateProperty
        /// runs; null passes all of them.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PhsName
        {
            get
            {
                return this._phsName;
            }
            set
            {
                if ((this._phsName != value))
                {
                    this.RaiseDataMemberChanging("PhsName");
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaiseDataMemberChanged("PhsName");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? PhsNo
        {
            get
            {
                return this._phsNo;
            }
            set
            {
                if ((this._phsNo != value))
                {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(1014)]
        [RoundtripOriginal()]
        public string PhsTitle
        {
            get
            {
                return this._phsTitle;
            }
            set
            {
                // Same ordinal, case-sensitive string check as EmpName, applied under the
                // 1014-character limit on this member.
                if ((this._phsTitle != value))
                {
                    this.RaiseDataMemberChanging("PhsTitle");
                    this.ValidateProperty("PhsTitle", value);
                    this._phsTitle = value;
                    this.RaiseDataMemberChanged("PhsTitle");
                }
            }
        }
        
        [RoundtripOriginal()]
        [StringLength(1203)]
        [DataMember()]
        [ConcurrencyCheck()]
        public string PlanTitle
        {
            get
            {
                return this._planTitle;
            }
            set
            {
                // Guarded like the other strings; a value over 1203 characters fails validation
                // after the changing notification has already been raised.
                if ((this._planTitle != value))
                {
                    this.RaiseDataMemberChanging("PlanTitle");
                    this.ValidateProperty("PlanTitle", value);
                    this._planTitle = value;
                    this.RaiseDataMemberChanged("PlanTitle");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public decimal? RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                if ((this._regHrs != value))
                {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(1014)]
        public string TaskDescr
        {
            get
            {
                return this._taskDescr;
            }
            set
            {
                if ((this._taskDescr != value))
                {
                    this.RaiseDataMemberChanging("TaskDescr");
                    this.ValidateProperty("TaskDescr", value);
                    this._taskDescr = value;
                    this.RaiseDataMemberChanged("TaskDescr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? TaskHrs
        {
            get
            {
                return this._taskHrs;
            }
            set
            {
                if ((this._taskHrs != value))
                {
                    this.RaiseDataMemberChanging("TaskHrs");
                    this.ValidateProperty("TaskHrs", value);
                    this._taskHrs = value;
                    this.RaiseDataMemberChanged("TaskHrs");
                }
            }
        }
        
        /// <summary>
        /// The key is declared nullable, so a row may carry no TaskId. Editable(false,
        /// AllowInitialValue=true) still permits only an initial value.
        /// </summary>
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int? TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // Lifted comparison: setting null over 5, or 5 over null, counts as a change and
                // reaches validation and PropertyChanged.
                if ((this._taskId != value))
                {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TNo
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
                    // TNo is an ordinary nullable data member with the full notification sequence;
                    // it is separate from TaskId and does not affect identity.
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        
        /// <summary>
        /// Boxing an int? with no value yields a null reference, so an instance whose TaskId is
        /// null returns null as its identity, not 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskId;
        }
    }
    
    /// <summary>
    /// The 'TimeRegistrationCurrency' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed class TimeRegistrationCurrency : Entity
    {
        
        /// <summary>
        /// Monetary and rate fields are nullable decimals. Both key fields are non-nullable ints
        /// that default to 0 until assigned.
        /// </summary>
        private decimal? _cost;
        
        private DateTime? _currencyDate;
        
        private decimal? _currencyFactor;
        
        private int _currencyId;
        
        private decimal? _currencyRate;
        
        private int _recId;
        
        private decimal? _sale;
        
        private DateTime? _updateDate;
        
        /// <summary>
        /// Nullable, so null and 0 are distinct values for the guard below.
        /// </summary>
        private int? _updateRecourceId;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Cost
        {
            get
            {
                return this._cost;
            }
            set
            {
                if ((this._cost != value))
                {
                    this.RaiseDataMemberChanging("Cost");
                    this.ValidateProperty("Cost", value);
                    this._cost = value;
                    this.RaiseDataMemberChanged("Cost");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? CurrencyDate
        {
            get
            {
                return this._currencyDate;
            }
            set
            {
                if ((this._currencyDate != value))
                {
                    this.RaiseDataMemberChanging("CurrencyDate");
                    this.ValidateProperty("CurrencyDate", value);
                    this._currencyDate = value;
                    this.RaiseDataMemberChanged("CurrencyDate");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public decimal? CurrencyFactor
        {
            get
            {
                return this._currencyFactor;
            }
            set
            {
                // CurrencyFactor and CurrencyRate are stored independently. Nothing in this class
                // computes one from the other, or Cost and Sale from either.
                if ((this._currencyFactor != value))
                {
                    this.RaiseDataMemberChanging("CurrencyFactor");
                    this.ValidateProperty("CurrencyFactor", value);
                    this._currencyFactor = value;
                    this.RaiseDataMemberChanged("CurrencyFactor");
                }
            }
        }
        
        /// <summary>
        /// One of two key members; together with RecId it forms the composite identity.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    // Key setter: validated, stored and announced with PropertyChanged only, like
                    // the other keys.
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaisePropertyChanged("CurrencyId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public decimal? CurrencyRate
        {
            get
            {
                return this._currencyRate;
            }
            set
            {
                if ((this._currencyRate != value))
                {
                    this.RaiseDataMemberChanging("CurrencyRate");
                    this.ValidateProperty("CurrencyRate", value);
                    this._currencyRate = value;
                    this.RaiseDataMemberChanged("CurrencyRate");
                }
            }
        }
        
        /// <summary>
        /// Second key member, with the same rule: an initial value is allowed, later edits are
        /// declared not editable.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    // Same key path as CurrencyId: no data-member notifications.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Same Kind-insensitive DateTime? comparison as CurrencyDate.
                if ((this._updateDate != value))
                {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int? UpdateRecourceId
        {
            get
            {
                return this._updateRecourceId;
            }
            set
            {
                if ((this._updateRecourceId != value))
                {
                    this.RaiseDataMemberChanging("UpdateRecourceId");
                    this.ValidateProperty("UpdateRecourceId", value);
                    this._updateRecourceId = value;
                    this.RaiseDataMemberChanged("UpdateRecourceId");
                }
            }
        }
        
        /// <summary>
        /// The composite key is built with CurrencyId first and RecId second, and its parts are
        /// compared position by position. For example, (1, 7) and (7, 1) are different identities,
        /// and two new instances with neither key set both report (0, 0).
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._currencyId, this._recId);
        }
    }
}
