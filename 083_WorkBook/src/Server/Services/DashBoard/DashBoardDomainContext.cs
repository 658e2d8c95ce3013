/*
 * Declares client-side data entities for a dashboard service: a time-registration distribution
 * row, an employee flag record, a profit-analysis row per dimension detail, and a
 * financial-dimension setup row. Each class derives from the RIA Services Entity base and follows
 * the same pattern. A private field backs each property. The setter compares the incoming value
 * and, on a change, notifies, validates, assigns and notifies again. GetIdentity hands the base
 * class the key used to tell instances apart. The DataContract namespace on every class is what
 * the serializer matches against, so it must stay aligned with the contract the service produces.
 */
namespace WorkBook.Server.Services.DashBoard
{
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'DashBoardTimeRegDistribution' entity class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class DashBoardTimeRegDistribution : Entity
    {
        
        /// <summary>
        /// Backing fields for the time-registration distribution row; outside GetIdentity, which
        /// reads _id directly, they are read and written only through the matching properties, so
        /// every change goes through the notify-and-validate sequence in the setters.
        /// </summary>
        private int? _cType;
        
        private string _descr;
        
        private string _graphType;
        
        private decimal? _hrs;
        
        private int _id;
        
        private bool? _isWarned;
        
        private string _percent;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="DashBoardTimeRegDistribution"/> class.
        /// </summary>
        public DashBoardTimeRegDistribution()
        {
        }
        
        /// <summary>
        /// RoundtripOriginal asks RIA Services to keep and send back this member's original value
        /// with updates. ConcurrencyCheck marks it as part of the optimistic concurrency
        /// comparison. Nearly every member in this document carries both, so the original snapshot
        /// covers almost the whole row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? CType
        {
            get
            {
                return this._cType;
            }
            // The setter body shared by the tracked data members: an equality guard, then Changing
            // notification, validation, assignment and Changed notification, in that order.
            set
            {
                // Lifted nullable comparison: null to null counts as equal and is skipped, null to
                // 3 counts as different and proceeds, and 3 to 3 is skipped. A repeated assignment
                // therefore raises no events and runs no validation.
                if ((this._cType != value))
                {
                    // Raised before the field changes, so the base class can capture the
                    // pre-change state while the old value is still in place.
                    this.RaiseDataMemberChanging("CType");
                    // Validation runs before the assignment. If it throws, the field still holds
                    // its previous value and no Changed notification is raised.
                    this.ValidateProperty("CType", value);
                    this._cType = value;
                    // Raised only after the new value is stored, so listeners that read CType here
                    // already see the updated value.
                    this.RaiseDataMemberChanged("CType");
                }
            }
        }
        
        /// <summary>
        /// Required makes the default RequiredAttribute check reject null, empty and
        /// whitespace-only strings during ValidateProperty. Descr, GraphType and Percent are the
        /// three required members in this class.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                // String != compares by value, ordinally, so assigning a different string instance
                // with the same characters is a no-op. "abc" over "ABC" counts as a change.
                if ((this._descr != value))
                {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Same Required rule as Descr: the graph type string must be non-empty to pass validation.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string GraphType
        {
            get
            {
                return this._graphType;
            }
            set
            {
                if ((this._graphType != value))
                {
                    this.RaiseDataMemberChanging("GraphType");
                    this.ValidateProperty("GraphType", value);
                    this._graphType = value;
                    this.RaiseDataMemberChanged("GraphType");
                }
            }
        }
        
        /// <summary>
        /// Hrs is a nullable decimal, so "no hours" (null) and zero hours (0m) are distinct values
        /// and switching between them counts as a change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? Hrs
        {
            get
            {
                return this._hrs;
            }
            set
            {
                // Decimal equality ignores scale: assigning 7.50m over a stored 7.5m compares
                // equal, so the setter does nothing and the stored value keeps its original scale.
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
        /// Key marks Id as the entity key. Editable(false, AllowInitialValue=true) declares it not
        /// editable once set, while still allowing an initial value on a new instance.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The key setter keeps the equality guard but omits the Changing/Changed
                // data-member notifications. It only validates and raises a plain property-changed
                // event.
                if ((this._id != value))
                {
                    // ValidateProperty is where the Editable(false) key rule is applied, before
                    // the field is overwritten.
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // RaisePropertyChanged only tells bound listeners the value moved. It is not
                    // the data-member change path used by the other setters.
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// IsWarned is a nullable bool, so it has three states: true, false and null. Moving from
        /// null to false is a change that fires both notifications.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool? IsWarned
        {
            get
            {
                return this._isWarned;
            }
            set
            {
                if ((this._isWarned != value))
                {
                    this.RaiseDataMemberChanging("IsWarned");
                    this.ValidateProperty("IsWarned", value);
                    this._isWarned = value;
                    this.RaiseDataMemberChanged("IsWarned");
                }
            }
        }
        
        /// <summary>
        /// Percent is stored as a required string, not a number. Validation here checks only
        /// presence, not numeric form, so any non-blank text passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Percent
        {
            get
            {
                return this._percent;
            }
            set
            {
                if ((this._percent != value))
                {
                    this.RaiseDataMemberChanging("Percent");
                    this.ValidateProperty("Percent", value);
                    this._percent = value;
                    this.RaiseDataMemberChanged("Percent");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed Id. Two DashBoardTimeRegDistribution instances with the same Id
        /// are treated as the same entity by the base class, whatever their other values.
        /// </summary>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'Employee' entity class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class Employee : Entity
    {
        
        /// <summary>
        /// Backing fields for Employee. _empId is the key and _timeReg a flag; both are value
        /// types, so a new instance starts with 0 and false.
        /// </summary>
        private int _empId;
        
        private bool _timeReg;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Employee"/> class.
        /// </summary>
        public Employee()
        {
        }
        
        /// <summary>
        /// EmpId is the single key member. It uses the reduced key setter below rather than the
        /// tracked data-member path.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Guard on a plain int: assigning the current id again does nothing, and any
                // different id is validated and stored with a property-changed event.
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool TimeReg
        {
            get
            {
                return this._timeReg;
            }
            set
            {
                // A plain bool has only two states, so every assignment that passes this guard is
                // a flip between true and false.
                if ((this._timeReg != value))
                {
                    this.RaiseDataMemberChanging("TimeReg");
                    this.ValidateProperty("TimeReg", value);
                    this._timeReg = value;
                    this.RaiseDataMemberChanged("TimeReg");
                }
            }
        }
        
        /// <summary>
        /// Identity is the boxed EmpId, so Employee rows are told apart by that number alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empId;
        }
    }
    
    /// <summary>
    /// The 'FinDimProfitAnalysisResult' entity class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class FinDimProfitAnalysisResult : Entity
    {
        
        /// <summary>
        /// Backing fields for the profit-analysis row. Apart from the description string and the
        /// non-nullable _graphHeader, every field is nullable, so null means "no value" and is
        /// distinct from zero.
        /// </summary>
        private string _dimDtlDescr;
        
        private int? _dimDtlId;
        
        private int? _dimNum;
        
        private int _graphHeader;
        
        private decimal? _grossProfit;
        
        private int? _grossProfitRating;
        
        private decimal? _grossProfitShare;
        
        private decimal? _grossProfitSum;
        
        private decimal? _netProfit;
        
        private int? _netProfitRating;
        
        private decimal? _netProfitShare;
        
        private decimal? _netProfitSum;
        
        private decimal? _nonJobCost;
        
        private decimal? _nonPL;
        
        private decimal? _resourceCost;
        
        private decimal? _resourceCostShare;
        
        private decimal? _resourceCostTotal;
        
        private int? _sortNum;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinDimProfitAnalysisResult"/> class.
        /// </summary>
        public FinDimProfitAnalysisResult()
        {
        }
        
        /// <summary>
        /// Same attributes as the other required strings, listed in a different order. Attribute
        /// order does not change their meaning.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DimDtlDescr
        {
            get
            {
                return this._dimDtlDescr;
            }
            set
            {
                if ((this._dimDtlDescr != value))
                {
                    this.RaiseDataMemberChanging("DimDtlDescr");
                    this.ValidateProperty("DimDtlDescr", value);
                    this._dimDtlDescr = value;
                    this.RaiseDataMemberChanged("DimDtlDescr");
                }
            }
        }
        
        /// <summary>
        /// A nullable int serves as the key here. Editable(false, AllowInitialValue=true) again
        /// allows only an initial assignment.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimDtlId
        {
            get
            {
                return this._dimDtlId;
            }
            set
            {
                // Reduced key setter: it skips the Changing/Changed data-member notifications and
                // ends with a plain property-changed event after validation.
                if ((this._dimDtlId != value))
                {
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaisePropertyChanged("DimDtlId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// GraphHeader is a non-nullable int, so an instance that never receives a value reports 0,
        /// not null.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int GraphHeader
        {
            get
            {
                return this._graphHeader;
            }
            set
            {
                if ((this._graphHeader != value))
                {
                    this.RaiseDataMemberChanging("GraphHeader");
                    this.ValidateProperty("GraphHeader", value);
                    this._graphHeader = value;
                    this.RaiseDataMemberChanged("GraphHeader");
                }
            }
        }
        
        /// <summary>
        /// The profit, share, sum and cost members that follow are all nullable decimals with
        /// identical tracked setters. Only the member name passed to the notifications and
        /// validation differs.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? GrossProfit
        {
            get
            {
                return this._grossProfit;
            }
            set
            {
                // Decimal scale is ignored here as well: 100.00m over 100m is no change and raises
                // nothing.
                if ((this._grossProfit != value))
                {
                    this.RaiseDataMemberChanging("GrossProfit");
                    this.ValidateProperty("GrossProfit", value);
                    this._grossProfit = value;
                    this.RaiseDataMemberChanged("GrossProfit");
                }
            }
        }
        
        /// <summary>
        /// The two rating members are nullable ints. A rating of 0 and an absent rating (null)
        /// compare as different values in the guard.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? GrossProfitRating
        {
            get
            {
                return this._grossProfitRating;
            }
            set
            {
                if ((this._grossProfitRating != value))
                {
                    this.RaiseDataMemberChanging("GrossProfitRating");
                    this.ValidateProperty("GrossProfitRating", value);
                    this._grossProfitRating = value;
                    this.RaiseDataMemberChanged("GrossProfitRating");
                }
            }
        }
        
        /// <summary>
        /// The share values are decimals, not strings. Unlike Percent on the distribution row,
        /// their setters compare them numerically.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? GrossProfitShare
        {
            get
            {
                return this._grossProfitShare;
            }
            set
            {
                if ((this._grossProfitShare != value))
                {
                    this.RaiseDataMemberChanging("GrossProfitShare");
                    this.ValidateProperty("GrossProfitShare", value);
                    this._grossProfitShare = value;
                    this.RaiseDataMemberChanged("GrossProfitShare");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? GrossProfitSum
        {
            get
            {
                return this._grossProfitSum;
            }
            set
            {
                if ((this._grossProfitSum != value))
                {
                    this.RaiseDataMemberChanging("GrossProfitSum");
                    this.ValidateProperty("GrossProfitSum", value);
                    this._grossProfitSum = value;
                    this.RaiseDataMemberChanged("GrossProfitSum");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? NetProfit
        {
            get
            {
                return this._netProfit;
            }
            set
            {
                if ((this._netProfit != value))
                {
                    this.RaiseDataMemberChanging("NetProfit");
                    this.ValidateProperty("NetProfit", value);
                    this._netProfit = value;
                    this.RaiseDataMemberChanged("NetProfit");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? NetProfitRating
        {
            get
            {
                return this._netProfitRating;
            }
            set
            {
                if ((this._netProfitRating != value))
                {
                    this.RaiseDataMemberChanging("NetProfitRating");
                    this.ValidateProperty("NetProfitRating", value);
                    this._netProfitRating = value;
                    this.RaiseDataMemberChanged("NetProfitRating");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? NetProfitShare
        {
            get
            {
                return this._netProfitShare;
            }
            set
            {
                if ((this._netProfitShare != value))
                {
                    this.RaiseDataMemberChanging("NetProfitShare");
                    this.ValidateProperty("NetProfitShare", value);
                    this._netProfitShare = value;
                    this.RaiseDataMemberChanged("NetProfitShare");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? NetProfitSum
        {
            get
            {
                return this._netProfitSum;
            }
            set
            {
                if ((this._netProfitSum != value))
                {
                    this.RaiseDataMemberChanging("NetProfitSum");
                    this.ValidateProperty("NetProfitSum", value);
                    this._netProfitSum = value;
                    this.RaiseDataMemberChanged("NetProfitSum");
                }
            }
        }
        
        /// <summary>
        /// NonJobCost, NonPL and the three resource-cost members complete the decimal figures. Each
        /// is held independently, and no member in this class derives one value from another.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? NonJobCost
        {
            get
            {
                return this._nonJobCost;
            }
            set
            {
                if ((this._nonJobCost != value))
                {
                    this.RaiseDataMemberChanging("NonJobCost");
                    this.ValidateProperty("NonJobCost", value);
                    this._nonJobCost = value;
                    this.RaiseDataMemberChanged("NonJobCost");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? NonPL
        {
            get
            {
                return this._nonPL;
            }
            set
            {
                if ((this._nonPL != value))
                {
                    this.RaiseDataMemberChanging("NonPL");
                    this.ValidateProperty("NonPL", value);
                    this._nonPL = value;
                    this.RaiseDataMemberChanged("NonPL");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ResourceCost
        {
            get
            {
                return this._resourceCost;
            }
            set
            {
                if ((this._resourceCost != value))
                {
                    this.RaiseDataMemberChanging("ResourceCost");
                    this.ValidateProperty("ResourceCost", value);
                    this._resourceCost = value;
                    this.RaiseDataMemberChanged("ResourceCost");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ResourceCostShare
        {
            get
            {
                return this._resourceCostShare;
            }
            set
            {
                if ((this._resourceCostShare != value))
                {
                    this.RaiseDataMemberChanging("ResourceCostShare");
                    this.ValidateProperty("ResourceCostShare", value);
                    this._resourceCostShare = value;
                    this.RaiseDataMemberChanged("ResourceCostShare");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? ResourceCostTotal
        {
            get
            {
                return this._resourceCostTotal;
            }
            set
            {
                if ((this._resourceCostTotal != value))
                {
                    this.RaiseDataMemberChanging("ResourceCostTotal");
                    this.ValidateProperty("ResourceCostTotal", value);
                    this._resourceCostTotal = value;
                    this.RaiseDataMemberChanged("ResourceCostTotal");
                }
            }
        }
        
        /// <summary>
        /// SortNum is a nullable int stored as given; this class does not reorder instances by it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? SortNum
        {
            get
            {
                return this._sortNum;
            }
            set
            {
                if ((this._sortNum != value))
                {
                    this.RaiseDataMemberChanging("SortNum");
                    this.ValidateProperty("SortNum", value);
                    this._sortNum = value;
                    this.RaiseDataMemberChanged("SortNum");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed nullable key. When DimDtlId holds a value, the result is that boxed
        /// int. When it is null, boxing a nullable with no value yields a null reference.
        /// </summary>
        public override object GetIdentity()
        {
            return this._dimDtlId;
        }
    }
    
    /// <summary>
    /// The 'FinDimSetup' entity class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class FinDimSetup : Entity
    {
        
        /// <summary>
        /// Backing fields for the dimension setup row. Two of them, _compId and _dimNum, together
        /// form the key used in GetIdentity.
        /// </summary>
        private int _compId;
        
        private string _dimName;
        
        private int _dimNum;
        
        private string _extSysRef;
        
        private string _extSysRef2;
        
        private int? _inheritFrom;
        
        private bool _isActive;
        
        private bool _jobEnable;
        
        private bool _ledgerEnable;
        
        private int _recId;
        
        private bool _useInFinExtPosting;
        
        private bool _vouchRegIntEnable;
        
        private bool _vouchRegJobEnable;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinDimSetup"/> class.
        /// </summary>
        public FinDimSetup()
        {
        }
        
        /// <summary>
        /// CompId is one of two Key members. Alone it does not identify a row; only the pair with
        /// DimNum does.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Key setter without the Changing/Changed data-member notifications: it validates,
                // stores and raises a plain property-changed event.
                if ((this._compId != value))
                {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) makes ValidateProperty reject names longer than 255 characters: 255
        /// passes and 256 fails. Null is not rejected, since no Required attribute is present.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        /// <summary>
        /// DimNum is the second Key member. Editable(false, AllowInitialValue=true) applies to it
        /// as it does to CompId.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        /// <summary>
        /// ExtSysRef and ExtSysRef2 share a limit of 250 characters, five fewer than DimName. They
        /// are optional because neither carries Required.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtSysRef
        {
            get
            {
                return this._extSysRef;
            }
            set
            {
                if ((this._extSysRef != value))
                {
                    this.RaiseDataMemberChanging("ExtSysRef");
                    this.ValidateProperty("ExtSysRef", value);
                    this._extSysRef = value;
                    this.RaiseDataMemberChanged("ExtSysRef");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExtSysRef2
        {
            get
            {
                return this._extSysRef2;
            }
            set
            {
                if ((this._extSysRef2 != value))
                {
                    this.RaiseDataMemberChanging("ExtSysRef2");
                    this.ValidateProperty("ExtSysRef2", value);
                    this._extSysRef2 = value;
                    this.RaiseDataMemberChanged("ExtSysRef2");
                }
            }
        }
        
        /// <summary>
        /// InheritFrom is a nullable int, so "no value" is null rather than 0, and changing from
        /// null to any number is tracked as a change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? InheritFrom
        {
            get
            {
                return this._inheritFrom;
            }
            set
            {
                if ((this._inheritFrom != value))
                {
                    this.RaiseDataMemberChanging("InheritFrom");
                    this.ValidateProperty("InheritFrom", value);
                    this._inheritFrom = value;
                    this.RaiseDataMemberChanged("InheritFrom");
                }
            }
        }
        
        /// <summary>
        /// The boolean flags from IsActive through VouchRegJobEnable are non-nullable, so each
        /// defaults to false on a new instance and only a real flip passes the setter guard.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool JobEnable
        {
            get
            {
                return this._jobEnable;
            }
            set
            {
                if ((this._jobEnable != value))
                {
                    this.RaiseDataMemberChanging("JobEnable");
                    this.ValidateProperty("JobEnable", value);
                    this._jobEnable = value;
                    this.RaiseDataMemberChanged("JobEnable");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool LedgerEnable
        {
            get
            {
                return this._ledgerEnable;
            }
            set
            {
                if ((this._ledgerEnable != value))
                {
                    this.RaiseDataMemberChanging("LedgerEnable");
                    this.ValidateProperty("LedgerEnable", value);
                    this._ledgerEnable = value;
                    this.RaiseDataMemberChanged("LedgerEnable");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Computed) declares RecId as produced by the store. It is not a key,
        /// and its setter still runs the full tracked path.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool UseInFinExtPosting
        {
            get
            {
                return this._useInFinExtPosting;
            }
            set
            {
                if ((this._useInFinExtPosting != value))
                {
                    this.RaiseDataMemberChanging("UseInFinExtPosting");
                    this.ValidateProperty("UseInFinExtPosting", value);
                    this._useInFinExtPosting = value;
                    this.RaiseDataMemberChanged("UseInFinExtPosting");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VouchRegIntEnable
        {
            get
            {
                return this._vouchRegIntEnable;
            }
            set
            {
                if ((this._vouchRegIntEnable != value))
                {
                    this.RaiseDataMemberChanging("VouchRegIntEnable");
                    this.ValidateProperty("VouchRegIntEnable", value);
                    this._vouchRegIntEnable = value;
                    this.RaiseDataMemberChanged("VouchRegIntEnable");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool VouchRegJobEnable
        {
            get
            {
                return this._vouchRegJobEnable;
            }
            set
            {
                if ((this._vouchRegJobEnable != value))
                {
                    this.RaiseDataMemberChanging("VouchRegJobEnable");
                    this.ValidateProperty("VouchRegJobEnable", value);
                    this._vouchRegJobEnable = value;
                    this.RaiseDataMemberChanged("VouchRegJobEnable");
                }
            }
        }
        
        /// <summary>
        /// Composite identity built from both key parts: (CompId 1, DimNum 2) and (CompId 1, DimNum
        /// 3) are distinct entities, while two rows with (1, 2) are treated as the same one.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._compId, this._dimNum);
        }
        
        /// <summary>
        /// Display text is the dimension name, falling back to an empty string, so ToString never
        /// returns null even when DimName is unset.
        /// </summary>
        public override string ToString()
        {
            return this.DimName ?? string.Empty;
        }
    }
}
