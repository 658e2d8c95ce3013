/*
 * Defines three data-contract entities for the RIA Services client library: a dashboard row of
 * job, customer, price, schedule and time figures; a minimal debtor with only a key and a name;
 * and a wider debtor row with address, numbering, flag and lookup values. Every non-key setter
 * follows one sequence: return if the value is unchanged, run the partial Changing hook, announce
 * the pending data-member change, validate the incoming value against the property's attributes,
 * store it, announce the change, then run the partial Changed hook. Key setters instead raise a
 * plain property-changed notification. Each entity reports its single integer key through
 * GetIdentity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.JobBook
{
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class DashboardJobPricePlanExpenceStatus : Entity
    {
        /// <summary>
        /// Backing fields hold the entity's state. Getters return them directly, and setters write
        /// them only after the value passes validation. Until a load or a setter supplies values,
        /// they keep language defaults: 0 for numbers, null for strings and nullables.
        /// </summary>
        private int _custId;

        private string _custName;

        private short _custTypeId;

        /// <summary>
        /// The float field is compared exactly with != in its setter, so the usual floating-point
        /// equality rules decide what counts as a change.
        /// </summary>
        private float _jobCompletePhase;

        private int _jobID;

        private string _jobName;

        private int _jobStatusID;

        private string _jobText;

        /// <summary>
        /// The two ratio fields and the three hour fields are nullable decimals. Null means no
        /// value and stays distinct from 0, so moving from null to 0 counts as a change.
        /// </summary>
        private Nullable<decimal> _priceHours;

        private Nullable<decimal> _priceVsTime;

        private string _projectManager;

        private int _projectManagerId;

        private Nullable<decimal> _scheduleHours;

        private Nullable<decimal> _scheduleVsTime;

        private Nullable<decimal> _timeHours;

        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    
        /// <summary>
        /// Each OnXChanging hook receives the proposed value before validation and before the field
        /// is written. The matching OnXChanged runs after the value is stored and both
        /// notifications have fired. A hook that has no body in another part of this partial class
        /// does nothing when called.
        /// </summary>
        partial void OnCustIdChanged();
    
        partial void OnCustIdChanging(int value);
    
        partial void OnCustNameChanged();
    
        partial void OnCustNameChanging(string value);
    
        partial void OnCustTypeIdChanged();
    
        partial void OnCustTypeIdChanging(short value);
    
        partial void OnJobCompletePhaseChanged();
    
        partial void OnJobCompletePhaseChanging(float value);

        partial void OnJobIDChanged();
    
        partial void OnJobIDChanging(int value);

        partial void OnJobNameChanged();
    
        partial void OnJobNameChanging(string value);
    
        partial void OnJobStatusIDChanged();
    
        partial void OnJobStatusIDChanging(int value);
    
        partial void OnJobTextChanged();
    
        partial void OnJobTextChanging(string value);
    
        partial void OnPriceHoursChanged();
    
        partial void OnPriceHoursChanging(Nullable<decimal> value);
    
        partial void OnPriceVsTimeChanged();
    
        partial void OnPriceVsTimeChanging(Nullable<decimal> value);
    
        partial void OnProjectManagerChanged();
    
        partial void OnProjectManagerChanging(string value);
    
        partial void OnProjectManagerIdChanged();
    
        partial void OnProjectManagerIdChanging(int value);
    
        partial void OnScheduleHoursChanged();
    
        partial void OnScheduleHoursChanging(Nullable<decimal> value);
    
        partial void OnScheduleVsTimeChanged();
    
        partial void OnScheduleVsTimeChanging(Nullable<decimal> value);

        partial void OnTimeHoursChanged();
    
        partial void OnTimeHoursChanging(Nullable<decimal> value);
        #endregion

        /// <summary>
        /// OnCreated is the only step of construction. Any setup placed in a hook body sees a blank
        /// entity whose Required strings are still null, and properties it sets go through the full
        /// setter sequence.
        /// </summary>
        public DashboardJobPricePlanExpenceStatus()
        {
            this.OnCreated();
        }
		
        /// <summary>
        /// JobID is the entity key. Editable(false, AllowInitialValue=true) lets it receive an
        /// initial value but marks it read-only after that. RoundtripOriginal sends its original
        /// value back with updates, and ConcurrencyCheck includes it in optimistic concurrency
        /// comparison.
        /// </summary>
        [Key]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // The equality guard makes assigning the current value a no-op: no validation runs
                // and no notification fires.
                if ((this._jobID != value))
                {
                    // This key setter validates and then raises an ordinary PropertyChanged rather
                    // than the data-member changing/changed pair. Bindings still hear about the
                    // new key, but not through data-member change notifications.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    // The notification comes after the assignment, so handlers that read JobID see
                    // the new key.
                    this.RaisePropertyChanged("JobID");
                }
            }
        }

        /// <summary>
        /// JobName is Required and limited to 255 characters. By default RequiredAttribute rejects
        /// null, empty and whitespace-only strings, and a 256-character name fails StringLength.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                // String != compares values ordinally and is case-sensitive. Changing "Job" to
                // "job" counts as a change, and so does replacing null with "".
                if ((this._jobName != value))
                {
                    // The Changing hook runs before validation, so it can receive values that then
                    // fail the Required or length rule.
                    this.OnJobNameChanging(value);
                    // RaiseDataMemberChanging comes before both validation and assignment, so the
                    // entity learns that a tracked member is about to change while the field still
                    // holds the old value.
                    this.RaiseDataMemberChanging("JobName");
                    // Validation is given the incoming value rather than the field, which is why
                    // it sits before the assignment. Moving the assignment above it would let a
                    // value that breaks the Required or 255-character rule be stored before it is
                    // checked.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    // RaiseDataMemberChanged follows the assignment so listeners read the new
                    // value, and OnJobNameChanged runs last, after all notifications.
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        /// <summary>
        /// JobText has no Required attribute, so null is accepted. Only its length is checked, up
        /// to 513 characters, and StringLength treats null as valid.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(513)]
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
                    this.OnJobTextChanging(value);
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                    this.OnJobTextChanged();
                }
            }
        }
        
        /// <summary>
        /// ProjectManager shares JobName's rules: Required and at most 255 characters. The
        /// ProjectManagerId property below is a plain int with no value attribute, so 0 and
        /// negative ids are stored unchecked.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string ProjectManager
        {
            get
            {
                return this._projectManager;
            }
            set
            {
                if ((this._projectManager != value))
                {
                    this.OnProjectManagerChanging(value);
                    this.RaiseDataMemberChanging("ProjectManager");
                    this.ValidateProperty("ProjectManager", value);
                    this._projectManager = value;
                    this.RaiseDataMemberChanged("ProjectManager");
                    this.OnProjectManagerChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ProjectManagerId
        {
            get
            {
                return this._projectManagerId;
            }
            set
            {
                if ((this._projectManagerId != value))
                {
                    this.OnProjectManagerIdChanging(value);
                    this.RaiseDataMemberChanging("ProjectManagerId");
                    this.ValidateProperty("ProjectManagerId", value);
                    this._projectManagerId = value;
                    this.RaiseDataMemberChanged("ProjectManagerId");
                    this.OnProjectManagerIdChanged();
                }
            }
        }
        
        /// <summary>
        /// CustTypeId is a short, so the type alone limits it to -32768 through 32767. No attribute
        /// narrows that range further.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }
            set
            {
                if ((this._custTypeId != value))
                {
                    this.OnCustTypeIdChanging(value);
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                    this.OnCustTypeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// CustName is Required like JobName, but its limit is 250 characters, not 255, so a
        /// 251-character name fails here even though it would pass as a JobName.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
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
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// CustId has only round-trip and concurrency attributes, so any int, including 0, passes
        /// validation and is stored.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.OnCustIdChanging(value);
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                    this.OnCustIdChanged();
                }
            }
        }
        
        /// <summary>
        /// JobStatusID is stored as a raw int. Nothing in this class checks it against a set of
        /// allowed statuses, so any integer is kept.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.OnJobStatusIDChanging(value);
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// PriceVsTime uses lifted nullable comparison. Assigning null over null is no change, null
        /// to 0 is a change, and 1.50m to 1.5m is no change because decimal equality ignores
        /// trailing zeros.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PriceVsTime
        {
            get
            {
                return this._priceVsTime;
            }
            set
            {
                if ((this._priceVsTime != value))
                {
                    this.OnPriceVsTimeChanging(value);
                    this.RaiseDataMemberChanging("PriceVsTime");
                    this.ValidateProperty("PriceVsTime", value);
                    this._priceVsTime = value;
                    this.RaiseDataMemberChanged("PriceVsTime");
                    this.OnPriceVsTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// ScheduleVsTime follows the same nullable rules. Clearing it from 2.0m to null runs the
        /// whole sequence and passes null to OnScheduleVsTimeChanging.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ScheduleVsTime
        {
            get
            {
                return this._scheduleVsTime;
            }
            set
            {
                if ((this._scheduleVsTime != value))
                {
                    this.OnScheduleVsTimeChanging(value);
                    this.RaiseDataMemberChanging("ScheduleVsTime");
                    this.ValidateProperty("ScheduleVsTime", value);
                    this._scheduleVsTime = value;
                    this.RaiseDataMemberChanged("ScheduleVsTime");
                    this.OnScheduleVsTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// PriceHours, ScheduleHours and TimeHours are independent stored values. Nothing in this
        /// class derives one from another or recomputes PriceVsTime or ScheduleVsTime when an hour
        /// figure changes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> PriceHours
        {
            get
            {
                return this._priceHours;
            }
            set
            {
                if ((this._priceHours != value))
                {
                    this.OnPriceHoursChanging(value);
                    this.RaiseDataMemberChanging("PriceHours");
                    this.ValidateProperty("PriceHours", value);
                    this._priceHours = value;
                    this.RaiseDataMemberChanged("PriceHours");
                    this.OnPriceHoursChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> ScheduleHours
        {
            get
            {
                return this._scheduleHours;
            }
            set
            {
                if ((this._scheduleHours != value))
                {
                    // The ScheduleHours hooks receive the nullable value as given, so a hook body
                    // must handle null as well as numbers.
                    this.OnScheduleHoursChanging(value);
                    this.RaiseDataMemberChanging("ScheduleHours");
                    this.ValidateProperty("ScheduleHours", value);
                    this._scheduleHours = value;
                    this.RaiseDataMemberChanged("ScheduleHours");
                    this.OnScheduleHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// Setting TimeHours leaves both ratio properties as they were. A caller that needs them to
        /// stay consistent must assign them explicitly.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TimeHours
        {
            get
            {
                return this._timeHours;
            }
            set
            {
                if ((this._timeHours != value))
                {
                    this.OnTimeHoursChanging(value);
                    this.RaiseDataMemberChanging("TimeHours");
                    this.ValidateProperty("TimeHours", value);
                    this._timeHours = value;
                    this.RaiseDataMemberChanged("TimeHours");
                    this.OnTimeHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// NaN never equals itself, so assigning NaN when NaN is already stored still runs the full
        /// change sequence. By contrast, 0.0f and -0.0f compare equal, so switching between them is
        /// treated as no change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public float JobCompletePhase
        {
            get
            {
                return this._jobCompletePhase;
            }
            set
            {
                if ((this._jobCompletePhase != value))
                {
                    this.OnJobCompletePhaseChanging(value);
                    this.RaiseDataMemberChanging("JobCompletePhase");
                    this.ValidateProperty("JobCompletePhase", value);
                    this._jobCompletePhase = value;
                    this.RaiseDataMemberChanged("JobCompletePhase");
                    this.OnJobCompletePhaseChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's composite key.
        /// </summary>
        /// <remarks>
        /// The composite key for this entity is JobID.
        /// </remarks>
        public override object GetIdentity()
        {
            // The key is returned boxed as an int. The identity depends only on JobID, so two rows
            // with the same JobID report equal identities even if their figures differ.
            return _jobID;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class Debtor : Entity
    {
        /// <summary>
        /// Debtor holds only a key and a name. It shares member names with DebtorList, but it is a
        /// separate entity type with its own fields and rules.
        /// </summary>
        private int _debId;

        private string _debName;

        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    
        /// <summary>
        /// Debtor's hooks follow the same contract as the dashboard entity's: Changing runs before
        /// validation with the proposed value, and Changed runs after storage and notification.
        /// </summary>
        partial void OnDebIdChanged();
    
        partial void OnDebIdChanging(int value);
    
        partial void OnDebNameChanged();
    
        partial void OnDebNameChanging(string value);
        #endregion

        /// <summary>
        /// A new Debtor starts with DebId 0 and DebName null. DebName therefore fails its Required
        /// rule until a real name is assigned.
        /// </summary>
        public Debtor()
        {
            this.OnCreated();
        }
		
        /// <summary>
        /// DebId is the key. It can be set only as an initial value, its original is round-tripped
        /// with updates, and it takes part in concurrency checks.
        /// </summary>
        [Key]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DebId
        {
            get
            {
                return this._debId;
            }
            set
            {
                if ((this._debId != value))
                {
                    // This key setter calls its Changing hook, validates, stores the value, raises
                    // a plain PropertyChanged and then calls its Changed hook. It never raises the
                    // data-member changing/changed pair.
                    this.OnDebIdChanging(value);
                    this.ValidateProperty("DebId", value);
                    this._debId = value;
                    this.RaisePropertyChanged("DebId");
                    this.OnDebIdChanged();
                }
            }
        }
        
        /// <summary>
        /// DebName here is Required but has no StringLength, so any non-blank length passes. The
        /// DebtorList property with the same name is optional and capped at 257.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DebName
        {
            get
            {
                return this._debName;
            }
            set
            {
                // The guard uses ordinal string comparison, so a name that differs only by case or
                // trailing space is treated as new and validated again.
                if ((this._debName != value))
                {
                    this.OnDebNameChanging(value);
                    this.RaiseDataMemberChanging("DebName");
                    this.ValidateProperty("DebName", value);
                    this._debName = value;
                    this.RaiseDataMemberChanged("DebName");
                    this.OnDebNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's composite key.
        /// </summary>
        /// <remarks>
        /// The composite key for this entity is DebId.
        /// </remarks>
        public override object GetIdentity()
        {
            // The identity is the boxed DebId alone, so renaming a debtor never changes which
            // entity it identifies as.
            return _debId;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class DebtorList : Entity
    {
        /// <summary>
        /// Most DebtorList fields are strings that stay null until set. Among them only DebNo is
        /// Required, so the others may legitimately remain null.
        /// </summary>
        private string _adrL1;

        private string _adrL2;

        private string _adrL3;

        private int _compId;

        private string _country;

        private string _custRefAccountNo;

        private string _debAtt;

        private string _debCompanyNo;

        private string _debCountry;

        private int _debId;

        private string _debName;

        private string _debNameWithCountryCd;

        private string _debNo;

        /// <summary>
        /// The nullable bool has three states: null, false and true. Its setter treats null to
        /// false as a real change.
        /// </summary>
        private Nullable<bool> _deliveryDebtorOnly;

        private string _ean;

        /// <summary>
        /// The plain bool defaults to false, so a freshly constructed DebtorList reads as not
        /// blocked until a value is assigned.
        /// </summary>
        private bool _isBlocked;

        private string _label;

        /// <summary>
        /// The two nullable ints carry no range attributes. Null means unset and is distinct from
        /// 0.
        /// </summary>
        private Nullable<int> _lcid;

        private Nullable<int> _payTermId;

        private string _postCity;

        private string _sorting;

        #region Extensibility Method Definitions
    
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
    
        /// <summary>
        /// The hooks mirror the property names, including the upper-case OnEAN and OnLCID hooks,
        /// while their backing fields are _ean and _lcid. A body added in another partial part must
        /// use exactly these signatures.
        /// </summary>
        partial void OnAdrL1Changed();
    
        partial void OnAdrL1Changing(string value);
    
        partial void OnAdrL2Changed();
    
        partial void OnAdrL2Changing(string value);
    
        partial void OnAdrL3Changed();
    
        partial void OnAdrL3Changing(string value);
    
        partial void OnCompIdChanged();
    
        partial void OnCompIdChanging(int value);
    
        partial void OnCountryChanged();
    
        partial void OnCountryChanging(string value);
    
        partial void OnCustRefAccountNoChanged();
    
        partial void OnCustRefAccountNoChanging(string value);
    
        partial void OnDebAttChanged();
    
        partial void OnDebAttChanging(string value);
    
        partial void OnDebCompanyNoChanged();
    
        partial void OnDebCompanyNoChanging(string value);
    
        partial void OnDebCountryChanged();
    
        partial void OnDebCountryChanging(string value);
    
        partial void OnDebIdChanged();
    
        partial void OnDebIdChanging(int value);
    
        partial void OnDebNameChanged();
    
        partial void OnDebNameChanging(string value);
    
        partial void OnDebNameWithCountryCdChanged();
    
        partial void OnDebNameWithCountryCdChanging(string value);
    
        partial void OnDebNoChanged();
    
        partial void OnDebNoChanging(string value);
    
        partial void OnDeliveryDebtorOnlyChanged();
    
        partial void OnDeliveryDebtorOnlyChanging(Nullable<bool> value);
    
        partial void OnEANChanged();
    
        partial void OnEANChanging(string value);
    
        partial void OnIsBlockedChanged();
    
        partial void OnIsBlockedChanging(bool value);
    
        partial void OnLabelChanged();
    
        partial void OnLabelChanging(string value);
    
        partial void OnLCIDChanged();
    
        partial void OnLCIDChanging(Nullable<int> value);
    
        partial void OnPayTermIdChanged();
    
        partial void OnPayTermIdChanging(Nullable<int> value);
    
        partial void OnPostCityChanged();
    
        partial void OnPostCityChanging(string value);
    
        partial void OnSortingChanged();
    
        partial void OnSortingChanging(string value);
        #endregion

        /// <summary>
        /// Construction only calls OnCreated, so every field starts at its default: strings null,
        /// CompId and DebId 0, IsBlocked false, and the nullable members null.
        /// </summary>
        public DebtorList()
        {
            this.OnCreated();
        }
		
        /// <summary>
        /// Each of the three AdrL strings is optional and capped at 255 characters. A null value
        /// passes because StringLength treats null as valid.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string AdrL1
        {
            get
            {
                return this._adrL1;
            }
            set
            {
                // As in every non-key setter here, an unchanged value returns early, so
                // re-assigning the same string skips the hooks, validation and notifications.
                if ((this._adrL1 != value))
                {
                    this.OnAdrL1Changing(value);
                    this.RaiseDataMemberChanging("AdrL1");
                    this.ValidateProperty("AdrL1", value);
                    this._adrL1 = value;
                    this.RaiseDataMemberChanged("AdrL1");
                    this.OnAdrL1Changed();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string AdrL2
        {
            get
            {
                return this._adrL2;
            }
            set
            {
                if ((this._adrL2 != value))
                {
                    this.OnAdrL2Changing(value);
                    this.RaiseDataMemberChanging("AdrL2");
                    this.ValidateProperty("AdrL2", value);
                    this._adrL2 = value;
                    this.RaiseDataMemberChanged("AdrL2");
                    this.OnAdrL2Changed();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string AdrL3
        {
            get
            {
                return this._adrL3;
            }
            set
            {
                if ((this._adrL3 != value))
                {
                    this.OnAdrL3Changing(value);
                    this.RaiseDataMemberChanging("AdrL3");
                    this.ValidateProperty("AdrL3", value);
                    this._adrL3 = value;
                    this.RaiseDataMemberChanged("AdrL3");
                    this.OnAdrL3Changed();
                }
            }
        }
        
        /// <summary>
        /// CompId has no validation attribute, so 0 is accepted even though it is also the default
        /// of an entity that was never assigned.
        /// </summary>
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
                if ((this._compId != value))
                {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Country is an optional string capped at 255 characters, and its setter is independent of
        /// the DebCountry property further down.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Country
        {
            get
            {
                return this._country;
            }
            set
            {
                if ((this._country != value))
                {
                    this.OnCountryChanging(value);
                    this.RaiseDataMemberChanging("Country");
                    this.ValidateProperty("Country", value);
                    this._country = value;
                    this.RaiseDataMemberChanged("Country");
                    this.OnCountryChanged();
                }
            }
        }
        
        /// <summary>
        /// CustRefAccountNo shares DebCompanyNo's 50-character limit. A 51-character value is
        /// rejected by validation before the field is written.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CustRefAccountNo
        {
            get
            {
                return this._custRefAccountNo;
            }
            set
            {
                if ((this._custRefAccountNo != value))
                {
                    this.OnCustRefAccountNoChanging(value);
                    this.RaiseDataMemberChanging("CustRefAccountNo");
                    this.ValidateProperty("CustRefAccountNo", value);
                    this._custRefAccountNo = value;
                    this.RaiseDataMemberChanged("CustRefAccountNo");
                    this.OnCustRefAccountNoChanged();
                }
            }
        }
        
        /// <summary>
        /// DebAtt is optional with a 255 limit, so clearing it to null passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DebAtt
        {
            get
            {
                return this._debAtt;
            }
            set
            {
                if ((this._debAtt != value))
                {
                    this.OnDebAttChanging(value);
                    this.RaiseDataMemberChanging("DebAtt");
                    this.ValidateProperty("DebAtt", value);
                    this._debAtt = value;
                    this.RaiseDataMemberChanged("DebAtt");
                    this.OnDebAttChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string DebCompanyNo
        {
            get
            {
                return this._debCompanyNo;
            }
            set
            {
                if ((this._debCompanyNo != value))
                {
                    this.OnDebCompanyNoChanging(value);
                    this.RaiseDataMemberChanging("DebCompanyNo");
                    this.ValidateProperty("DebCompanyNo", value);
                    this._debCompanyNo = value;
                    this.RaiseDataMemberChanged("DebCompanyNo");
                    this.OnDebCompanyNoChanged();
                }
            }
        }
        
        /// <summary>
        /// DebCountry is stored separately from Country. Neither setter updates the other, so the
        /// two can hold different values.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string DebCountry
        {
            get
            {
                return this._debCountry;
            }
            set
            {
                if ((this._debCountry != value))
                {
                    this.OnDebCountryChanging(value);
                    this.RaiseDataMemberChanging("DebCountry");
                    this.ValidateProperty("DebCountry", value);
                    this._debCountry = value;
                    this.RaiseDataMemberChanged("DebCountry");
                    this.OnDebCountryChanged();
                }
            }
        }
        
        /// <summary>
        /// DebId is also the key of this type, with the same rules as Debtor.DebId: an initial
        /// value only, a round-tripped original and a concurrency check.
        /// </summary>
        [Key]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DebId
        {
            get
            {
                return this._debId;
            }
            set
            {
                if ((this._debId != value))
                {
                    // Like the other key setters, this one calls its Changing and Changed hooks
                    // around validation but raises PropertyChanged instead of the data-member
                    // pair.
                    this.OnDebIdChanging(value);
                    this.ValidateProperty("DebId", value);
                    this._debId = value;
                    this.RaisePropertyChanged("DebId");
                    this.OnDebIdChanged();
                }
            }
        }
        
        /// <summary>
        /// DebName here is optional and capped at 257 characters, unlike Debtor.DebName, which is
        /// Required and has no length limit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(257)]
        public string DebName
        {
            get
            {
                return this._debName;
            }
            set
            {
                if ((this._debName != value))
                {
                    this.OnDebNameChanging(value);
                    this.RaiseDataMemberChanging("DebName");
                    this.ValidateProperty("DebName", value);
                    this._debName = value;
                    this.RaiseDataMemberChanged("DebName");
                    this.OnDebNameChanged();
                }
            }
        }
        
        /// <summary>
        /// DebNameWithCountryCd is a stored value with a 270 limit. It is not recomputed when
        /// DebName, Country or DebCountry change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(270)]
        public string DebNameWithCountryCd
        {
            get
            {
                return this._debNameWithCountryCd;
            }
            set
            {
                if ((this._debNameWithCountryCd != value))
                {
                    this.OnDebNameWithCountryCdChanging(value);
                    this.RaiseDataMemberChanging("DebNameWithCountryCd");
                    this.ValidateProperty("DebNameWithCountryCd", value);
                    this._debNameWithCountryCd = value;
                    this.RaiseDataMemberChanged("DebNameWithCountryCd");
                    this.OnDebNameWithCountryCdChanged();
                }
            }
        }
        
        /// <summary>
        /// DebNo is the only Required member of DebtorList and is limited to 50 characters. Null or
        /// blank fails validation, and ToString prints this value first.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string DebNo
        {
            get
            {
                return this._debNo;
            }
            set
            {
                if ((this._debNo != value))
                {
                    this.OnDebNoChanging(value);
                    this.RaiseDataMemberChanging("DebNo");
                    this.ValidateProperty("DebNo", value);
                    this._debNo = value;
                    this.RaiseDataMemberChanged("DebNo");
                    this.OnDebNoChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> DeliveryDebtorOnly
        {
            get
            {
                return this._deliveryDebtorOnly;
            }
            set
            {
                // Lifted comparison makes null and false different values, so switching from null
                // to false runs the whole change sequence.
                if ((this._deliveryDebtorOnly != value))
                {
                    this.OnDeliveryDebtorOnlyChanging(value);
                    this.RaiseDataMemberChanging("DeliveryDebtorOnly");
                    this.ValidateProperty("DeliveryDebtorOnly", value);
                    this._deliveryDebtorOnly = value;
                    this.RaiseDataMemberChanged("DeliveryDebtorOnly");
                    this.OnDeliveryDebtorOnlyChanged();
                }
            }
        }
        
        /// <summary>
        /// EAN is validated only for length. Any string of at most 13 characters passes, whatever
        /// its content.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(13)]
        public string EAN
        {
            get
            {
                return this._ean;
            }
            set
            {
                if ((this._ean != value))
                {
                    this.OnEANChanging(value);
                    this.RaiseDataMemberChanging("EAN");
                    this.ValidateProperty("EAN", value);
                    this._ean = value;
                    this.RaiseDataMemberChanged("EAN");
                    this.OnEANChanged();
                }
            }
        }
        
        /// <summary>
        /// Because of the guard, assigning the value IsBlocked already holds is a no-op, and only a
        /// true/false flip raises notifications.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }
        
        /// <summary>
        /// Label allows up to 1538 characters, the largest StringLength in this document.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1538)]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                if ((this._label != value))
                {
                    this.OnLabelChanging(value);
                    this.RaiseDataMemberChanging("Label");
                    this.ValidateProperty("Label", value);
                    this._label = value;
                    this.RaiseDataMemberChanged("Label");
                    this.OnLabelChanged();
                }
            }
        }
        
        /// <summary>
        /// LCID accepts null or any integer, including negatives, since no range attribute is
        /// declared.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    this.OnLCIDChanging(value);
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }
        
        /// <summary>
        /// PayTermId is nullable like LCID. Null and 0 are distinct, so moving between them counts
        /// as a change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PayTermId
        {
            get
            {
                return this._payTermId;
            }
            set
            {
                if ((this._payTermId != value))
                {
                    this.OnPayTermIdChanging(value);
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                    this.OnPayTermIdChanged();
                }
            }
        }
        
        /// <summary>
        /// PostCity is optional with a 251-character limit. Null is accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(251)]
        public string PostCity
        {
            get
            {
                return this._postCity;
            }
            set
            {
                if ((this._postCity != value))
                {
                    this.OnPostCityChanging(value);
                    this.RaiseDataMemberChanging("PostCity");
                    this.ValidateProperty("PostCity", value);
                    this._postCity = value;
                    this.RaiseDataMemberChanged("PostCity");
                    this.OnPostCityChanged();
                }
            }
        }
        
        /// <summary>
        /// Sorting is an ordinary stored string limited to 258 characters. Nothing in this class
        /// orders instances by it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(258)]
        public string Sorting
        {
            get
            {
                return this._sorting;
            }
            set
            {
                if ((this._sorting != value))
                {
                    this.OnSortingChanging(value);
                    this.RaiseDataMemberChanging("Sorting");
                    this.ValidateProperty("Sorting", value);
                    this._sorting = value;
                    this.RaiseDataMemberChanged("Sorting");
                    this.OnSortingChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's composite key.
        /// </summary>
        /// <remarks>
        /// The composite key for this entity is DebId.
        /// </remarks>
        public override object GetIdentity()
        {
            // The identity is the boxed DebId. A DebtorList and a Debtor with the same DebId
            // return equal key values even though they are different types.
            return _debId;
        }

        public override string ToString()
        {
            // With DebNo "1001" and DebName "Main", the result is "1001 - Main". A null DebName
            // gives "1001 - ", because String.Format renders null arguments as empty text.
            return String.Format("{0} - {1}", DebNo, DebName);
        }
    }
}
