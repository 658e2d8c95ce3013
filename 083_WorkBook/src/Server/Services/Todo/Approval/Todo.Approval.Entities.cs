/*
 * Holds three approval entities for WCF RIA Services: mileage trips, job prices and job
 * requisitions. Each is a sealed Entity whose members are serialized under one data contract
 * namespace. Every property setter first skips a value equal to the stored one. Ordinary members
 * then report the pending change to the base class, validate the new value against their
 * annotations, store it and report the change complete, in that order. Key members validate, store
 * and raise only a plain property-changed notice. GetIdentity turns the key fields into the
 * identity value: one int for mileage and price, a two-part EntityKey for requisitions.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    /// <summary>
    /// The 'JobMileageForApproval' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed partial class JobMileageForApproval : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing store for CarType, the only member of this entity with a Required annotation.
        /// Required rejects null and, by default, empty text, so the null a new instance starts
        /// with would not pass validation if it were assigned.
        /// </summary>
        private string _carType;
        
        /// <summary>
        /// Backing store for Comment; unlike CarType it has no Required annotation, so null and
        /// empty text are acceptable values.
        /// </summary>
        private string _comment;
        
        /// <summary>
        /// Nullable, so a trip with no cost figure stays distinct from one whose cost is zero; null
        /// and 0m compare unequal in the setter guard.
        /// </summary>
        private decimal? _costTotal;
        
        private string _custName;
        
        /// <summary>
        /// Distance stored apart from DistanceUnit, which is plain text; nothing in this class
        /// converts the figure when the unit changes, and nothing combines it with OneWay.
        /// </summary>
        private decimal? _distanceTotal;
        
        private string _distanceUnit;
        
        private string _empName;
        
        private string _endLocation;
        
        /// <summary>
        /// Nullable job reference outside the key, so any number of mileage entities may share one
        /// JobID, including all of them holding null.
        /// </summary>
        private int? _jobID;
        
        /// <summary>
        /// Sole key of the mileage entity: GetIdentity returns it, and its setter skips the
        /// data-member change notices the other setters raise.
        /// </summary>
        private int _jobMileageId;
        
        private string _jobName;
        
        /// <summary>
        /// Three-state flag: true, false or null, where null is a value of its own and compares
        /// unequal to false in the setter guard.
        /// </summary>
        private bool? _oneWay;
        
        /// <summary>
        /// Nullable like CostTotal; the entity stores both totals as assigned and never computes
        /// one from the other or from DistanceTotal.
        /// </summary>
        private decimal? _saleTotal;
        
        /// <summary>
        /// Start and end locations are independent text members; nothing compares them, so equal
        /// values or a missing end are both accepted.
        /// </summary>
        private string _startLocation;
        
        private System.DateTime? _tripDate;
        #region Extensibility Method Definitions

        /// <summary>
        /// This method enables inserting code after initiliazation of this instance.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobMileageForApproval"/> class.
        /// </summary>
        public JobMileageForApproval()
        {
            // Calls the OnCreated hook as the last step of construction. If no other part of this
            // partial class implements it, the C# language drops the call, and the instance keeps
            // field defaults: every string and nullable member is null and JobMileageId is 0.
            this.OnCreated();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the 'CarType' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CarType
        {
            get
            {
                return this._carType;
            }
            set
            {
                // An equal value leaves the entity untouched: no notices, no validation and no
                // write, so assigning the same text twice raises events only once. String !=
                // compares ordinal content, so a change of letter case alone, such as "Van" to
                // "van", still counts as a change.
                if ((this._carType != value))
                {
                    // Announced before the field is written, while the old value is still in
                    // place; with RoundtripOriginal and ConcurrencyCheck on this member, the base
                    // class can record that old value as the original state to send back on
                    // submit.
                    this.RaiseDataMemberChanging("CarType");
                    // Validation is given the incoming value before it is stored, so the Required
                    // rule is tested against the new text, not the current one.
                    this.ValidateProperty("CarType", value);
                    this._carType = value;
                    // Raised only after the write, so handlers that read CarType see the new
                    // value.
                    this.RaiseDataMemberChanged("CarType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    // No Required annotation on Comment, so this call is given null or empty text
                    // without that rule applying.
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CostTotal' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CostTotal
        {
            get
            {
                return this._costTotal;
            }
            set
            {
                // Lifted decimal? comparison: null against null is equal and skips the update,
                // null against 0m is a change. Decimal equality also ignores scale, so assigning
                // 12.50m while 12.5m is stored raises no events and the field keeps 12.5m.
                if ((this._costTotal != value))
                {
                    this.RaiseDataMemberChanging("CostTotal");
                    this.ValidateProperty("CostTotal", value);
                    this._costTotal = value;
                    this.RaiseDataMemberChanged("CostTotal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    // CustName here is optional, unlike CustName on the requisition entity; each
                    // class carries its own field and annotations.
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DistanceTotal' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? DistanceTotal
        {
            get
            {
                return this._distanceTotal;
            }
            set
            {
                // Same nullable-decimal rules as CostTotal; for example, moving from 0m to null is
                // a change and raises both notices.
                if ((this._distanceTotal != value))
                {
                    this.RaiseDataMemberChanging("DistanceTotal");
                    this.ValidateProperty("DistanceTotal", value);
                    this._distanceTotal = value;
                    this.RaiseDataMemberChanged("DistanceTotal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DistanceUnit' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DistanceUnit
        {
            get
            {
                return this._distanceUnit;
            }
            set
            {
                if ((this._distanceUnit != value))
                {
                    this.RaiseDataMemberChanging("DistanceUnit");
                    // Any text is accepted as a unit; nothing here checks it against a fixed list
                    // or against DistanceTotal.
                    this.ValidateProperty("DistanceUnit", value);
                    this._distanceUnit = value;
                    this.RaiseDataMemberChanged("DistanceUnit");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    // EmpName has no Required annotation, so the only validation it gets is from
                    // whatever other rules apply to this member.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EndLocation' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string EndLocation
        {
            get
            {
                return this._endLocation;
            }
            set
            {
                if ((this._endLocation != value))
                {
                    this.RaiseDataMemberChanging("EndLocation");
                    // Nothing ties EndLocation to StartLocation; each setter validates only its
                    // own member.
                    this.ValidateProperty("EndLocation", value);
                    this._endLocation = value;
                    this.RaiseDataMemberChanged("EndLocation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Lifted int? comparison: assigning null over 5 is a change, assigning 5 over 5 is
                // not, and null over null is not.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobMileageId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobMileageId
        {
            get
            {
                return this._jobMileageId;
            }
            set
            {
                // Key setter: it never calls RaiseDataMemberChanging or RaiseDataMemberChanged, so
                // a new key is reported only through the plain property-changed notice.
                if ((this._jobMileageId != value))
                {
                    // Editable(false, AllowInitialValue=true) on this member declares that the key
                    // may receive its first value but not later edits; the incoming value is still
                    // validated before it is written.
                    this.ValidateProperty("JobMileageId", value);
                    this._jobMileageId = value;
                    // Raised after the write; GetIdentity reads this same field, so the identity
                    // already equals the new key by the time handlers run.
                    this.RaisePropertyChanged("JobMileageId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    // Same order as every other non-key setter: change-pending notice, validation,
                    // write, change-complete notice. Moving the write earlier would hide the old
                    // value from the pending notice.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OneWay' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool? OneWay
        {
            get
            {
                return this._oneWay;
            }
            set
            {
                // bool? comparison treats null, false and true as three distinct values, so
                // clearing a false flag to null raises both notices.
                if ((this._oneWay != value))
                {
                    this.RaiseDataMemberChanging("OneWay");
                    this.ValidateProperty("OneWay", value);
                    this._oneWay = value;
                    this.RaiseDataMemberChanged("OneWay");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SaleTotal' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? SaleTotal
        {
            get
            {
                return this._saleTotal;
            }
            set
            {
                if ((this._saleTotal != value))
                {
                    this.RaiseDataMemberChanging("SaleTotal");
                    // SaleTotal follows the same nullable-decimal rules as CostTotal, so 0m and
                    // null differ while 10m and 10.00m do not.
                    this.ValidateProperty("SaleTotal", value);
                    this._saleTotal = value;
                    this.RaiseDataMemberChanged("SaleTotal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StartLocation' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string StartLocation
        {
            get
            {
                return this._startLocation;
            }
            set
            {
                if ((this._startLocation != value))
                {
                    this.RaiseDataMemberChanging("StartLocation");
                    // StartLocation has no Required annotation, so null and empty text are
                    // accepted like any other value.
                    this.ValidateProperty("StartLocation", value);
                    this._startLocation = value;
                    this.RaiseDataMemberChanged("StartLocation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TripDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? TripDate
        {
            get
            {
                return this._tripDate;
            }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different DateTimeKind is therefore treated as no change, and the stored Kind
                // stays as it was; null against any date is a change.
                if ((this._tripDate != value))
                {
                    this.RaiseDataMemberChanging("TripDate");
                    this.ValidateProperty("TripDate", value);
                    this._tripDate = value;
                    this.RaiseDataMemberChanged("TripDate");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An instance of <see cref="object"/>.</returns>
        public override object GetIdentity()
        {
            // Boxes the int key. A trip with JobMileageId 42 yields identity 42, equal to the
            // identity of any other mileage entity with key 42, and every instance still holding
            // the default 0 yields identity 0.
            return this._jobMileageId;
        }
        #endregion
    }
    /// <summary>
    /// The 'JobPriceForApproval' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed partial class JobPriceForApproval : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Profit and sale amounts are stored independently; no member of this class computes one
        /// from another, and each may be null.
        /// </summary>
        private decimal? _amountGrossProfit;
        
        private decimal? _amountNetProfit;
        
        private decimal? _amountSale;
        
        /// <summary>
        /// Plain text with no Required annotation; nothing in this class checks it against a fixed
        /// set of values.
        /// </summary>
        private string _approverRole;
        
        /// <summary>
        /// Optional on this entity, whereas the requisition entity marks its CurrencyCode Required,
        /// so null passes here.
        /// </summary>
        private string _currencyCode;
        
        private string _custName;
        
        private int? _jobID;
        
        private string _jobText;
        
        /// <summary>
        /// Nullable decimal like the amount fields; no member here derives it from AmountSale or
        /// the profit amounts, so it holds whatever is assigned, including null.
        /// </summary>
        private decimal? _prcGrossProfit;
        
        private decimal? _prcNetProfit;
        
        /// <summary>
        /// Nullable date, compared in its setter with the same tick-only DateTime equality as
        /// TripDate on the mileage entity.
        /// </summary>
        private System.DateTime? _priceDate;
        
        /// <summary>
        /// Sole key of the price entity, returned by GetIdentity; it holds 0 until set.
        /// </summary>
        private int _priceId;
        
        private string _priceResponsible;
        #region Extensibility Method Definitions

        /// <summary>
        /// This method enables inserting code after initiliazation of this instance.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobPriceForApproval"/> class.
        /// </summary>
        public JobPriceForApproval()
        {
            // Runs the OnCreated hook; without an implementation elsewhere in the partial class,
            // every member stays null except PriceId, which starts at 0.
            this.OnCreated();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the 'AmountGrossProfit' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? AmountGrossProfit
        {
            get
            {
                return this._amountGrossProfit;
            }
            set
            {
                // Same guard and order as the mileage setters: skip equal values, announce the
                // change, validate, write, announce completion.
                if ((this._amountGrossProfit != value))
                {
                    this.RaiseDataMemberChanging("AmountGrossProfit");
                    this.ValidateProperty("AmountGrossProfit", value);
                    this._amountGrossProfit = value;
                    this.RaiseDataMemberChanged("AmountGrossProfit");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmountNetProfit' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? AmountNetProfit
        {
            get
            {
                return this._amountNetProfit;
            }
            set
            {
                if ((this._amountNetProfit != value))
                {
                    this.RaiseDataMemberChanging("AmountNetProfit");
                    this.ValidateProperty("AmountNetProfit", value);
                    this._amountNetProfit = value;
                    this.RaiseDataMemberChanged("AmountNetProfit");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AmountSale' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? AmountSale
        {
            get
            {
                return this._amountSale;
            }
            set
            {
                if ((this._amountSale != value))
                {
                    this.RaiseDataMemberChanging("AmountSale");
                    this.ValidateProperty("AmountSale", value);
                    this._amountSale = value;
                    this.RaiseDataMemberChanged("AmountSale");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApproverRole' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ApproverRole
        {
            get
            {
                return this._approverRole;
            }
            set
            {
                if ((this._approverRole != value))
                {
                    this.RaiseDataMemberChanging("ApproverRole");
                    // ApproverRole is validated only against the annotations on this member, and
                    // it has no Required annotation.
                    this.ValidateProperty("ApproverRole", value);
                    this._approverRole = value;
                    this.RaiseDataMemberChanged("ApproverRole");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // Without Required, null and empty codes pass validation on this entity.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    // Same name and type as CustName on the other two entities, but this field is
                    // separate and optional here.
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    // JobText is plain text with no Required annotation; any string, including
                    // null, is stored once it passes validation.
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PrcGrossProfit' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? PrcGrossProfit
        {
            get
            {
                return this._prcGrossProfit;
            }
            set
            {
                // Lifted decimal? comparison ignores scale, so replacing 0.25m with 0.250m is not
                // a change and raises no events.
                if ((this._prcGrossProfit != value))
                {
                    this.RaiseDataMemberChanging("PrcGrossProfit");
                    this.ValidateProperty("PrcGrossProfit", value);
                    this._prcGrossProfit = value;
                    this.RaiseDataMemberChanged("PrcGrossProfit");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PrcNetProfit' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? PrcNetProfit
        {
            get
            {
                return this._prcNetProfit;
            }
            set
            {
                if ((this._prcNetProfit != value))
                {
                    this.RaiseDataMemberChanging("PrcNetProfit");
                    this.ValidateProperty("PrcNetProfit", value);
                    this._prcNetProfit = value;
                    this.RaiseDataMemberChanged("PrcNetProfit");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PriceDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime? PriceDate
        {
            get
            {
                return this._priceDate;
            }
            set
            {
                // Replacing null with a date, or a date with null, counts as a change; two dates
                // with equal ticks do not.
                if ((this._priceDate != value))
                {
                    this.RaiseDataMemberChanging("PriceDate");
                    this.ValidateProperty("PriceDate", value);
                    this._priceDate = value;
                    this.RaiseDataMemberChanged("PriceDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PriceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PriceId
        {
            get
            {
                return this._priceId;
            }
            set
            {
                // Key setter: validates and stores without the data-member notices, then raises
                // PropertyChanged; a new PriceId also changes the value GetIdentity returns.
                if ((this._priceId != value))
                {
                    this.ValidateProperty("PriceId", value);
                    this._priceId = value;
                    this.RaisePropertyChanged("PriceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PriceResponsible' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PriceResponsible
        {
            get
            {
                return this._priceResponsible;
            }
            set
            {
                if ((this._priceResponsible != value))
                {
                    this.RaiseDataMemberChanging("PriceResponsible");
                    this.ValidateProperty("PriceResponsible", value);
                    this._priceResponsible = value;
                    this.RaiseDataMemberChanged("PriceResponsible");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An instance of <see cref="object"/>.</returns>
        public override object GetIdentity()
        {
            // Identity is the boxed PriceId alone; JobID is not part of it, so two price entities
            // for one job with PriceId 3 and 4 stay distinct, while two with PriceId 3 give equal
            // identities.
            return this._priceId;
        }
        #endregion
    }
    /// <summary>
    /// The 'JobRequisitionForApproval' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed partial class JobRequisitionForApproval : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Every string member of this entity, CurrencyCode included, carries a Required
        /// annotation, so a null or empty value fails validation when assigned.
        /// </summary>
        private string _currencyCode;
        
        private string _custName;
        
        /// <summary>
        /// Non-nullable, unlike JobID on the mileage and price entities, so an unassigned job reads
        /// as 0 rather than null.
        /// </summary>
        private int _jobId;
        
        private string _jobName;
        
        /// <summary>
        /// Non-nullable amount starting at 0m; assigning 0m to a new instance matches the default
        /// and raises no events.
        /// </summary>
        private decimal _reqCost;
        
        /// <summary>
        /// First part of the composite key that GetIdentity builds.
        /// </summary>
        private int _reqId;
        
        private string _reqResponsibleName;
        
        private decimal _reqSale;
        
        /// <summary>
        /// Second part of the composite key; its Key annotation puts it on the key setter path like
        /// ReqId.
        /// </summary>
        private int _resourceID;
        
        private string _vendorName;
        #region Extensibility Method Definitions

        /// <summary>
        /// This method enables inserting code after initiliazation of this instance.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobRequisitionForApproval"/> class.
        /// </summary>
        public JobRequisitionForApproval()
        {
            // Unless an OnCreated implementation sets them, JobId, ReqId and ResourceID stay 0,
            // ReqCost and ReqSale stay 0m, and all five strings stay null.
            this.OnCreated();
        }

        #region Properties

        /// <summary>
        /// Gets or sets the 'CurrencyCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                if ((this._currencyCode != value))
                {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    // CurrencyCode is Required here, so ValidateProperty tests the new code
                    // against that rule before the field is written.
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    // Required on this entity's CustName, while the same member on the other two
                    // entities is optional.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Plain int comparison with no null case: 0 over 0 is no change, any other value
                // over 0 is a change.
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
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    // JobName is Required, so the rule is applied to each new value that differs
                    // from the stored one.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqCost' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal ReqCost
        {
            get
            {
                return this._reqCost;
            }
            set
            {
                // Decimal comparison ignores scale, so replacing 100m with 100.00m raises no
                // events and the field keeps 100m.
                if ((this._reqCost != value))
                {
                    this.RaiseDataMemberChanging("ReqCost");
                    this.ValidateProperty("ReqCost", value);
                    this._reqCost = value;
                    this.RaiseDataMemberChanged("ReqCost");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ReqId
        {
            get
            {
                return this._reqId;
            }
            set
            {
                // ReqId is one half of the key: it takes the key setter path, and once written it
                // changes the EntityKey that GetIdentity builds.
                if ((this._reqId != value))
                {
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqResponsibleName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ReqResponsibleName
        {
            get
            {
                return this._reqResponsibleName;
            }
            set
            {
                if ((this._reqResponsibleName != value))
                {
                    this.RaiseDataMemberChanging("ReqResponsibleName");
                    // Required like every other string member of this entity; the check runs on
                    // the new value before it replaces the old one.
                    this.ValidateProperty("ReqResponsibleName", value);
                    this._reqResponsibleName = value;
                    this.RaiseDataMemberChanged("ReqResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqSale' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal ReqSale
        {
            get
            {
                return this._reqSale;
            }
            set
            {
                // Independent of ReqCost; no member compares, limits or derives one amount from
                // the other.
                if ((this._reqSale != value))
                {
                    this.RaiseDataMemberChanging("ReqSale");
                    this.ValidateProperty("ReqSale", value);
                    this._reqSale = value;
                    this.RaiseDataMemberChanged("ReqSale");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ResourceID
        {
            get
            {
                return this._resourceID;
            }
            set
            {
                // Same key path as ReqId. For an instance with ReqId 7, changing ResourceID from 3
                // to 4 changes its identity from the key (7, 3) to (7, 4).
                if ((this._resourceID != value))
                {
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaisePropertyChanged("ResourceID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string VendorName
        {
            get
            {
                return this._vendorName;
            }
            set
            {
                if ((this._vendorName != value))
                {
                    this.RaiseDataMemberChanging("VendorName");
                    // VendorName is Required, so a null or empty name given here does not pass
                    // validation.
                    this.ValidateProperty("VendorName", value);
                    this._vendorName = value;
                    this.RaiseDataMemberChanged("VendorName");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An instance of <see cref="object"/>.</returns>
        public override object GetIdentity()
        {
            // Builds a two-part EntityKey from ReqId and then ResourceID; identities are equal
            // only when both parts match. Requisition 7 for resource 3 and requisition 7 for
            // resource 4 therefore give different identities, although ReqId alone is the same.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._reqId, this._resourceID);
        }
        #endregion
    }
}
