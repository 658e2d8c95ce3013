/*
 * Models a job record on the client as a WCF RIA Services entity. Each data member lives in a
 * private field behind a property. Its setter ignores a value equal to the stored one; otherwise
 * it raises the data-member changing notice, validates the proposed value against the property's
 * annotations, stores it and raises the changed notice. JobID is the key that GetIdentity returns
 * and TStamp is a database-computed timestamp; both skip the changing/changed pair and only raise
 * PropertyChanged. Two associations, Comp and RessProjekter, resolve lazily through EntityRef
 * holders whose filters compare keys with SelID and ProjektID, and their setters keep each
 * partner's Job back-pointer in step.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions {
    /// <summary>
    /// The 'Job' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Maintenance.JobDimensions")]
    public sealed class Job : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Apart from the two EntityRef holders, only the matching property's setter writes each
        /// backing field in this class. Value-type fields therefore start at their type defaults:
        /// false for bool, 0 for int and short, DateTime.MinValue for DateTime. Nullable and
        /// reference fields start at null until a setter, or deserialization through the DataMember
        /// properties, fills them.
        /// </summary>
        private bool _adminOnly;
        
        /// <summary>
        /// Non-nullable, unlike most date fields in this class, so it can never hold "no date": an
        /// unset Job reports DateTime.MinValue here, and clearing it means assigning some DateTime
        /// value.
        /// </summary>
        private global::System.DateTime _afslutningsDato;
        
        private int? _billingExternalExpenseType;
        
        private decimal? _billingExternalExpenseUnitAmount;
        
        private int? _billingMileageType;
        
        private decimal? _billingMileageUnitAmount;
        
        private int? _billingTimeEntryTravelTimeType;
        
        private decimal? _billingTimeEntryTravelTimeUnitAmount;
        
        private decimal? _bonusAdminFeeMinimumAmount;
        
        /// <summary>
        /// Nullable, so null is a state of its own. Moving between null and any date counts as a
        /// change in the setter, while moving between two non-null dates counts only when their
        /// ticks differ.
        /// </summary>
        private global::System.DateTime? _bonusCalcTS;
        
        private int? _bonusExpenceDeductMethodExtExp;
        
        private int? _bonusExpenceDeductMethodMat;
        
        private int? _bonusExpenceDeductMethodTime;
        
        private int? _bonusResourceShareType;
        
        private int? _bonusType;
        
        private int? _chkListId;
        
        private int? _clientProductID;
        
        private string _code01;
        
        private string _code02;
        
        private string _code03;
        
        private string _code04;
        
        private string _code05;
        
        /// <summary>
        /// Holds the EntityRef that resolves the Comp association. It stays null until the Comp
        /// getter first runs and creates it. The Comp setter reads the getter before writing
        /// through this field, so the holder always exists by the time the setter assigns its
        /// Entity.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Comp> _comp;
        
        private int? _compDepId;
        
        /// <summary>
        /// Single-precision and nullable. A value such as 0.1 is stored as the nearest float, so
        /// reading it back into a double gives 0.100000001490116 rather than exactly 0.1.
        /// </summary>
        private float? _completePhase;
        
        private int? _consultingCenterId;
        
        private int? _countryId;
        
        private global::System.DateTime _createDate;
        
        private int? _createEmpId;
        
        private string _custAccountNo;
        
        private int? _custGrpId;
        
        private string _custOrderNo;
        
        private int? _custSegmentId;
        
        private int? _debId;
        
        private bool _debitFlg;
        
        private int? _dim1;
        
        private int? _dim10;
        
        private int? _dim2;
        
        private int? _dim3;
        
        private int? _dim4;
        
        private int? _dim5;
        
        private int? _dim6;
        
        private int? _dim7;
        
        private int? _dim8;
        
        private int? _dim9;
        
        private int? _dimNum;
        
        private int? _divisionId;
        
        private bool _doMakeTalratorAdjustment;
        
        private int? _employeeAccessType;
        
        private int _expAccMtd;
        
        private int? _expDefaultAccId;
        
        private bool _expenseEntryAllowed;
        
        private string _externalCd;
        
        private int? _externalNum;
        
        private int? _externalUserAccessType;
        
        private int? _finKey;
        
        private bool _flexTimeRegDisabled;
        
        private string _importCd;
        
        private bool _isMediaJob;
        
        private int? _jobAccessType;
        
        /// <summary>
        /// Non-nullable int, so a Job that has never been given a value here reports 0. Nothing in
        /// this class tells 0 apart from an unset value.
        /// </summary>
        private int _jobAnsvarID;
        
        private string _jobBeskrivelse;
        
        private int? _jobFldPri;
        
        private int? _jobFldPriTemplateId;
        
        private int? _jobFldSec;
        
        private int? _jobFldSecTemplateId;
        
        private bool _jobFolderArkiveret;
        
        private string _jobFolderDalratra;
        
        /// <summary>
        /// Backs the entity key. GetIdentity reads this field directly rather than through the
        /// JobID property. Its value before any assignment is 0.
        /// </summary>
        private int _jobID;
        
        private string _jobNavn;
        
        private string _jobRefKey;
        
        private int _jobRessAnsvarID;
        
        private global::System.DateTime _jobStart;
        
        private int _jobStatusID;
        
        private bool _jobTaskActive;
        
        private bool _jobTaskUseAllDays;
        
        private int _jobTypeID;
        
        private int _journNo;
        
        private int? _konID;
        
        private global::System.DateTime? _lastReview;
        
        private global::System.DateTime? _leveringsDato;
        
        private bool _materialRegAllowed;
        
        private int? _matGrpID;
        
        private bool _mileageEntryAllowed;
        
        private int? _mileageGrpId;
        
        private decimal? _mileageSaleOverride;
        
        private global::System.DateTime? _nextStepDato;
        
        private string _nextStepnote;
        
        private int? _pipelineId;
        
        private int? _platformId;
        
        private global::System.DateTime? _postDate;
        
        private int? _postMethodExt;
        
        private int? _postMethodMat;
        
        private int? _postMethodTime;
        
        private int? _postSpecId;
        
        private int? _practiceAreaId;
        
        private int _pricelistID;
        
        private global::System.DateTime? _priceLookupDate;
        
        private int? _productID;
        
        private int? _productionManagerEmpId;
        
        private int? _profitCenterId;
        
        /// <summary>
        /// Besides backing ProjektID, this value is what FilterRessProjekter compares each
        /// candidate RessProjekter against, through the ProjektID property.
        /// </summary>
        private int _projektID;
        
        private int? _prostatusID;
        
        private bool _public;
        
        private int? _qualityLevelId;
        
        private int? _regionId;
        
        private int? _ressDepID;
        
        /// <summary>
        /// Lazily created EntityRef for the RessProjekter association, built the same way as the
        /// Comp holder: null until the RessProjekter getter first runs, then reused for every later
        /// read and write.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<RessProjekter> _ressProjekter;
        
        private bool _retainerJob;
        
        private int? _salesManagerEmpId;
        
        /// <summary>
        /// FilterComp reads this value through SelID to choose which Comp belongs to this Job.
        /// Changing it changes what the filter accepts, but nothing in this class resets the Comp
        /// holder when that happens.
        /// </summary>
        private int _selID;
        
        private string _statusnote;
        
        private bool _subsistenceAllowanceAllowed;
        
        private int? _subsistenceAllowanceGrpId;
        
        private bool _suppTxtRequested;
        
        private int _teamId;
        
        private int? _technologyId;
        
        private bool _templateJob;
        
        private string _tFldID;
        
        private string _timeEntryInstruction;
        
        /// <summary>
        /// Stored as a 16-bit short, so only values from -32768 to 32767 fit. Callers holding an
        /// int must cast it, and an unchecked cast of 40000 wraps to -25536.
        /// </summary>
        private short _timeRegAllow;
        
        private string _tmpCd;
        
        private global::System.DateTime? _tmpDate;
        
        private int? _tmpId;
        
        /// <summary>
        /// A byte array, so the TStamp setter compares it by reference and not by content.
        /// </summary>
        private byte[] _tStamp;
        
        private bool _vouchRegAllowed;
        
        /// <summary>
        /// Parameterless constructor with an empty body. A Job made with new starts with every
        /// field at its default: JobID 0, JobNavn null (which the Required rule rejects once
        /// validated), non-nullable dates at DateTime.MinValue. DataContractSerializer does not run
        /// constructors when it materializes instances, so setup placed here would reach only
        /// objects created in code, not ones read from the wire.
        /// </summary>
        public Job() {
        }
        
        /// <summary>
        /// The string literal passed to each notification and to ValidateProperty must match the
        /// property name exactly, case included. Renaming a property without its literals makes
        /// change tracking and validation report under the old name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdminOnly {
            get {
                // The getter has no side effects and no lazy work; it returns the stored bool.
                return this._adminOnly;
            }
            set {
                // This guard makes assignment idempotent. Setting AdminOnly to the value it
                // already holds, for example true twice, raises no notification, runs no
                // validation and leaves the entity's change state untouched.
                if ((this._adminOnly != value)) {
                    // Raised while the field still holds the old value, so anything reacting to
                    // this notice can still read the value being replaced.
                    this.RaiseDataMemberChanging("AdminOnly");
                    // Validation sees the proposed value, before it is stored. If ValidateProperty
                    // throws, the assignment below never runs and the field keeps its old value,
                    // although the changing notice has already gone out.
                    this.ValidateProperty("AdminOnly", value);
                    // Written only after validation returns, so a stored value has always been
                    // through ValidateProperty at least once.
                    this._adminOnly = value;
                    // The changed notice comes last, so a listener that reads AdminOnly in
                    // response gets the new value.
                    this.RaiseDataMemberChanged("AdminOnly");
                }
            }
        }
        
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning a value with the same
        /// ticks as the stored one but a different Kind, say Utc where Local is stored, is treated
        /// as no change: no events fire and the stored value keeps its original Kind.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime AfslutningsDato {
            get {
                return this._afslutningsDato;
            }
            set {
                if ((this._afslutningsDato != value)) {
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    this.RaiseDataMemberChanged("AfslutningsDato");
                }
            }
        }
        
        /// <summary>
        /// The != on int? is the lifted operator. Stored null and new 3 differ, so events fire;
        /// stored null and new null are equal, so nothing happens; stored 3 and new 3 are equal as
        /// well.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? BillingExternalExpenseType {
            get {
                return this._billingExternalExpenseType;
            }
            set {
                if ((this._billingExternalExpenseType != value)) {
                    this.RaiseDataMemberChanging("BillingExternalExpenseType");
                    this.ValidateProperty("BillingExternalExpenseType", value);
                    this._billingExternalExpenseType = value;
                    this.RaiseDataMemberChanged("BillingExternalExpenseType");
                }
            }
        }
        
        /// <summary>
        /// Decimal equality ignores scale. If 12.50 is stored and 12.5 is assigned, the two compare
        /// equal, the setter does nothing, and the field keeps 12.50 with its two decimal places.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? BillingExternalExpenseUnitAmount {
            get {
                return this._billingExternalExpenseUnitAmount;
            }
            set {
                if ((this._billingExternalExpenseUnitAmount != value)) {
                    this.RaiseDataMemberChanging("BillingExternalExpenseUnitAmount");
                    this.ValidateProperty("BillingExternalExpenseUnitAmount", value);
                    this._billingExternalExpenseUnitAmount = value;
                    this.RaiseDataMemberChanged("BillingExternalExpenseUnitAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? BillingMileageType {
            get {
                return this._billingMileageType;
            }
            set {
                if ((this._billingMileageType != value)) {
                    this.RaiseDataMemberChanging("BillingMileageType");
                    this.ValidateProperty("BillingMileageType", value);
                    this._billingMileageType = value;
                    this.RaiseDataMemberChanged("BillingMileageType");
                }
            }
        }
        
        /// <summary>
        /// Like the other billing amounts this is nullable, so null and 0m are different states.
        /// Assigning 0m over null, or null over 0m, passes the inequality check and raises both
        /// notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? BillingMileageUnitAmount {
            get {
                return this._billingMileageUnitAmount;
            }
            set {
                if ((this._billingMileageUnitAmount != value)) {
                    this.RaiseDataMemberChanging("BillingMileageUnitAmount");
                    this.ValidateProperty("BillingMileageUnitAmount", value);
                    this._billingMileageUnitAmount = value;
                    this.RaiseDataMemberChanged("BillingMileageUnitAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? BillingTimeEntryTravelTimeType {
            get {
                return this._billingTimeEntryTravelTimeType;
            }
            set {
                if ((this._billingTimeEntryTravelTimeType != value)) {
                    this.RaiseDataMemberChanging("BillingTimeEntryTravelTimeType");
                    this.ValidateProperty("BillingTimeEntryTravelTimeType", value);
                    this._billingTimeEntryTravelTimeType = value;
                    this.RaiseDataMemberChanged("BillingTimeEntryTravelTimeType");
                }
            }
        }
        
        /// <summary>
        /// Each billing type/amount pair is stored independently. Setting the amount neither reads
        /// nor changes BillingTimeEntryTravelTimeType, and this class does not check that the two
        /// agree.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? BillingTimeEntryTravelTimeUnitAmount {
            get {
                return this._billingTimeEntryTravelTimeUnitAmount;
            }
            set {
                if ((this._billingTimeEntryTravelTimeUnitAmount != value)) {
                    this.RaiseDataMemberChanging("BillingTimeEntryTravelTimeUnitAmount");
                    this.ValidateProperty("BillingTimeEntryTravelTimeUnitAmount", value);
                    this._billingTimeEntryTravelTimeUnitAmount = value;
                    this.RaiseDataMemberChanged("BillingTimeEntryTravelTimeUnitAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? BonusAdminFeeMinimumAmount {
            get {
                return this._bonusAdminFeeMinimumAmount;
            }
            set {
                if ((this._bonusAdminFeeMinimumAmount != value)) {
                    this.RaiseDataMemberChanging("BonusAdminFeeMinimumAmount");
                    this.ValidateProperty("BonusAdminFeeMinimumAmount", value);
                    this._bonusAdminFeeMinimumAmount = value;
                    this.RaiseDataMemberChanged("BonusAdminFeeMinimumAmount");
                }
            }
        }
        
        /// <summary>
        /// A nullable DateTime uses the lifted comparison. Null against any date counts as a
        /// change, while two dates with the same ticks count as equal whatever their Kind.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? BonusCalcTS {
            get {
                return this._bonusCalcTS;
            }
            set {
                if ((this._bonusCalcTS != value)) {
                    this.RaiseDataMemberChanging("BonusCalcTS");
                    this.ValidateProperty("BonusCalcTS", value);
                    this._bonusCalcTS = value;
                    this.RaiseDataMemberChanged("BonusCalcTS");
                }
            }
        }
        
        /// <summary>
        /// BonusExpenceDeductMethodExtExp, BonusExpenceDeductMethodMat and
        /// BonusExpenceDeductMethodTime are separate members. Each setter touches only its own
        /// field and raises events under its own name, so setting one never marks the other two as
        /// changed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? BonusExpenceDeductMethodExtExp {
            get {
                return this._bonusExpenceDeductMethodExtExp;
            }
            set {
                if ((this._bonusExpenceDeductMethodExtExp != value)) {
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodExtExp");
                    this.ValidateProperty("BonusExpenceDeductMethodExtExp", value);
                    this._bonusExpenceDeductMethodExtExp = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodExtExp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? BonusExpenceDeductMethodMat {
            get {
                return this._bonusExpenceDeductMethodMat;
            }
            set {
                if ((this._bonusExpenceDeductMethodMat != value)) {
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodMat");
                    this.ValidateProperty("BonusExpenceDeductMethodMat", value);
                    this._bonusExpenceDeductMethodMat = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodMat");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? BonusExpenceDeductMethodTime {
            get {
                return this._bonusExpenceDeductMethodTime;
            }
            set {
                if ((this._bonusExpenceDeductMethodTime != value)) {
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodTime");
                    this.ValidateProperty("BonusExpenceDeductMethodTime", value);
                    this._bonusExpenceDeductMethodTime = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? BonusResourceShareType {
            get {
                return this._bonusResourceShareType;
            }
            set {
                if ((this._bonusResourceShareType != value)) {
                    this.RaiseDataMemberChanging("BonusResourceShareType");
                    this.ValidateProperty("BonusResourceShareType", value);
                    this._bonusResourceShareType = value;
                    this.RaiseDataMemberChanged("BonusResourceShareType");
                }
            }
        }
        
        /// <summary>
        /// An int? without range attributes, so ValidateProperty has no bounds to apply here. Any
        /// int, including negatives, or null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? BonusType {
            get {
                return this._bonusType;
            }
            set {
                if ((this._bonusType != value)) {
                    this.RaiseDataMemberChanging("BonusType");
                    this.ValidateProperty("BonusType", value);
                    this._bonusType = value;
                    this.RaiseDataMemberChanged("BonusType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ChkListId {
            get {
                return this._chkListId;
            }
            set {
                if ((this._chkListId != value)) {
                    this.RaiseDataMemberChanging("ChkListId");
                    this.ValidateProperty("ChkListId", value);
                    this._chkListId = value;
                    this.RaiseDataMemberChanged("ChkListId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ClientProductID {
            get {
                return this._clientProductID;
            }
            set {
                if ((this._clientProductID != value)) {
                    this.RaiseDataMemberChanging("ClientProductID");
                    this.ValidateProperty("ClientProductID", value);
                    this._clientProductID = value;
                    this.RaiseDataMemberChanged("ClientProductID");
                }
            }
        }
        
        /// <summary>
        /// Code01 through Code05 carry no StringLength or Required attribute, so validation here
        /// has no length or presence rule to apply. String != compares contents, so replacing "A"
        /// with a new "A" instance is no change, while moving between null and "" is one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code01 {
            get {
                return this._code01;
            }
            set {
                if ((this._code01 != value)) {
                    this.RaiseDataMemberChanging("Code01");
                    this.ValidateProperty("Code01", value);
                    this._code01 = value;
                    this.RaiseDataMemberChanged("Code01");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code02 {
            get {
                return this._code02;
            }
            set {
                if ((this._code02 != value)) {
                    this.RaiseDataMemberChanging("Code02");
                    this.ValidateProperty("Code02", value);
                    this._code02 = value;
                    this.RaiseDataMemberChanged("Code02");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code03 {
            get {
                return this._code03;
            }
            set {
                if ((this._code03 != value)) {
                    this.RaiseDataMemberChanging("Code03");
                    this.ValidateProperty("Code03", value);
                    this._code03 = value;
                    this.RaiseDataMemberChanged("Code03");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code04 {
            get {
                return this._code04;
            }
            set {
                if ((this._code04 != value)) {
                    this.RaiseDataMemberChanging("Code04");
                    this.ValidateProperty("Code04", value);
                    this._code04 = value;
                    this.RaiseDataMemberChanged("Code04");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code05 {
            get {
                return this._code05;
            }
            set {
                if ((this._code05 != value)) {
                    this.RaiseDataMemberChanging("Code05");
                    this.ValidateProperty("Code05", value);
                    this._code05 = value;
                    this.RaiseDataMemberChanged("Code05");
                }
            }
        }
        
        /// <summary>
        /// The association named Job_Comp pairs this Job's SelID with Comp's CompID. The property
        /// has no DataMember attribute, so the related Comp is not one of this entity's own data
        /// members; the SelID key is.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_Comp", "SelID", "CompID")]
        public Comp Comp {
            get {
                // The holder is built on first access rather than in the constructor, so a Job
                // that never touches Comp never allocates one.
                if ((this._comp == null)) {
                    // The EntityRef receives this Job as owner, the member name "Comp" and
                    // FilterComp as the predicate. It uses them to pick the matching Comp among
                    // the entities available to it.
                    this._comp = new global::System.ServiceModel.DomainServices.Client.EntityRef<Comp>(this, "Comp", this.FilterComp);
                }
                // Returns whatever the holder resolves, which is null when no Comp passes
                // FilterComp.
                return this._comp.Entity;
            }
            set {
                // Reading the property, not the field, both captures the current partner and
                // guarantees that _comp has been created before the writes below use it.
                Comp previousValue = this.Comp;
                // Assigning the Comp that is already linked, or null when none is linked, exits
                // here without validation or events.
                if ((previousValue != value)) {
                    // Validation runs before any relinking. If it throws, the old Comp stays
                    // attached on both sides.
                    this.ValidateProperty("Comp", value);
                    if ((previousValue != null)) {
                        // The old link is cleared on this side first, then the old Comp's Job is
                        // set to null, so neither side still points at the other once the new
                        // value is attached.
                        this._comp.Entity = null;
                        previousValue.Job = null;
                    }
                    // The new Comp is stored in the holder before its back-pointer is set, so when
                    // value.Job is assigned, this Job already reports the new Comp.
                    this._comp.Entity = value;
                    if ((value != null)) {
                        // Assigning null skips this step, which leaves the Job with no Comp and
                        // the previous Comp with no Job.
                        value.Job = this;
                    }
                    // Only PropertyChanged is raised here, not the data-member pair. SelID, which
                    // FilterComp reads, is not written by this setter.
                    this.RaisePropertyChanged("Comp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CompDepId {
            get {
                return this._compDepId;
            }
            set {
                if ((this._compDepId != value)) {
                    this.RaiseDataMemberChanging("CompDepId");
                    this.ValidateProperty("CompDepId", value);
                    this._compDepId = value;
                    this.RaiseDataMemberChanged("CompDepId");
                }
            }
        }
        
        /// <summary>
        /// Float NaN is not equal to itself, so when NaN is stored, assigning float.NaN again
        /// passes the != check and raises both notifications each time.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float? CompletePhase {
            get {
                return this._completePhase;
            }
            set {
                if ((this._completePhase != value)) {
                    this.RaiseDataMemberChanging("CompletePhase");
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ConsultingCenterId {
            get {
                return this._consultingCenterId;
            }
            set {
                if ((this._consultingCenterId != value)) {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so a new Job reports DateTime.MinValue until a real value is assigned. No
        /// attribute in this class requires this value or bounds it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime CreateDate {
            get {
                return this._createDate;
            }
            set {
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CreateEmpId {
            get {
                return this._createEmpId;
            }
            set {
                if ((this._createEmpId != value)) {
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this.ValidateProperty("CreateEmpId", value);
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(100) lets ValidateProperty reject longer text: a 100-character account
        /// number passes and a 101-character one fails. StringLengthAttribute treats null as valid,
        /// so clearing the value is allowed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustAccountNo {
            get {
                return this._custAccountNo;
            }
            set {
                if ((this._custAccountNo != value)) {
                    this.RaiseDataMemberChanging("CustAccountNo");
                    this.ValidateProperty("CustAccountNo", value);
                    this._custAccountNo = value;
                    this.RaiseDataMemberChanged("CustAccountNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CustGrpId {
            get {
                return this._custGrpId;
            }
            set {
                if ((this._custGrpId != value)) {
                    this.RaiseDataMemberChanging("CustGrpId");
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaiseDataMemberChanged("CustGrpId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters. The order of the DataMember and StringLength attributes
        /// differs from CustAccountNo, but attribute order has no effect on either serialization or
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string CustOrderNo {
            get {
                return this._custOrderNo;
            }
            set {
                if ((this._custOrderNo != value)) {
                    this.RaiseDataMemberChanging("CustOrderNo");
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CustSegmentId {
            get {
                return this._custSegmentId;
            }
            set {
                if ((this._custSegmentId != value)) {
                    this.RaiseDataMemberChanging("CustSegmentId");
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaiseDataMemberChanged("CustSegmentId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DebId {
            get {
                return this._debId;
            }
            set {
                if ((this._debId != value)) {
                    this.RaiseDataMemberChanging("DebId");
                    this.ValidateProperty("DebId", value);
                    this._debId = value;
                    this.RaiseDataMemberChanged("DebId");
                }
            }
        }
        
        /// <summary>
        /// A plain bool, so it always holds true or false. A new Job reports false until it is
        /// assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DebitFlg {
            get {
                return this._debitFlg;
            }
            set {
                if ((this._debitFlg != value)) {
                    this.RaiseDataMemberChanging("DebitFlg");
                    this.ValidateProperty("DebitFlg", value);
                    this._debitFlg = value;
                    this.RaiseDataMemberChanged("DebitFlg");
                }
            }
        }
        
        /// <summary>
        /// Dim1 to Dim10 are ten independent nullable ints declared in name order, which puts Dim10
        /// between Dim1 and Dim2. DataContractSerializer sorts members without an explicit Order
        /// alphabetically, so the declaration order has no effect on the wire.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim1 {
            get {
                return this._dim1;
            }
            set {
                if ((this._dim1 != value)) {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim10 {
            get {
                return this._dim10;
            }
            set {
                if ((this._dim10 != value)) {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim2 {
            get {
                return this._dim2;
            }
            set {
                if ((this._dim2 != value)) {
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim3 {
            get {
                return this._dim3;
            }
            set {
                if ((this._dim3 != value)) {
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    this._dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim4 {
            get {
                return this._dim4;
            }
            set {
                if ((this._dim4 != value)) {
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    this._dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim5 {
            get {
                return this._dim5;
            }
            set {
                if ((this._dim5 != value)) {
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim6 {
            get {
                return this._dim6;
            }
            set {
                if ((this._dim6 != value)) {
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    this._dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim7 {
            get {
                return this._dim7;
            }
            set {
                if ((this._dim7 != value)) {
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    this._dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim8 {
            get {
                return this._dim8;
            }
            set {
                if ((this._dim8 != value)) {
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    this._dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Dim9 {
            get {
                return this._dim9;
            }
            set {
                if ((this._dim9 != value)) {
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    this._dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                }
            }
        }
        
        /// <summary>
        /// A nullable int of its own. This class neither derives it from the Dim1 to Dim10 values
        /// nor bounds it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DimNum {
            get {
                return this._dimNum;
            }
            set {
                if ((this._dimNum != value)) {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? DivisionId {
            get {
                return this._divisionId;
            }
            set {
                if ((this._divisionId != value)) {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DoMakeTalratorAdjustment {
            get {
                return this._doMakeTalratorAdjustment;
            }
            set {
                if ((this._doMakeTalratorAdjustment != value)) {
                    this.RaiseDataMemberChanging("DoMakeTalratorAdjustment");
                    this.ValidateProperty("DoMakeTalratorAdjustment", value);
                    this._doMakeTalratorAdjustment = value;
                    this.RaiseDataMemberChanged("DoMakeTalratorAdjustment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? EmployeeAccessType {
            get {
                return this._employeeAccessType;
            }
            set {
                if ((this._employeeAccessType != value)) {
                    this.RaiseDataMemberChanging("EmployeeAccessType");
                    this.ValidateProperty("EmployeeAccessType", value);
                    this._employeeAccessType = value;
                    this.RaiseDataMemberChanged("EmployeeAccessType");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, unlike ExpDefaultAccId below it. It cannot be cleared and reads 0 on a new
        /// Job.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ExpAccMtd {
            get {
                return this._expAccMtd;
            }
            set {
                if ((this._expAccMtd != value)) {
                    this.RaiseDataMemberChanging("ExpAccMtd");
                    this.ValidateProperty("ExpAccMtd", value);
                    this._expAccMtd = value;
                    this.RaiseDataMemberChanged("ExpAccMtd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExpDefaultAccId {
            get {
                return this._expDefaultAccId;
            }
            set {
                if ((this._expDefaultAccId != value)) {
                    this.RaiseDataMemberChanging("ExpDefaultAccId");
                    this.ValidateProperty("ExpDefaultAccId", value);
                    this._expDefaultAccId = value;
                    this.RaiseDataMemberChanged("ExpDefaultAccId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExpenseEntryAllowed {
            get {
                return this._expenseEntryAllowed;
            }
            set {
                if ((this._expenseEntryAllowed != value)) {
                    this.RaiseDataMemberChanging("ExpenseEntryAllowed");
                    this.ValidateProperty("ExpenseEntryAllowed", value);
                    this._expenseEntryAllowed = value;
                    this.RaiseDataMemberChanged("ExpenseEntryAllowed");
                }
            }
        }
        
        /// <summary>
        /// Accepts up to 200 characters or null. A 201-character code fails StringLength when
        /// validated.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string ExternalCd {
            get {
                return this._externalCd;
            }
            set {
                if ((this._externalCd != value)) {
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExternalNum {
            get {
                return this._externalNum;
            }
            set {
                if ((this._externalNum != value)) {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ExternalUserAccessType {
            get {
                return this._externalUserAccessType;
            }
            set {
                if ((this._externalUserAccessType != value)) {
                    this.RaiseDataMemberChanging("ExternalUserAccessType");
                    this.ValidateProperty("ExternalUserAccessType", value);
                    this._externalUserAccessType = value;
                    this.RaiseDataMemberChanged("ExternalUserAccessType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? FinKey {
            get {
                return this._finKey;
            }
            set {
                if ((this._finKey != value)) {
                    this.RaiseDataMemberChanging("FinKey");
                    this.ValidateProperty("FinKey", value);
                    this._finKey = value;
                    this.RaiseDataMemberChanged("FinKey");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool FlexTimeRegDisabled {
            get {
                return this._flexTimeRegDisabled;
            }
            set {
                if ((this._flexTimeRegDisabled != value)) {
                    this.RaiseDataMemberChanging("FlexTimeRegDisabled");
                    this.ValidateProperty("FlexTimeRegDisabled", value);
                    this._flexTimeRegDisabled = value;
                    this.RaiseDataMemberChanged("FlexTimeRegDisabled");
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters, a quarter of the limit on ExternalCd; null passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ImportCd {
            get {
                return this._importCd;
            }
            set {
                if ((this._importCd != value)) {
                    this.RaiseDataMemberChanging("ImportCd");
                    this.ValidateProperty("ImportCd", value);
                    this._importCd = value;
                    this.RaiseDataMemberChanged("ImportCd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsMediaJob {
            get {
                return this._isMediaJob;
            }
            set {
                if ((this._isMediaJob != value)) {
                    this.RaiseDataMemberChanging("IsMediaJob");
                    this.ValidateProperty("IsMediaJob", value);
                    this._isMediaJob = value;
                    this.RaiseDataMemberChanged("IsMediaJob");
                }
            }
        }
        
        /// <summary>
        /// One of three nullable access-type members, alongside EmployeeAccessType and
        /// ExternalUserAccessType. No code in this class links their values.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobAccessType {
            get {
                return this._jobAccessType;
            }
            set {
                if ((this._jobAccessType != value)) {
                    this.RaiseDataMemberChanging("JobAccessType");
                    this.ValidateProperty("JobAccessType", value);
                    this._jobAccessType = value;
                    this.RaiseDataMemberChanged("JobAccessType");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobAnsvarID {
            get {
                return this._jobAnsvarID;
            }
            set {
                if ((this._jobAnsvarID != value)) {
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    this._jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// Carries no length attribute, unlike JobNavn, so validation applies no size limit to this
        /// text.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobBeskrivelse {
            get {
                return this._jobBeskrivelse;
            }
            set {
                if ((this._jobBeskrivelse != value)) {
                    this.RaiseDataMemberChanging("JobBeskrivelse");
                    this.ValidateProperty("JobBeskrivelse", value);
                    this._jobBeskrivelse = value;
                    this.RaiseDataMemberChanged("JobBeskrivelse");
                }
            }
        }
        
        /// <summary>
        /// JobFldPri and JobFldPriTemplateId, like JobFldSec and JobFldSecTemplateId, are stored
        /// independently. Changing a template id does not alter the matching field id in this
        /// class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobFldPri {
            get {
                return this._jobFldPri;
            }
            set {
                if ((this._jobFldPri != value)) {
                    this.RaiseDataMemberChanging("JobFldPri");
                    this.ValidateProperty("JobFldPri", value);
                    this._jobFldPri = value;
                    this.RaiseDataMemberChanged("JobFldPri");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobFldPriTemplateId {
            get {
                return this._jobFldPriTemplateId;
            }
            set {
                if ((this._jobFldPriTemplateId != value)) {
                    this.RaiseDataMemberChanging("JobFldPriTemplateId");
                    this.ValidateProperty("JobFldPriTemplateId", value);
                    this._jobFldPriTemplateId = value;
                    this.RaiseDataMemberChanged("JobFldPriTemplateId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobFldSec {
            get {
                return this._jobFldSec;
            }
            set {
                if ((this._jobFldSec != value)) {
                    this.RaiseDataMemberChanging("JobFldSec");
                    this.ValidateProperty("JobFldSec", value);
                    this._jobFldSec = value;
                    this.RaiseDataMemberChanged("JobFldSec");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobFldSecTemplateId {
            get {
                return this._jobFldSecTemplateId;
            }
            set {
                if ((this._jobFldSecTemplateId != value)) {
                    this.RaiseDataMemberChanging("JobFldSecTemplateId");
                    this.ValidateProperty("JobFldSecTemplateId", value);
                    this._jobFldSecTemplateId = value;
                    this.RaiseDataMemberChanged("JobFldSecTemplateId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool JobFolderArkiveret {
            get {
                return this._jobFolderArkiveret;
            }
            set {
                if ((this._jobFolderArkiveret != value)) {
                    this.RaiseDataMemberChanging("JobFolderArkiveret");
                    this.ValidateProperty("JobFolderArkiveret", value);
                    this._jobFolderArkiveret = value;
                    this.RaiseDataMemberChanged("JobFolderArkiveret");
                }
            }
        }
        
        /// <summary>
        /// StringLength(200) caps JobFolderDalratra at 200 characters. Null is allowed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobFolderDalratra {
            get {
                return this._jobFolderDalratra;
            }
            set {
                if ((this._jobFolderDalratra != value)) {
                    this.RaiseDataMemberChanging("JobFolderDalratra");
                    this.ValidateProperty("JobFolderDalratra", value);
                    this._jobFolderDalratra = value;
                    this.RaiseDataMemberChanged("JobFolderDalratra");
                }
            }
        }
        
        /// <summary>
        /// JobID is the entity key. KeyAttribute marks it as the identity, EditableAttribute(false,
        /// AllowInitialValue=true) marks it read-only apart from an initial value, and
        /// RoundtripOriginal keeps its original value available for updates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Assigning the stored id again does nothing. A different id is validated, and
                // that check is where the Editable rule above can be applied.
                if ((this._jobID != value)) {
                    // Unlike the ordinary data members, no RaiseDataMemberChanging comes before
                    // validation here; the key setter goes straight from the equality check to
                    // ValidateProperty.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    // Only PropertyChanged is raised, so a key change goes out as a plain property
                    // notification rather than through the data-member pair the other setters use.
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(255) both apply. With the default Required settings, null, ""
        /// and whitespace-only text fail, a 255-character name passes, and a 256-character name
        /// fails the length rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobRefKey {
            get {
                return this._jobRefKey;
            }
            set {
                if ((this._jobRefKey != value)) {
                    this.RaiseDataMemberChanging("JobRefKey");
                    this.ValidateProperty("JobRefKey", value);
                    this._jobRefKey = value;
                    this.RaiseDataMemberChanged("JobRefKey");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable like JobAnsvarID, so both responsibility ids read 0 until assigned, and
        /// neither setter checks the other.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobRessAnsvarID {
            get {
                return this._jobRessAnsvarID;
            }
            set {
                if ((this._jobRessAnsvarID != value)) {
                    this.RaiseDataMemberChanging("JobRessAnsvarID");
                    this.ValidateProperty("JobRessAnsvarID", value);
                    this._jobRessAnsvarID = value;
                    this.RaiseDataMemberChanged("JobRessAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable and unbounded. No check in this class compares JobStart with
        /// AfslutningsDato or any other date member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime JobStart {
            get {
                return this._jobStart;
            }
            set {
                if ((this._jobStart != value)) {
                    this.RaiseDataMemberChanging("JobStart");
                    this.ValidateProperty("JobStart", value);
                    this._jobStart = value;
                    this.RaiseDataMemberChanged("JobStart");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int. A new Job reports status 0 until a value is assigned, and no attribute
        /// here limits the range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool JobTaskActive {
            get {
                return this._jobTaskActive;
            }
            set {
                if ((this._jobTaskActive != value)) {
                    this.RaiseDataMemberChanging("JobTaskActive");
                    this.ValidateProperty("JobTaskActive", value);
                    this._jobTaskActive = value;
                    this.RaiseDataMemberChanged("JobTaskActive");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool JobTaskUseAllDays {
            get {
                return this._jobTaskUseAllDays;
            }
            set {
                if ((this._jobTaskUseAllDays != value)) {
                    this.RaiseDataMemberChanging("JobTaskUseAllDays");
                    this.ValidateProperty("JobTaskUseAllDays", value);
                    this._jobTaskUseAllDays = value;
                    this.RaiseDataMemberChanged("JobTaskUseAllDays");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobTypeID {
            get {
                return this._jobTypeID;
            }
            set {
                if ((this._jobTypeID != value)) {
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                if ((this._journNo != value)) {
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? KonID {
            get {
                return this._konID;
            }
            set {
                if ((this._konID != value)) {
                    this.RaiseDataMemberChanging("KonID");
                    this.ValidateProperty("KonID", value);
                    this._konID = value;
                    this.RaiseDataMemberChanged("KonID");
                }
            }
        }
        
        /// <summary>
        /// Nullable, so null is a valid value. Setting it to null when a date is stored raises the
        /// notifications, and setting null again afterwards does not.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? LastReview {
            get {
                return this._lastReview;
            }
            set {
                if ((this._lastReview != value)) {
                    this.RaiseDataMemberChanging("LastReview");
                    this.ValidateProperty("LastReview", value);
                    this._lastReview = value;
                    this.RaiseDataMemberChanged("LastReview");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? LeveringsDato {
            get {
                return this._leveringsDato;
            }
            set {
                if ((this._leveringsDato != value)) {
                    this.RaiseDataMemberChanging("LeveringsDato");
                    this.ValidateProperty("LeveringsDato", value);
                    this._leveringsDato = value;
                    this.RaiseDataMemberChanged("LeveringsDato");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MaterialRegAllowed {
            get {
                return this._materialRegAllowed;
            }
            set {
                if ((this._materialRegAllowed != value)) {
                    this.RaiseDataMemberChanging("MaterialRegAllowed");
                    this.ValidateProperty("MaterialRegAllowed", value);
                    this._materialRegAllowed = value;
                    this.RaiseDataMemberChanged("MaterialRegAllowed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? MatGrpID {
            get {
                return this._matGrpID;
            }
            set {
                if ((this._matGrpID != value)) {
                    this.RaiseDataMemberChanging("MatGrpID");
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaiseDataMemberChanged("MatGrpID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool MileageEntryAllowed {
            get {
                return this._mileageEntryAllowed;
            }
            set {
                if ((this._mileageEntryAllowed != value)) {
                    this.RaiseDataMemberChanging("MileageEntryAllowed");
                    this.ValidateProperty("MileageEntryAllowed", value);
                    this._mileageEntryAllowed = value;
                    this.RaiseDataMemberChanged("MileageEntryAllowed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? MileageGrpId {
            get {
                return this._mileageGrpId;
            }
            set {
                if ((this._mileageGrpId != value)) {
                    this.RaiseDataMemberChanging("MileageGrpId");
                    this.ValidateProperty("MileageGrpId", value);
                    this._mileageGrpId = value;
                    this.RaiseDataMemberChanged("MileageGrpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal: null and 0m are different states, and values differing only in scale,
        /// such as 3.0 and 3.00, compare equal and are treated as unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? MileageSaleOverride {
            get {
                return this._mileageSaleOverride;
            }
            set {
                if ((this._mileageSaleOverride != value)) {
                    this.RaiseDataMemberChanging("MileageSaleOverride");
                    this.ValidateProperty("MileageSaleOverride", value);
                    this._mileageSaleOverride = value;
                    this.RaiseDataMemberChanged("MileageSaleOverride");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? NextStepDato {
            get {
                return this._nextStepDato;
            }
            set {
                if ((this._nextStepDato != value)) {
                    this.RaiseDataMemberChanging("NextStepDato");
                    this.ValidateProperty("NextStepDato", value);
                    this._nextStepDato = value;
                    this.RaiseDataMemberChanged("NextStepDato");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string NextStepnote {
            get {
                return this._nextStepnote;
            }
            set {
                if ((this._nextStepnote != value)) {
                    this.RaiseDataMemberChanging("NextStepnote");
                    this.ValidateProperty("NextStepnote", value);
                    this._nextStepnote = value;
                    this.RaiseDataMemberChanged("NextStepnote");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PipelineId {
            get {
                return this._pipelineId;
            }
            set {
                if ((this._pipelineId != value)) {
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PlatformId {
            get {
                return this._platformId;
            }
            set {
                if ((this._platformId != value)) {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PostMethodExt {
            get {
                return this._postMethodExt;
            }
            set {
                if ((this._postMethodExt != value)) {
                    this.RaiseDataMemberChanging("PostMethodExt");
                    this.ValidateProperty("PostMethodExt", value);
                    this._postMethodExt = value;
                    this.RaiseDataMemberChanged("PostMethodExt");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PostMethodMat {
            get {
                return this._postMethodMat;
            }
            set {
                if ((this._postMethodMat != value)) {
                    this.RaiseDataMemberChanging("PostMethodMat");
                    this.ValidateProperty("PostMethodMat", value);
                    this._postMethodMat = value;
                    this.RaiseDataMemberChanged("PostMethodMat");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PostMethodTime {
            get {
                return this._postMethodTime;
            }
            set {
                if ((this._postMethodTime != value)) {
                    this.RaiseDataMemberChanging("PostMethodTime");
                    this.ValidateProperty("PostMethodTime", value);
                    this._postMethodTime = value;
                    this.RaiseDataMemberChanged("PostMethodTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PostSpecId {
            get {
                return this._postSpecId;
            }
            set {
                if ((this._postSpecId != value)) {
                    this.RaiseDataMemberChanging("PostSpecId");
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaiseDataMemberChanged("PostSpecId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PracticeAreaId {
            get {
                return this._practiceAreaId;
            }
            set {
                if ((this._practiceAreaId != value)) {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, while PriceLookupDate below is nullable. A Job therefore always reports
        /// some price list id, 0 by default, but may have no lookup date.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PricelistID {
            get {
                return this._pricelistID;
            }
            set {
                if ((this._pricelistID != value)) {
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? PriceLookupDate {
            get {
                return this._priceLookupDate;
            }
            set {
                if ((this._priceLookupDate != value)) {
                    this.RaiseDataMemberChanging("PriceLookupDate");
                    this.ValidateProperty("PriceLookupDate", value);
                    this._priceLookupDate = value;
                    this.RaiseDataMemberChanged("PriceLookupDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ProductID {
            get {
                return this._productID;
            }
            set {
                if ((this._productID != value)) {
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                if ((this._productionManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ProfitCenterId {
            get {
                return this._profitCenterId;
            }
            set {
                if ((this._profitCenterId != value)) {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }
        
        /// <summary>
        /// Besides being a data member, ProjektID is read by FilterRessProjekter. This setter only
        /// stores the number and raises events; it does not touch the RessProjekter holder.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ProstatusID {
            get {
                return this._prostatusID;
            }
            set {
                if ((this._prostatusID != value)) {
                    this.RaiseDataMemberChanging("ProstatusID");
                    this.ValidateProperty("ProstatusID", value);
                    this._prostatusID = value;
                    this.RaiseDataMemberChanged("ProstatusID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Public {
            get {
                return this._public;
            }
            set {
                if ((this._public != value)) {
                    this.RaiseDataMemberChanging("Public");
                    this.ValidateProperty("Public", value);
                    this._public = value;
                    this.RaiseDataMemberChanged("Public");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? QualityLevelId {
            get {
                return this._qualityLevelId;
            }
            set {
                if ((this._qualityLevelId != value)) {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? RegionId {
            get {
                return this._regionId;
            }
            set {
                if ((this._regionId != value)) {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? RessDepID {
            get {
                return this._ressDepID;
            }
            set {
                if ((this._ressDepID != value)) {
                    this.RaiseDataMemberChanging("RessDepID");
                    this.ValidateProperty("RessDepID", value);
                    this._ressDepID = value;
                    this.RaiseDataMemberChanged("RessDepID");
                }
            }
        }
        
        /// <summary>
        /// The Job_RessProjekter association uses ProjektID on both sides, so a RessProjekter
        /// belongs to this Job when its ProjektID equals this Job's ProjektID. For example, Job
        /// ProjektID 12 matches a RessProjekter with ProjektID 12.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_RessProjekter", "ProjektID", "ProjektID")]
        public RessProjekter RessProjekter {
            get {
                // Built on first read, like the Comp holder, and cached in the field for every
                // later read and write.
                if ((this._ressProjekter == null)) {
                    this._ressProjekter = new global::System.ServiceModel.DomainServices.Client.EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set {
                // Reading through the getter captures the current partner and makes sure
                // _ressProjekter exists before it is written below.
                RessProjekter previousValue = this.RessProjekter;
                if ((previousValue != value)) {
                    // If validation throws, nothing below runs, so the old RessProjekter stays
                    // linked both ways.
                    this.ValidateProperty("RessProjekter", value);
                    if ((previousValue != null)) {
                        // The old partner is detached in the same order as for Comp: holder
                        // cleared first, then the old RessProjekter's Job set to null.
                        this._ressProjekter.Entity = null;
                        previousValue.Job = null;
                    }
                    this._ressProjekter.Entity = value;
                    if ((value != null)) {
                        // The back-pointer is set only for a non-null value. Assigning null leaves
                        // this Job without a RessProjekter and does not change ProjektID.
                        value.Job = this;
                    }
                    // Like Comp, this association raises only PropertyChanged and writes no key
                    // member.
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool RetainerJob {
            get {
                return this._retainerJob;
            }
            set {
                if ((this._retainerJob != value)) {
                    this.RaiseDataMemberChanging("RetainerJob");
                    this.ValidateProperty("RetainerJob", value);
                    this._retainerJob = value;
                    this.RaiseDataMemberChanged("RetainerJob");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? SalesManagerEmpId {
            get {
                return this._salesManagerEmpId;
            }
            set {
                if ((this._salesManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so FilterComp always compares against a number, 0 on a new Job. A Comp
        /// with CompID 0 would then match.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Statusnote {
            get {
                return this._statusnote;
            }
            set {
                if ((this._statusnote != value)) {
                    this.RaiseDataMemberChanging("Statusnote");
                    this.ValidateProperty("Statusnote", value);
                    this._statusnote = value;
                    this.RaiseDataMemberChanged("Statusnote");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SubsistenceAllowanceAllowed {
            get {
                return this._subsistenceAllowanceAllowed;
            }
            set {
                if ((this._subsistenceAllowanceAllowed != value)) {
                    this.RaiseDataMemberChanging("SubsistenceAllowanceAllowed");
                    this.ValidateProperty("SubsistenceAllowanceAllowed", value);
                    this._subsistenceAllowanceAllowed = value;
                    this.RaiseDataMemberChanged("SubsistenceAllowanceAllowed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? SubsistenceAllowanceGrpId {
            get {
                return this._subsistenceAllowanceGrpId;
            }
            set {
                if ((this._subsistenceAllowanceGrpId != value)) {
                    this.RaiseDataMemberChanging("SubsistenceAllowanceGrpId");
                    this.ValidateProperty("SubsistenceAllowanceGrpId", value);
                    this._subsistenceAllowanceGrpId = value;
                    this.RaiseDataMemberChanged("SubsistenceAllowanceGrpId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SuppTxtRequested {
            get {
                return this._suppTxtRequested;
            }
            set {
                if ((this._suppTxtRequested != value)) {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int defaulting to 0, unlike most of the id-like members in this class,
        /// which are nullable.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TeamId {
            get {
                return this._teamId;
            }
            set {
                if ((this._teamId != value)) {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TechnologyId {
            get {
                return this._technologyId;
            }
            set {
                if ((this._technologyId != value)) {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool TemplateJob {
            get {
                return this._templateJob;
            }
            set {
                if ((this._templateJob != value)) {
                    this.RaiseDataMemberChanging("TemplateJob");
                    this.ValidateProperty("TemplateJob", value);
                    this._templateJob = value;
                    this.RaiseDataMemberChanged("TemplateJob");
                }
            }
        }
        
        /// <summary>
        /// The property name starts with a lowercase letter, and the notification strings use that
        /// exact spelling. StringLength(10) accepts a ten-character value and rejects eleven; null
        /// passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string tFldID {
            get {
                return this._tFldID;
            }
            set {
                if ((this._tFldID != value)) {
                    this.RaiseDataMemberChanging("tFldID");
                    this.ValidateProperty("tFldID", value);
                    this._tFldID = value;
                    this.RaiseDataMemberChanged("tFldID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeEntryInstruction {
            get {
                return this._timeEntryInstruction;
            }
            set {
                if ((this._timeEntryInstruction != value)) {
                    this.RaiseDataMemberChanging("TimeEntryInstruction");
                    this.ValidateProperty("TimeEntryInstruction", value);
                    this._timeEntryInstruction = value;
                    this.RaiseDataMemberChanged("TimeEntryInstruction");
                }
            }
        }
        
        /// <summary>
        /// The setter compares shorts, so a stored 1 and an assigned 1 are equal and nothing fires.
        /// A caller passing an int must narrow it to short first.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short TimeRegAllow {
            get {
                return this._timeRegAllow;
            }
            set {
                if ((this._timeRegAllow != value)) {
                    this.RaiseDataMemberChanging("TimeRegAllow");
                    this.ValidateProperty("TimeRegAllow", value);
                    this._timeRegAllow = value;
                    this.RaiseDataMemberChanged("TimeRegAllow");
                }
            }
        }
        
        /// <summary>
        /// Accepts up to 200 characters or null, the same limit as ExternalCd. TmpCd, TmpDate and
        /// TmpId are three separate members with no link in this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime? TmpDate {
            get {
                return this._tmpDate;
            }
            set {
                if ((this._tmpDate != value)) {
                    this.RaiseDataMemberChanging("TmpDate");
                    this.ValidateProperty("TmpDate", value);
                    this._tmpDate = value;
                    this.RaiseDataMemberChanged("TmpDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// TimestampAttribute marks TStamp as the row version, DatabaseGenerated(Computed) says the
        /// database computes it, Editable(false) marks it read-only, and RoundtripOriginal keeps
        /// the original bytes available on updates.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.TimestampAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public byte[] TStamp {
            get {
                return this._tStamp;
            }
            set {
                // The array comparison is by reference. A new array holding the same bytes as the
                // stored one counts as a change, while editing the stored array in place never
                // reaches this setter.
                if ((this._tStamp != value)) {
                    // As with JobID, no data-member changing notice precedes validation, and only
                    // PropertyChanged follows the write.
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    this.RaisePropertyChanged("TStamp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool VouchRegAllowed {
            get {
                return this._vouchRegAllowed;
            }
            set {
                if ((this._vouchRegAllowed != value)) {
                    this.RaiseDataMemberChanging("VouchRegAllowed");
                    this.ValidateProperty("VouchRegAllowed", value);
                    this._vouchRegAllowed = value;
                    this.RaiseDataMemberChanged("VouchRegAllowed");
                }
            }
        }
        
        /// <summary>
        /// The predicate the Comp holder uses. It reads SelID at the moment it is called, so with
        /// SelID 7 a Comp whose CompID is 7 is accepted and one with CompID 8 is not.
        /// </summary>
        private bool FilterComp(Comp entity) {
            return (entity.CompID == this.SelID);
        }
        
        /// <summary>
        /// The predicate the RessProjekter holder uses. It compares against the current ProjektID
        /// each time it runs, so it follows any later change to ProjektID.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity) {
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Returns the key field boxed as object. Two Job instances with the same JobID report the
        /// same identity; a new Job that has no id yet reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }
    }
}
