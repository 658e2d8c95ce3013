/*
 * Defines the client-side RIA Services entity for one employee record. Its scalar properties and
 * two single-entity associations are exchanged with the domain service through the data contract.
 * Every data-member setter follows the same order: it compares the new value with the field,
 * raises DataMemberChanging, validates, assigns, then raises DataMemberChanged, so the Entity base
 * class sees each real change and can track it. The Company and Resses associations are resolved
 * lazily through EntityRef objects whose filters match a foreign key on the related entity against
 * CompId or EmpId. GetIdentity exposes EmpId as the identity the client uses to tell instances
 * apart.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
namespace WorkBook.Server.Services.Setup.EmployeeSettings
{
    /// <summary>
    /// The 'Emp' Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings")]
    public sealed class Emp : Entity
    {
		/// <summary>
		/// The constructor sets nothing, so a new Emp starts with language defaults: int and bool
		/// members are 0 and false, nullable and string members are null, and Hiredate is
		/// DateTime.MinValue until a value is assigned or the entity is filled from the service.
		/// </summary>
		public Emp()
        {
        }
    	private bool _allowExpenseEntry;

    	/// <summary>
    	/// DataMember puts the property into the serialized contract. RoundtripOriginal sends its
    	/// original value back with an update, and ConcurrencyCheck marks it for optimistic
    	/// concurrency. The same three attributes sit on every scalar property below.
    	/// </summary>
    	[DataMember()]
    	[RoundtripOriginal()]
    	[ConcurrencyCheck()]
    	public bool AllowExpenseEntry
    	{
    		get
    		{
    			return this._allowExpenseEntry;
    		}
    		set
    		{
    			// Assigning the value already held does nothing at all: no events, no validation,
    			// and no change recorded on the entity. For a bool, setting false on a fresh
    			// instance is therefore a no-op.
    			if ((this._allowExpenseEntry != value))
    			{
    				// This must come before the field is written so the base class is told of the
    				// change while the old value is still in place.
    				this.RaiseDataMemberChanging("AllowExpenseEntry");
    				// Validation runs against the property's declared attributes before the field
    				// is overwritten, so the old value is still held while it runs.
    				this.ValidateProperty("AllowExpenseEntry", value);
    				this._allowExpenseEntry = value;
    				// Raised only after the assignment, so listeners that read the property see
    				// the new value.
    				this.RaiseDataMemberChanged("AllowExpenseEntry");
    			}
    		}
    	}

        private Nullable<int> _aid;
    
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Nullable comparison is lifted: null against null counts as equal and raises
                // nothing, while null against 5 or 5 against null counts as a change.
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }

        private Nullable<DateTime> _birthday;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> Birthday
        {
            get
            {
                return this._birthday;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so replacing a local
                // time with a UTC value that has the same ticks is not treated as a change.
                if ((this._birthday != value))
                {
                    this.RaiseDataMemberChanging("Birthday");
                    this.ValidateProperty("Birthday", value);
                    this._birthday = value;
                    this.RaiseDataMemberChanged("Birthday");
                }
            }
        }

        private Nullable<decimal> _bonusStandardShare;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> BonusStandardShare
        {
            get
            {
                return this._bonusStandardShare;
            }
            set
            {
                // Decimal equality ignores scale, so replacing 1.0 with 1.00 is not a change and
                // the stored value keeps its old scale.
                if ((this._bonusStandardShare != value))
                {
                    this.RaiseDataMemberChanging("BonusStandardShare");
                    this.ValidateProperty("BonusStandardShare", value);
                    this._bonusStandardShare = value;
                    this.RaiseDataMemberChanged("BonusStandardShare");
                }
            }
        }

        private int _compId;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // CompId is also what FilterCompany compares against when Company is resolved, so
                // changing it changes which Comp the association matches.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        private int _departmentId;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DepartmentId
        {
            get
            {
                return this._departmentId;
            }
            set
            {
                // A non-nullable int, so an unset department reads as 0 rather than null.
                if ((this._departmentId != value))
                {
                    this.RaiseDataMemberChanging("DepartmentId");
                    this.ValidateProperty("DepartmentId", value);
                    this._departmentId = value;
                    this.RaiseDataMemberChanged("DepartmentId");
                }
            }
        }

        private string _domainLoginName;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string DomainLoginName
        {
            get
            {
                return this._domainLoginName;
            }
            set
            {
                // String inequality is an ordinal, case-sensitive comparison, so changing "abc" to
                // "ABC" is a change, and so is changing null to an empty string.
                if ((this._domainLoginName != value))
                {
                    this.RaiseDataMemberChanging("DomainLoginName");
                    this.ValidateProperty("DomainLoginName", value);
                    this._domainLoginName = value;
                    this.RaiseDataMemberChanged("DomainLoginName");
                }
            }
        }

        private int _emailBodyFormatType;
    
		[DataMember()]
		[RoundtripOriginal()]
		[ConcurrencyCheck()]
        public int EmailBodyFormatType
        {
            get
            {
                return this._emailBodyFormatType;
            }
            set
            {
                // The integer is stored as given; no range or set of allowed values is checked
                // here.
                if ((this._emailBodyFormatType != value))
                {
                    this.RaiseDataMemberChanging("EmailBodyFormatType");
                    this.ValidateProperty("EmailBodyFormatType", value);
                    this._emailBodyFormatType = value;
                    this.RaiseDataMemberChanged("EmailBodyFormatType");
                }
            }
        }

        private Nullable<int> _empAccessProfileId;
    
		[DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> EmpAccessProfileId
        {
            get
            {
                return this._empAccessProfileId;
            }
            set
            {
                if ((this._empAccessProfileId != value))
                {
                    this.RaiseDataMemberChanging("EmpAccessProfileId");
                    this.ValidateProperty("EmpAccessProfileId", value);
                    this._empAccessProfileId = value;
                    this.RaiseDataMemberChanged("EmpAccessProfileId");
                }
            }
        }

        private int _empId;
    
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // Unlike the other members, the key setter raises no DataMemberChanging or
                // DataMemberChanged, so a key change is not recorded as a data-member edit. It
                // only validates, assigns, and notifies property listeners.
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    // RaisePropertyChanged updates bindings only. FilterResses and GetIdentity
                    // read EmpId, so changing it after a Ress has been attached changes which Ress
                    // matches.
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        private Nullable<int> _employTypeId;
    
		[DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> EmployTypeId
        {
            get
            {
                return this._employTypeId;
            }
            set
            {
                if ((this._employTypeId != value))
                {
                    this.RaiseDataMemberChanging("EmployTypeId");
                    this.ValidateProperty("EmployTypeId", value);
                    this._employTypeId = value;
                    this.RaiseDataMemberChanged("EmployTypeId");
                }
            }
        }

        private string _empName;
    
        /// <summary>
        /// Required rejects null and, by default, an empty or whitespace-only string.
        /// StringLength(255) rejects 256 or more characters. Both are checked in ValidateProperty
        /// before assignment.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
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
                    // ToString reads this value and falls back to an empty string while it is
                    // null.
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        private Nullable<int> _exchSyncStatus;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ExchSyncStatus
        {
            get
            {
                return this._exchSyncStatus;
            }
            set
            {
                if ((this._exchSyncStatus != value))
                {
                    this.RaiseDataMemberChanging("ExchSyncStatus");
                    this.ValidateProperty("ExchSyncStatus", value);
                    this._exchSyncStatus = value;
                    this.RaiseDataMemberChanged("ExchSyncStatus");
                }
            }
        }

        private Nullable<DateTime> _expirydate;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<DateTime> Expirydate
        {
            get
            {
                return this._expirydate;
            }
            set
            {
                // Follows the same lifted comparison as Birthday: null to a date is a change, and
                // two dates with equal ticks are not.
                if ((this._expirydate != value))
                {
                    this.RaiseDataMemberChanging("Expirydate");
                    this.ValidateProperty("Expirydate", value);
                    this._expirydate = value;
                    this.RaiseDataMemberChanged("Expirydate");
                }
            }
        }

        private string _externalCd;
    
        /// <summary>
        /// Capped at 200 characters by StringLength. Null passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                if ((this._externalCd != value))
                {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }

        private Nullable<int> _flexProfileId;
    
		[DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> FlexProfileId
        {
            get
            {
                return this._flexProfileId;
            }
            set
            {
                if ((this._flexProfileId != value))
                {
                    this.RaiseDataMemberChanging("FlexProfileId");
                    this.ValidateProperty("FlexProfileId", value);
                    this._flexProfileId = value;
                    this.RaiseDataMemberChanged("FlexProfileId");
                }
            }
        }

        private Nullable<int> _formattingLCID;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> FormattingLCID
        {
            get
            {
                return this._formattingLCID;
            }
            set
            {
                // Stored as a plain nullable int. No check against any list of locale identifiers
                // happens here.
                if ((this._formattingLCID != value))
                {
                    this.RaiseDataMemberChanging("FormattingLCID");
                    this.ValidateProperty("FormattingLCID", value);
                    this._formattingLCID = value;
                    this.RaiseDataMemberChanged("FormattingLCID");
                }
            }
        }

        private DateTime _hiredate;
    
		[DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime Hiredate
        {
            get
            {
                return this._hiredate;
            }
            set
            {
                // Hiredate is not nullable, so it can never be cleared. An untouched instance
                // holds DateTime.MinValue, and assigning MinValue to it raises nothing.
                if ((this._hiredate != value))
                {
                    this.RaiseDataMemberChanging("Hiredate");
                    this.ValidateProperty("Hiredate", value);
                    this._hiredate = value;
                    this.RaiseDataMemberChanged("Hiredate");
                }
            }
        }

        private Nullable<int> _holidayCalendarId;
    
		[DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> HolidayCalendarId
        {
            get
            {
                return this._holidayCalendarId;
            }
            set
            {
                if ((this._holidayCalendarId != value))
                {
                    this.RaiseDataMemberChanging("HolidayCalendarId");
                    this.ValidateProperty("HolidayCalendarId", value);
                    this._holidayCalendarId = value;
                    this.RaiseDataMemberChanged("HolidayCalendarId");
                }
            }
        }

        private bool _isActive;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // A bool flag whose default is false. Only an actual flip from false to true or
                // back raises the change events.
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        private Nullable<int> _managerResId;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ManagerResId
        {
            get
            {
                return this._managerResId;
            }
            set
            {
                if ((this._managerResId != value))
                {
                    this.RaiseDataMemberChanging("ManagerResId");
                    this.ValidateProperty("ManagerResId", value);
                    this._managerResId = value;
                    this.RaiseDataMemberChanged("ManagerResId");
                }
            }
        }

        private Nullable<int> _postId;
    
		[DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PostId
        {
            get
            {
                return this._postId;
            }
            set
            {
                if ((this._postId != value))
                {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }

        private Nullable<int> _refKey;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> RefKey
        {
            get
            {
                return this._refKey;
            }
            set
            {
                // Same lifted-nullable pattern: moving from 7 to null or null to 7 raises the
                // events, while 7 to 7 does not.
                if ((this._refKey != value))
                {
                    this.RaiseDataMemberChanging("RefKey");
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                }
            }
        }

        private Nullable<int> _reimbursementApproveManagerResId;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ReimbursementApproveManagerResId
        {
            get
            {
                return this._reimbursementApproveManagerResId;
            }
            set
            {
                if ((this._reimbursementApproveManagerResId != value))
                {
                    this.RaiseDataMemberChanging("ReimbursementApproveManagerResId");
                    this.ValidateProperty("ReimbursementApproveManagerResId", value);
                    this._reimbursementApproveManagerResId = value;
                    this.RaiseDataMemberChanged("ReimbursementApproveManagerResId");
                }
            }
        }

        private Nullable<int> _repProfileId;
    
		[DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> RepProfileId
        {
            get
            {
                return this._repProfileId;
            }
            set
            {
                if ((this._repProfileId != value))
                {
                    this.RaiseDataMemberChanging("RepProfileId");
                    this.ValidateProperty("RepProfileId", value);
                    this._repProfileId = value;
                    this.RaiseDataMemberChanged("RepProfileId");
                }
            }
        }

        private Nullable<int> _sex;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> Sex
        {
            get
            {
                return this._sex;
            }
            set
            {
                // The integer code is kept as given; its meaning and allowed values are not
                // defined in this class.
                if ((this._sex != value))
                {
                    this.RaiseDataMemberChanging("Sex");
                    this.ValidateProperty("Sex", value);
                    this._sex = value;
                    this.RaiseDataMemberChanged("Sex");
                }
            }
        }

        private Nullable<int> _substituteEmpId;
    
        [DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> SubstituteEmpId
        {
            get
            {
                return this._substituteEmpId;
            }
            set
            {
                if ((this._substituteEmpId != value))
                {
                    this.RaiseDataMemberChanging("SubstituteEmpId");
                    this.ValidateProperty("SubstituteEmpId", value);
                    this._substituteEmpId = value;
                    this.RaiseDataMemberChanged("SubstituteEmpId");
                }
            }
        }

        private bool _timeReg;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool TimeReg
        {
            get
            {
                return this._timeReg;
            }
            set
            {
                // Like the other bool members, assigning the current value is a no-op.
                if ((this._timeReg != value))
                {
                    this.RaiseDataMemberChanging("TimeReg");
                    this.ValidateProperty("TimeReg", value);
                    this._timeReg = value;
                    this.RaiseDataMemberChanged("TimeReg");
                }
            }
        }

        private Nullable<int> _timeRegApproveManagerResId;
    
		[DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TimeRegApproveManagerResId
        {
            get
            {
                return this._timeRegApproveManagerResId;
            }
            set
            {
                if ((this._timeRegApproveManagerResId != value))
                {
                    this.RaiseDataMemberChanging("TimeRegApproveManagerResId");
                    this.ValidateProperty("TimeRegApproveManagerResId", value);
                    this._timeRegApproveManagerResId = value;
                    this.RaiseDataMemberChanged("TimeRegApproveManagerResId");
                }
            }
        }

        private bool _timeRegReceiveMail;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool TimeRegReceiveMail
        {
            get
            {
                return this._timeRegReceiveMail;
            }
            set
            {
                if ((this._timeRegReceiveMail != value))
                {
                    this.RaiseDataMemberChanging("TimeRegReceiveMail");
                    this.ValidateProperty("TimeRegReceiveMail", value);
                    this._timeRegReceiveMail = value;
                    this.RaiseDataMemberChanged("TimeRegReceiveMail");
                }
            }
        }

        private Nullable<int> _trafficManagerResId;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TrafficManagerResId
        {
            get
            {
                return this._trafficManagerResId;
            }
            set
            {
                if ((this._trafficManagerResId != value))
                {
                    this.RaiseDataMemberChanging("TrafficManagerResId");
                    this.ValidateProperty("TrafficManagerResId", value);
                    this._trafficManagerResId = value;
                    this.RaiseDataMemberChanged("TrafficManagerResId");
                }
            }
        }

        private Nullable<int> _weekendType;
    
		[DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> WeekendType
        {
            get
            {
                return this._weekendType;
            }
            set
            {
                if ((this._weekendType != value))
                {
                    this.RaiseDataMemberChanging("WeekendType");
                    this.ValidateProperty("WeekendType", value);
                    this._weekendType = value;
                    this.RaiseDataMemberChanged("WeekendType");
                }
            }
        }

        private Nullable<int> _weekStart;
    
		[DataMember()]
		[RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> WeekStart
        {
            get
            {
                return this._weekStart;
            }
            set
            {
                // Stored as a nullable int with no range check, so any integer, including
                // negatives, passes the setter.
                if ((this._weekStart != value))
                {
                    this.RaiseDataMemberChanging("WeekStart");
                    this.ValidateProperty("WeekStart", value);
                    this._weekStart = value;
                    this.RaiseDataMemberChanged("WeekStart");
                }
            }
        }

        private Nullable<int> _workDayAverageMethod;
    
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> WorkDayAverageMethod
        {
            get
            {
                return this._workDayAverageMethod;
            }
            set
            {
                if ((this._workDayAverageMethod != value))
                {
                    this.RaiseDataMemberChanging("WorkDayAverageMethod");
                    this.ValidateProperty("WorkDayAverageMethod", value);
                    this._workDayAverageMethod = value;
                    this.RaiseDataMemberChanged("WorkDayAverageMethod");
                }
            }
        }
    
        /// <summary>
        /// Created lazily by the Company getter. It holds the related Comp and the filter used to
        /// find it.
        /// </summary>
        private EntityRef<Comp> _company;
    
        /// <summary>
        /// The Comp reference for the CompId foreign key
        /// </summary>
        [Association("Emp_Comp", "CompId", "CompID")]
        public Comp Company
        {
            get
            {
                // The EntityRef is built on first access and is tied to this entity, the property
                // name "Company", and FilterCompany.
                if ((this._company == null))
                {
                    this._company = new EntityRef<Comp>(this, "Company", this.FilterCompany);
                }
                // Returns whatever the EntityRef resolves, which is a Comp whose CompID equals
                // this CompId, or null when none matches.
                return this._company.Entity;
            }
            set
            {
                // Reading through the getter rather than the field guarantees the EntityRef exists
                // before the setter uses it below.
                Comp previous = this.Company;
                // Assigning the Comp already linked does nothing, so no validation or notification
                // happens.
                if ((previous != value))
                {
                    // Validation of the new Comp runs before either side of the link is touched,
                    // so the old link is still intact while it runs.
                    this.ValidateProperty("Company", value);
                    if ((previous != null))
                    {
                        // The old link is cleared on this side first and then on the old Comp, so
                        // neither object keeps pointing at the other afterward.
                        this._company.Entity = null;
						previous.Emp = null;
                    }
                    // Setting null leaves this side unlinked and skips the back-reference step
                    // below.
                    this._company.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference keeps both sides pointing at each other: after this,
                        // value.Emp is this entity.
                        value.Emp = this;
                    }
                    // Only a property-changed notification is raised. The association is not a
                    // data member and goes through no DataMemberChanging step.
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        /// <summary>
        /// Created lazily by the Resses getter. It holds a single Ress, despite the plural name,
        /// and FilterResses picks it.
        /// </summary>
        private EntityRef<Ress> _resses;
    
        /// <summary>
        /// The Ress reference for the EmpId foreign key
        /// </summary>
        [Association("Emp_Ress", "EmpId", "RessID")]
        public Ress Resses
        {
            get
            {
                if ((this._resses == null))
                {
                    // The EntityRef is built on first access and is bound to FilterResses, so the
                    // match depends on EmpId at lookup time.
                    this._resses = new EntityRef<Ress>(this, "Resses", this.FilterResses);
                }
                return this._resses.Entity;
            }
            set
            {
                // The current Ress is read through the getter so the EntityRef exists before it is
                // modified.
                Ress previous = this.Resses;
                if ((previous != value))
                {
                    this.ValidateProperty("Resses", value);
                    if ((previous != null))
                    {
                        // The link is cleared on both sides before the new Ress is attached, in
                        // the same order as Company.
                        this._resses.Entity = null;
						previous.Emp = null;
                    }
                    this._resses.Entity = value;
                    if ((value != null))
                    {
                        // The new Ress receives this entity as its Emp, so the one-to-one link is
                        // kept from both ends.
                        value.Emp = this;
                    }
                    // A property-changed notification only. No data-member change is recorded for
                    // the association.
                    this.RaisePropertyChanged("Resses");
                }
            }
        }
		/// <summary>
		/// A Comp matches when its CompID equals this CompId. For example, with CompId 3, a Comp
		/// with CompID 3 is chosen and one with CompID 4 is skipped.
		/// </summary>
		private bool FilterCompany(Comp entity)
		{       
			return entity.CompID == CompId;
		}
		/// <summary>
		/// A Ress matches when its RessID equals this EmpId, so an employee with EmpId 12 resolves
		/// to the Ress whose RessID is 12.
		/// </summary>
		private bool FilterResses(Ress entity)
		{       
			return entity.RessID == EmpId;
		}
		
		/// <summary>
		/// The identity is the key EmpId alone, returned boxed. Two Emp instances with the same
		/// EmpId have equal identities, whatever their other fields hold.
		/// </summary>
		public override object GetIdentity()
		{
			return this._empId;
		}
        /// <summary>
        /// Shows the employee name. When EmpName is null it returns an empty string instead of
        /// null, so callers always get a non-null string.
        /// </summary>
        public override string ToString()
        {
            return (EmpName ?? "");
        }
    }
}
