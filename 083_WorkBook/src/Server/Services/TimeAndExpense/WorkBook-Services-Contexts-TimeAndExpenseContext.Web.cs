/*
 * Client-side entity types for the time-and-expense domain service: three Comp record shapes,
 * CompHoliPeriod rows, a Currency2 row and a per-employee dashboard row of hour figures. Each
 * class derives from the RIA Services Entity, and most property setters follow one pattern: skip
 * when the value is unchanged, raise the data-member changing notice, validate, store, then raise
 * the changed notice. Key properties marked non-editable skip the changing/changed pair and raise
 * a plain property change instead. Every class overrides GetIdentity to return its key field or
 * fields, which is how the base class tells instances apart. Comp and Currency2 each hold a lazily
 * built EntityRef to a JobSubsistenceAllowance, and their setters keep the foreign-key field and
 * the other side's back-reference in step.
 */
namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Markup;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// Comp carries a nullable key, an optional short initial and a required name, and links
    /// one-to-one to a JobSubsistenceAllowance by matching its CompID to the allowance's CompId.
    /// The DataContract namespace is shared by every entity here, so the serialized shapes line up
    /// with the service side.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class Comp : Entity {
        
        #region Fields
        
        /// <summary>
        /// Nullable, so a Comp can exist without a key; clearing the linked allowance resets it to
        /// null.
        /// </summary>
        private int? _compID;

        private string _compInitial;

        private string _compName;

        /// <summary>
        /// Stays null until the JobSubsistenceAllowance getter first runs; the setter relies on
        /// that getter having built it before writing to it.
        /// </summary>
        private EntityRef<JobSubsistenceAllowance> _jobSubsistenceAllowance;
        #endregion
        
        #region Constructor
        
        /// <summary>
        /// Nothing runs on construction: every field starts at its type default, and the EntityRef
        /// is built later, on first access.
        /// </summary>
        public Comp() {
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// CompID is both the entity key and the foreign-key side of the allowance association;
        /// RoundtripOriginal and ConcurrencyCheck send its original value back with updates so the
        /// server can compare it for optimistic concurrency.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CompID {
            get {
                return this._compID;
            }
            set {
                // The equality guard turns re-assignment of the same value into a no-op, so
                // neither validation nor any change notice runs.
                if ((this._compID != value)) {
                    // The changing notice comes before validation and storage so the base class
                    // sees the value before it is replaced; the changed notice follows the write.
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }

        /// <summary>
        /// CompInitial has no Required attribute, so null is accepted, but a 51-character value
        /// fails the StringLength(50) check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }

        /// <summary>
        /// Required also rejects an empty string by default, and values longer than 250 characters
        /// fail the length check.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        /// <summary>
        /// The association pairs CompID on this side with CompId on the allowance; IsForeignKey
        /// marks this entity as the one holding the key, which is why the setter writes CompID from
        /// the allowance.
        /// </summary>
        [Association("JobSubsistenceAllowance_Comp", "CompID", "CompId", IsForeignKey=true)]
        public JobSubsistenceAllowance JobSubsistenceAllowance {
            get {
                // The EntityRef is created once and kept, with FilterJobSubsistenceAllowance as
                // the predicate that picks the matching allowance.
                if ((this._jobSubsistenceAllowance == null)) {
                    this._jobSubsistenceAllowance = new EntityRef<JobSubsistenceAllowance>(this, "JobSubsistenceAllowance", this.FilterJobSubsistenceAllowance);
                }
                // Resolved through the EntityRef, so the result is null when no allowance matched
                // by the filter is available.
                return this._jobSubsistenceAllowance.Entity;
            }
            set {
                // Reading through the property rather than the field guarantees the EntityRef
                // exists before the steps below assign its Entity.
                JobSubsistenceAllowance previousValue = this.JobSubsistenceAllowance;
                // Once the new allowance is stored, a second assignment of the same one finds the
                // values equal and does nothing.
                if ((previousValue != value)) {
                    this.ValidateProperty("JobSubsistenceAllowance", value);
                    // The old allowance is detached on both sides, here and through its Comp
                    // back-reference, before the new one is linked.
                    if ((previousValue != null)) {
                        this._jobSubsistenceAllowance.Entity = null;
                        previousValue.Comp = null;
                    }
                    // Copying the allowance's CompId keeps the key in step with the filter: for
                    // CompId 7, CompID becomes 7 and FilterJobSubsistenceAllowance then matches
                    // that allowance. Clearing the link sets CompID to null, which also makes
                    // GetIdentity return null.
                    if ((value != null)) {
                        this.CompID = value.CompId;
                    }
                    else {
                        this.CompID = ((int?)(default(int?)));
                    }
                    // The new entity is stored only after CompID is updated, and only then is the
                    // allowance's Comp back-reference pointed at this instance.
                    this._jobSubsistenceAllowance.Entity = value;
                    if ((value != null)) {
                        value.Comp = this;
                    }
                    // Only a plain property change is raised for the navigation property; the key
                    // change has already raised its own notices through the CompID setter.
                    this.RaisePropertyChanged("JobSubsistenceAllowance");
                }
            }
        }
        #endregion

        #region  Public and overrides

        /// <summary>
        /// A null CompID never equals a non-null CompId, so a Comp without a key matches no
        /// allowance that has one.
        /// </summary>
        private bool FilterJobSubsistenceAllowance(JobSubsistenceAllowance entity)
        {
            return (
            entity.CompId == this.CompID);
        }
        #endregion

        /// <summary>
        /// Identity is the raw nullable key: two Comp instances with the same CompID count as one
        /// entity, and a Comp without a CompID has a null identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._compID;
        }
    }
    
    /// <summary>
    /// Comp1 is a separate Comp shape with a non-nullable key, a required name and a WeekStart
    /// number, and no associations.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class Comp1 : Entity {
        
        #region Fields
        
        private int _compID;

        private string _compName;

        private int _weekStart;
        #endregion
        
        #region Constructor
        
        public Comp1() {
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// The key may be given an initial value on a new instance but not edited afterward; its
        /// setter raises only PropertyChanged, without the changing/changed notices the other
        /// properties use.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        /// <summary>
        /// No range attribute constrains WeekStart, so any int passes the property validation here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int WeekStart {
            get {
                return this._weekStart;
            }
            set {
                if ((this._weekStart != value)) {
                    this.RaiseDataMemberChanging("WeekStart");
                    this.ValidateProperty("WeekStart", value);
                    this._weekStart = value;
                    this.RaiseDataMemberChanged("WeekStart");
                }
            }
        }
        #endregion

        #region  Public and overrides
        #endregion

        /// <summary>
        /// Returns the boxed int key, so an instance whose key was never set reports 0.
        /// </summary>
        public override object GetIdentity()
        {
            return this._compID;
        }
    }
    
    /// <summary>
    /// CompForAbsence has Comp's name and initial columns plus an IsActive flag, with a
    /// non-editable int key and no association.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class CompForAbsence : Entity {
        
        #region Fields
        
        private int _compID;

        private string _compInitial;

        private string _compName;

        private bool _isActive;
        #endregion
        
        #region Constructor
        
        public CompForAbsence() {
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// As in Comp1, the key accepts only an initial value and raises a plain property change
        /// rather than data-member notices.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }

        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        #endregion

        #region  Public and overrides
        #endregion

        public override object GetIdentity()
        {
            return this._compID;
        }
        
        /// <summary>
        /// Any text conversion of the entity shows CompName, and yields null while CompName is
        /// unset.
        /// </summary>
        public override string ToString()
        {
            return this.CompName;
        }
    }

    /// <summary>
    /// CompHoliPeriod rows are keyed by the pair CompHoliPeriodId and CompId, and carry a
    /// description, start and end dates, default day and hour quantities stored as float, and
    /// hidden and closed flags.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class CompHoliPeriod : Entity {
        
        #region Fields
        
        private int _compHoliPeriodId;

        private int _compId;

        private bool _hidePeriod;

        private float _holiDayQtyDefault;

        private DateTime _holiEndDate;

        private float _holiHrsQtyDefault;

        private string _holiPeriodDescr;

        private DateTime _holiStartDate;

        private bool _isClosed;
        #endregion
        
        #region Constructor
        
        public CompHoliPeriod() {
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// First part of the composite key; like CompId, it accepts only an initial value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int CompHoliPeriodId {
            get {
                return this._compHoliPeriodId;
            }
            set {
                if ((this._compHoliPeriodId != value)) {
                    this.ValidateProperty("CompHoliPeriodId", value);
                    this._compHoliPeriodId = value;
                    this.RaisePropertyChanged("CompHoliPeriodId");
                }
            }
        }

        /// <summary>
        /// Second key part: the same CompHoliPeriodId under two different CompId values gives two
        /// distinct entities.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool HidePeriod {
            get {
                return this._hidePeriod;
            }
            set {
                if ((this._hidePeriod != value)) {
                    this.RaiseDataMemberChanging("HidePeriod");
                    this.ValidateProperty("HidePeriod", value);
                    this._hidePeriod = value;
                    this.RaiseDataMemberChanged("HidePeriod");
                }
            }
        }

        /// <summary>
        /// The guard compares floats exactly, so setting 7.5 twice is a no-op; because NaN never
        /// equals itself, assigning NaN passes the guard every time.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float HoliDayQtyDefault {
            get {
                return this._holiDayQtyDefault;
            }
            set {
                if ((this._holiDayQtyDefault != value)) {
                    this.RaiseDataMemberChanging("HoliDayQtyDefault");
                    this.ValidateProperty("HoliDayQtyDefault", value);
                    this._holiDayQtyDefault = value;
                    this.RaiseDataMemberChanged("HoliDayQtyDefault");
                }
            }
        }

        /// <summary>
        /// No attribute ties HoliEndDate to HoliStartDate; each date is validated on its own.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime HoliEndDate {
            get {
                return this._holiEndDate;
            }
            set {
                if ((this._holiEndDate != value)) {
                    this.RaiseDataMemberChanging("HoliEndDate");
                    this.ValidateProperty("HoliEndDate", value);
                    this._holiEndDate = value;
                    this.RaiseDataMemberChanged("HoliEndDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float HoliHrsQtyDefault {
            get {
                return this._holiHrsQtyDefault;
            }
            set {
                if ((this._holiHrsQtyDefault != value)) {
                    this.RaiseDataMemberChanging("HoliHrsQtyDefault");
                    this.ValidateProperty("HoliHrsQtyDefault", value);
                    this._holiHrsQtyDefault = value;
                    this.RaiseDataMemberChanged("HoliHrsQtyDefault");
                }
            }
        }

        /// <summary>
        /// Required and capped at 200 characters; this is also the text ToString returns.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string HoliPeriodDescr {
            get {
                return this._holiPeriodDescr;
            }
            set {
                if ((this._holiPeriodDescr != value)) {
                    this.RaiseDataMemberChanging("HoliPeriodDescr");
                    this.ValidateProperty("HoliPeriodDescr", value);
                    this._holiPeriodDescr = value;
                    this.RaiseDataMemberChanged("HoliPeriodDescr");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime HoliStartDate {
            get {
                return this._holiStartDate;
            }
            set {
                if ((this._holiStartDate != value)) {
                    this.RaiseDataMemberChanging("HoliStartDate");
                    this.ValidateProperty("HoliStartDate", value);
                    this._holiStartDate = value;
                    this.RaiseDataMemberChanged("HoliStartDate");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsClosed {
            get {
                return this._isClosed;
            }
            set {
                if ((this._isClosed != value)) {
                    this.RaiseDataMemberChanging("IsClosed");
                    this.ValidateProperty("IsClosed", value);
                    this._isClosed = value;
                    this.RaiseDataMemberChanged("IsClosed");
                }
            }
        }
        #endregion

        #region  Public and overrides
        #endregion

        /// <summary>
        /// EntityKey.Create builds the identity from CompHoliPeriodId and then CompId; for period 3
        /// under CompId 12 it is the pair (3, 12), which is distinct from (3, 14).
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(this._compHoliPeriodId, this._compId);
        }
        
        public override string ToString()
        {
            return this.HoliPeriodDescr;
        }
    }
    

    /// <summary>
    /// Valuta
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class Currency2 : Entity {
        
        #region Fields
        
        /// <summary>
        /// Nullable because the key is generated by the database, and because clearing the linked
        /// allowance resets it to null.
        /// </summary>
        private int? _currencyID;

        private string _currencyName;

        private string _isoCode;

        /// <summary>
        /// Built lazily by the JobSubsistenceAllowance getter, which the setter reads first so this
        /// field is never null when written.
        /// </summary>
        private EntityRef<JobSubsistenceAllowance> _jobSubsistenceAllowance;
        #endregion
        
        #region Constructor
        
        public Currency2() {
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks the value as assigned by the database on insert; the
        /// setter still accepts values, because the association setter copies CurrencId into it.
        /// </summary>
        [DataMember()]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }

        /// <summary>
        /// IsoCode is Required and capped at 10 characters, while CurrencyName carries no Required
        /// or length rule.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }

        /// <summary>
        /// Currency2 holds the foreign key: its CurrencyID pairs with the allowance's CurrencId,
        /// and the allowance refers back to it through its Currency property.
        /// </summary>
        [Association("JobSubsistenceAllowance_Currency2", "CurrencyID", "CurrencId", IsForeignKey=true)]
        public JobSubsistenceAllowance JobSubsistenceAllowance {
            get {
                if ((this._jobSubsistenceAllowance == null)) {
                    this._jobSubsistenceAllowance = new EntityRef<JobSubsistenceAllowance>(this, "JobSubsistenceAllowance", this.FilterJobSubsistenceAllowance);
                }
                return this._jobSubsistenceAllowance.Entity;
            }
            set {
                // Same step order as the Comp link: read through the getter so the EntityRef
                // exists, detach the old allowance and its Currency back-reference, copy CurrencId
                // into CurrencyID or reset it to null, store the new entity, then point its
                // Currency at this instance.
                JobSubsistenceAllowance previousValue = this.JobSubsistenceAllowance;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobSubsistenceAllowance", value);
                    if ((previousValue != null)) {
                        this._jobSubsistenceAllowance.Entity = null;
                        previousValue.Currency = null;
                    }
                    if ((value != null)) {
                        // Linking an allowance whose CurrencId is 4 sets CurrencyID to 4, which
                        // also changes what GetIdentity returns for this entity.
                        this.CurrencyID = value.CurrencId;
                    }
                    else {
                        this.CurrencyID = ((int?)(default(int?)));
                    }
                    this._jobSubsistenceAllowance.Entity = value;
                    if ((value != null)) {
                        value.Currency = this;
                    }
                    this.RaisePropertyChanged("JobSubsistenceAllowance");
                }
            }
        }
        #endregion

        #region  Public and overrides

        /// <summary>
        /// Predicate for the EntityRef; a null CurrencyID never equals a non-null CurrencId.
        /// </summary>
        private bool FilterJobSubsistenceAllowance(JobSubsistenceAllowance entity)
        {
            return (
            entity.CurrencId == this.CurrencyID);
        }

        #endregion

        /// <summary>
        /// Identity is the nullable CurrencyID, so it is null until a key is set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._currencyID;
        }
    }
    
    /// <summary>
    /// DashboardTimeEntryStatusLast30Day is keyed by employee and holds nullable hour figures
    /// (registered, approved, cap and deviation), the employee name, a CompId and an optional
    /// approving-manager resource id.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class DashboardTimeEntryStatusLast30Day : Entity {
        
        #region Fields
        
        private decimal? _approvedRegHours;

        private decimal? _capHours;

        private int _compId;

        private decimal? _deviationHours;

        private int _empId;

        private string _empName;

        private decimal? _regHours;

        private int? _timeRegApproveManagerResId;
        #endregion
        
        #region Constructor
        
        public DashboardTimeEntryStatusLast30Day() {
        }
        
        #endregion
        
        #region Properties
        
        /// <summary>
        /// Nullable decimals keep a missing value apart from zero; the guard treats null and 0 as
        /// different, so a change from null to 0 raises both notices.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? ApprovedRegHours {
            get {
                return this._approvedRegHours;
            }
            set {
                if ((this._approvedRegHours != value)) {
                    this.RaiseDataMemberChanging("ApprovedRegHours");
                    this.ValidateProperty("ApprovedRegHours", value);
                    this._approvedRegHours = value;
                    this.RaiseDataMemberChanged("ApprovedRegHours");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? CapHours {
            get {
                return this._capHours;
            }
            set {
                if ((this._capHours != value)) {
                    this.RaiseDataMemberChanging("CapHours");
                    this.ValidateProperty("CapHours", value);
                    this._capHours = value;
                    this.RaiseDataMemberChanged("CapHours");
                }
            }
        }

        /// <summary>
        /// CompId here is an ordinary data member, not part of the key, and it uses the full
        /// changing/changed notice pattern.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? DeviationHours {
            get {
                return this._deviationHours;
            }
            set {
                if ((this._deviationHours != value)) {
                    this.RaiseDataMemberChanging("DeviationHours");
                    this.ValidateProperty("DeviationHours", value);
                    this._deviationHours = value;
                    this.RaiseDataMemberChanged("DeviationHours");
                }
            }
        }

        /// <summary>
        /// EmpId is the only key, so rows are told apart by employee alone; two rows with the same
        /// EmpId but different CompId values resolve to the same identity.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Required and capped at 255 characters, so a null or empty name fails validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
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
        public decimal? RegHours {
            get {
                return this._regHours;
            }
            set {
                if ((this._regHours != value)) {
                    this.RaiseDataMemberChanging("RegHours");
                    this.ValidateProperty("RegHours", value);
                    this._regHours = value;
                    this.RaiseDataMemberChanged("RegHours");
                }
            }
        }

        /// <summary>
        /// Nullable, so a row may have no value here; the guard treats a change between null and
        /// any id as a real change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TimeRegApproveManagerResId {
            get {
                return this._timeRegApproveManagerResId;
            }
            set {
                if ((this._timeRegApproveManagerResId != value)) {
                    this.RaiseDataMemberChanging("TimeRegApproveManagerResId");
                    this.ValidateProperty("TimeRegApproveManagerResId", value);
                    this._timeRegApproveManagerResId = value;
                    this.RaiseDataMemberChanged("TimeRegApproveManagerResId");
                }
            }
        }
        #endregion

        #region  Public and overrides
        #endregion

        /// <summary>
        /// Returns the boxed EmpId, matching the single Key attribute on EmpId.
        /// </summary>
        public override object GetIdentity()
        {
            return this._empId;
        }
    }
}
