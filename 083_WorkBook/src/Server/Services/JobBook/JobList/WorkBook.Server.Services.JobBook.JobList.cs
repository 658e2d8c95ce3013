/*
 * Holds one job record on the client side of a WCF RIA Services domain context, as a serializable
 * Entity whose data members are sent with their original values on submit. Scalar properties wrap
 * private fields. Their setters skip unchanged values, then raise the framework's changing notice,
 * validate, store and raise the changed notice, which drives change tracking and data binding.
 * Association properties create an EntityRef on first read and resolve the related entity through
 * a private filter that compares key values such as SelID, CreateEmpId, PostSpecId, KonID and
 * PricelistID, so those scalar keys decide what each association returns. GetIdentity exposes
 * JobID as the entity's identity.
 */
namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class Job : Entity
    {
        #region Member Variables
        
        /// <summary>
        /// Backing fields for the scalar data members. Inside this class they are assigned only in
        /// the property setters, after the changing notice has been raised. A new Job starts with
        /// CLR defaults: 0 for ints, false for bools, null for nullable and string fields, and
        /// DateTime.MinValue for the non-nullable dates.
        /// </summary>
        private int _adjustmentHandlingExtExp;
        private int _adjustmentHandlingExtExpCost;
        private int _adjustmentHandlingExtraDiscount;
        private int _adjustmentHandlingMat;
        private int _adjustmentHandlingTime;
        private bool _adminOnly;
        /// <summary>
        /// Non-nullable, so a Job that never had this set holds DateTime.MinValue rather than null;
        /// the same applies to _createDate and _jobStart.
        /// </summary>
        private DateTime _afslutningsDato;
        private int? _billingExternalExpenseType;
        private decimal? _billingExternalExpenseUnitAmount;
        private int? _billingMileageType;
        private decimal? _billingMileageUnitAmount;
        private int? _billingTimeEntryTravelTimeType;
        private decimal? _billingTimeEntryTravelTimeUnitAmount;
        private decimal? _bonusAdminFeeMinimumAmount;
        private DateTime? _bonusCalcTS;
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
        /// This and the other EntityRef fields stay null until their property getter first runs;
        /// the getter then creates the reference, bound to this entity and its filter method.
        /// </summary>
        private EntityRef<Comp> _comp;
        private int? _compDepId;
        private float _completePhase;
        private int? _consultingCenterId;
        private int? _countryId;
        private DateTime _createDate;
        /// <summary>
        /// _createEmp and _createRess are both resolved from the same key, CreateEmpId, through
        /// different filters.
        /// </summary>
        private EntityRef<Emp> _createEmp;
        private int? _createEmpId;
        private EntityRef<Ress1> _createRess;
        private string _custAccountNo;
        private int? _custGrpId;
        private string _custOrderNo;
        private int? _custSegmentId;
        private int? _debId;
        private bool _debitFlg;
        private int? _deliveryDeptorId;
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
        /// <summary>
        /// Resolved by a two-part match on SelID and PostSpecId; see FilterFinPostSpec.
        /// </summary>
        private EntityRef<FinPostSpec> _finPostSpec;
        private bool _flexTimeRegDisabled;
        private string _importCd;
        private int? _jobAccessType;
        private int _jobAnsvarID;
        private string _jobBeskrivelse;
        private string _jobFolderDalratra;
        /// <summary>
        /// Backs the entity key; GetIdentity returns this field directly rather than going through
        /// the property.
        /// </summary>
        private int _jobID;
        private string _jobNavn;
        private string _jobRefKey;
        private int _jobRessAnsvarID;
        private DateTime _jobStart;
        private int _jobStatusID;
        private bool _jobTaskActive;
        private bool _jobTaskUseAllDays;
        private int _jobTypeID;
        private int _journNo;
        private int? _konID;
        private DateTime? _lastReview;
        private DateTime? _leveringsDato;
        private bool _materialRegAllowed;
        private int? _matGrpID;
        private bool _mileageEntryAllowed;
        private int? _mileageGrpId;
        private decimal? _mileageSaleOverride;
        private DateTime? _nextStepDato;
        private string _nextStepnote;
        private int? _pipelineId;
        private int? _platformId;
        private DateTime? _postDate;
        private int? _postMethodExt;
        private int? _postMethodMat;
        private int? _postMethodTime;
        private int? _postSpecId;
        private int? _practiceAreaId;
        private int _pricelistID;
        private DateTime? _priceLookupDate;
        private int? _productID;
        private int? _productionManagerEmpId;
        private int? _profitCenterId;
        private int _projektID;
        private int? _prostatusID;
        private bool _public;
        private int? _qualityLevelId;
        private int? _regionId;
        /// <summary>
        /// The only reference in this class whose setter also writes a key value (KonID) and
        /// updates a collection on the related entity.
        /// </summary>
        private EntityRef<RessContact> _ressContact;
        private int? _ressDepID;
        private bool _retainerJob;
        private int? _salesManagerEmpId;
        private int _selID;
        private string _statusnote;
        private bool _subsistenceAllowanceAllowed;
        private int? _subsistenceAllowanceGrpId;
        /// <summary>
        /// The only field whose property carries ConcurrencyCheck, so three states (null, false,
        /// true) take part in that check.
        /// </summary>
        private bool? _supportTicketEnable;
        private bool _suppTxtRequested;
        private int _teamID;
        private int? _technologyId;
        private bool _templateJob;
        private int? _ticketCouponType;
        private string _timeEntryInstruction;
        private int _timeRegAllow;
        private bool _vouchRegAllowed;
        #endregion
        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Job"/> class.
        /// </summary>
        public Job()
        {
        }
        #endregion
        #region Properties
        /// <summary>
        /// DataMember puts the value on the wire and RoundtripOriginal sends its original value
        /// back with a submit; the scalar members in this class all carry this pair. A plain int
        /// with no validation attributes, so any value passes ValidateProperty.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int AdjustmentHandlingExtExp
        {
            // Returns the field as stored; nothing is loaded or computed on read.
            get
            {
                return this._adjustmentHandlingExtExp;
            }
            set
            {
                // The inequality test turns a repeat of the current value into a no-op: no
                // notices, no validation, and the entity is not marked as changed.
                if ((this._adjustmentHandlingExtExp != value))
                {
                    // The changing notice comes before the field is overwritten, so the
                    // framework's change tracking can still see the old value when it records the
                    // edit.
                    this.RaiseDataMemberChanging("AdjustmentHandlingExtExp");
                    // Validation runs against the incoming value while the field still holds the
                    // old one; the value is checked against this member's attributes before it is
                    // stored.
                    this.ValidateProperty("AdjustmentHandlingExtExp", value);
                    // The store sits between the two notices; moving it before the changing notice
                    // would hide the old value from change tracking.
                    this._adjustmentHandlingExtExp = value;
                    // The changed notice follows the store, so PropertyChanged handlers that read
                    // the property see the new value.
                    this.RaiseDataMemberChanged("AdjustmentHandlingExtExp");
                }
            }
        }
        /// <summary>
        /// Plain int member. A new Job reads 0 here, so assigning 0 to a fresh Job raises nothing
        /// because the values compare equal.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int AdjustmentHandlingExtExpCost
        {
            get
            {
                return this._adjustmentHandlingExtExpCost;
            }
            set
            {
                if ((this._adjustmentHandlingExtExpCost != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentHandlingExtExpCost");
                    this.ValidateProperty("AdjustmentHandlingExtExpCost", value);
                    this._adjustmentHandlingExtExpCost = value;
                    this.RaiseDataMemberChanged("AdjustmentHandlingExtExpCost");
                }
            }
        }
        /// <summary>
        /// No range attribute, so negative values and int.MaxValue both pass validation and are
        /// stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int AdjustmentHandlingExtraDiscount
        {
            get
            {
                return this._adjustmentHandlingExtraDiscount;
            }
            set
            {
                if ((this._adjustmentHandlingExtraDiscount != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentHandlingExtraDiscount");
                    this.ValidateProperty("AdjustmentHandlingExtraDiscount", value);
                    this._adjustmentHandlingExtraDiscount = value;
                    this.RaiseDataMemberChanged("AdjustmentHandlingExtraDiscount");
                }
            }
        }
        /// <summary>
        /// Same int pattern as the other adjustment members; each of the five keeps its own field
        /// and raises notices only under its own name.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int AdjustmentHandlingMat
        {
            get
            {
                return this._adjustmentHandlingMat;
            }
            set
            {
                if ((this._adjustmentHandlingMat != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentHandlingMat");
                    this.ValidateProperty("AdjustmentHandlingMat", value);
                    this._adjustmentHandlingMat = value;
                    this.RaiseDataMemberChanged("AdjustmentHandlingMat");
                }
            }
        }
        /// <summary>
        /// Changing this member raises notices for AdjustmentHandlingTime alone; the sibling
        /// adjustment values are not touched or recalculated here.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int AdjustmentHandlingTime
        {
            get
            {
                return this._adjustmentHandlingTime;
            }
            set
            {
                if ((this._adjustmentHandlingTime != value))
                {
                    this.RaiseDataMemberChanging("AdjustmentHandlingTime");
                    this.ValidateProperty("AdjustmentHandlingTime", value);
                    this._adjustmentHandlingTime = value;
                    this.RaiseDataMemberChanged("AdjustmentHandlingTime");
                }
            }
        }
        /// <summary>
        /// bool member, false on a new Job. Setting true raises both notices once; setting true
        /// again raises none.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool AdminOnly
        {
            get
            {
                return this._adminOnly;
            }
            set
            {
                if ((this._adminOnly != value))
                {
                    this.RaiseDataMemberChanging("AdminOnly");
                    this.ValidateProperty("AdminOnly", value);
                    this._adminOnly = value;
                    this.RaiseDataMemberChanged("AdminOnly");
                }
            }
        }
        /// <summary>
        /// DateTime equality compares ticks only, so assigning the same instant with a different
        /// DateTimeKind counts as unchanged and the stored Kind stays as it was.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime AfslutningsDato
        {
            get
            {
                return this._afslutningsDato;
            }
            set
            {
                if ((this._afslutningsDato != value))
                {
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    this.RaiseDataMemberChanged("AfslutningsDato");
                }
            }
        }
        /// <summary>
        /// Nullable int: the lifted comparison treats null and null as equal, so clearing an
        /// already-null value raises nothing, while null to 0 is a real change.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? BillingExternalExpenseType
        {
            get
            {
                return this._billingExternalExpenseType;
            }
            set
            {
                if ((this._billingExternalExpenseType != value))
                {
                    this.RaiseDataMemberChanging("BillingExternalExpenseType");
                    this.ValidateProperty("BillingExternalExpenseType", value);
                    this._billingExternalExpenseType = value;
                    this.RaiseDataMemberChanged("BillingExternalExpenseType");
                }
            }
        }
        /// <summary>
        /// decimal equality ignores scale: with 1.0 stored, assigning 1.00 compares equal, raises
        /// nothing, and the field keeps 1.0.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? BillingExternalExpenseUnitAmount
        {
            get
            {
                return this._billingExternalExpenseUnitAmount;
            }
            set
            {
                if ((this._billingExternalExpenseUnitAmount != value))
                {
                    this.RaiseDataMemberChanging("BillingExternalExpenseUnitAmount");
                    this.ValidateProperty("BillingExternalExpenseUnitAmount", value);
                    this._billingExternalExpenseUnitAmount = value;
                    this.RaiseDataMemberChanged("BillingExternalExpenseUnitAmount");
                }
            }
        }
        /// <summary>
        /// Nullable int; null is a distinct state from 0, and moving between the two raises the
        /// notices.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? BillingMileageType
        {
            get
            {
                return this._billingMileageType;
            }
            set
            {
                if ((this._billingMileageType != value))
                {
                    this.RaiseDataMemberChanging("BillingMileageType");
                    this.ValidateProperty("BillingMileageType", value);
                    this._billingMileageType = value;
                    this.RaiseDataMemberChanged("BillingMileageType");
                }
            }
        }
        /// <summary>
        /// Nullable decimal with no range attribute; negative amounts are stored as given, and 2.50
        /// replacing 2.5 is treated as no change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? BillingMileageUnitAmount
        {
            get
            {
                return this._billingMileageUnitAmount;
            }
            set
            {
                if ((this._billingMileageUnitAmount != value))
                {
                    this.RaiseDataMemberChanging("BillingMileageUnitAmount");
                    this.ValidateProperty("BillingMileageUnitAmount", value);
                    this._billingMileageUnitAmount = value;
                    this.RaiseDataMemberChanged("BillingMileageUnitAmount");
                }
            }
        }
        /// <summary>
        /// Nullable int compared with the lifted operator; only a different value or a switch
        /// between null and a value counts as a change.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? BillingTimeEntryTravelTimeType
        {
            get
            {
                return this._billingTimeEntryTravelTimeType;
            }
            set
            {
                if ((this._billingTimeEntryTravelTimeType != value))
                {
                    this.RaiseDataMemberChanging("BillingTimeEntryTravelTimeType");
                    this.ValidateProperty("BillingTimeEntryTravelTimeType", value);
                    this._billingTimeEntryTravelTimeType = value;
                    this.RaiseDataMemberChanged("BillingTimeEntryTravelTimeType");
                }
            }
        }
        /// <summary>
        /// Nullable decimal; like the other unit amounts it is validated only against its (absent)
        /// attributes, so any decimal or null is accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? BillingTimeEntryTravelTimeUnitAmount
        {
            get
            {
                return this._billingTimeEntryTravelTimeUnitAmount;
            }
            set
            {
                if ((this._billingTimeEntryTravelTimeUnitAmount != value))
                {
                    this.RaiseDataMemberChanging("BillingTimeEntryTravelTimeUnitAmount");
                    this.ValidateProperty("BillingTimeEntryTravelTimeUnitAmount", value);
                    this._billingTimeEntryTravelTimeUnitAmount = value;
                    this.RaiseDataMemberChanged("BillingTimeEntryTravelTimeUnitAmount");
                }
            }
        }
        /// <summary>
        /// Nullable decimal with no attributes; null and 0 are different states, so 0 replacing
        /// null raises both notices.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? BonusAdminFeeMinimumAmount
        {
            get
            {
                return this._bonusAdminFeeMinimumAmount;
            }
            set
            {
                if ((this._bonusAdminFeeMinimumAmount != value))
                {
                    this.RaiseDataMemberChanging("BonusAdminFeeMinimumAmount");
                    this.ValidateProperty("BonusAdminFeeMinimumAmount", value);
                    this._bonusAdminFeeMinimumAmount = value;
                    this.RaiseDataMemberChanged("BonusAdminFeeMinimumAmount");
                }
            }
        }
        /// <summary>
        /// Nullable DateTime: null to a value and a value to null are both changes; two values are
        /// compared by ticks, ignoring Kind.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? BonusCalcTS
        {
            get
            {
                return this._bonusCalcTS;
            }
            set
            {
                if ((this._bonusCalcTS != value))
                {
                    this.RaiseDataMemberChanging("BonusCalcTS");
                    this.ValidateProperty("BonusCalcTS", value);
                    this._bonusCalcTS = value;
                    this.RaiseDataMemberChanged("BonusCalcTS");
                }
            }
        }
        /// <summary>
        /// One of three parallel nullable ints (ExtExp, Mat, Time); each setter raises notices only
        /// under its own name.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? BonusExpenceDeductMethodExtExp
        {
            get
            {
                return this._bonusExpenceDeductMethodExtExp;
            }
            set
            {
                if ((this._bonusExpenceDeductMethodExtExp != value))
                {
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodExtExp");
                    this.ValidateProperty("BonusExpenceDeductMethodExtExp", value);
                    this._bonusExpenceDeductMethodExtExp = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodExtExp");
                }
            }
        }
        /// <summary>
        /// Nullable int; setting it does not touch the ExtExp or Time counterparts.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? BonusExpenceDeductMethodMat
        {
            get
            {
                return this._bonusExpenceDeductMethodMat;
            }
            set
            {
                if ((this._bonusExpenceDeductMethodMat != value))
                {
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodMat");
                    this.ValidateProperty("BonusExpenceDeductMethodMat", value);
                    this._bonusExpenceDeductMethodMat = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodMat");
                }
            }
        }
        /// <summary>
        /// Nullable int; the setter stores whatever int or null is given, with no range check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? BonusExpenceDeductMethodTime
        {
            get
            {
                return this._bonusExpenceDeductMethodTime;
            }
            set
            {
                if ((this._bonusExpenceDeductMethodTime != value))
                {
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodTime");
                    this.ValidateProperty("BonusExpenceDeductMethodTime", value);
                    this._bonusExpenceDeductMethodTime = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodTime");
                }
            }
        }
        /// <summary>
        /// Nullable int with no attributes; null means unset and is kept distinct from 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? BonusResourceShareType
        {
            get
            {
                return this._bonusResourceShareType;
            }
            set
            {
                if ((this._bonusResourceShareType != value))
                {
                    this.RaiseDataMemberChanging("BonusResourceShareType");
                    this.ValidateProperty("BonusResourceShareType", value);
                    this._bonusResourceShareType = value;
                    this.RaiseDataMemberChanged("BonusResourceShareType");
                }
            }
        }
        /// <summary>
        /// Nullable int; a repeated assignment of the same value, including null over null, is
        /// skipped by the inequality test.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? BonusType
        {
            get
            {
                return this._bonusType;
            }
            set
            {
                if ((this._bonusType != value))
                {
                    this.RaiseDataMemberChanging("BonusType");
                    this.ValidateProperty("BonusType", value);
                    this._bonusType = value;
                    this.RaiseDataMemberChanged("BonusType");
                }
            }
        }
        /// <summary>
        /// Nullable int key-like value; no association in this class reads it, so changing it does
        /// not affect any EntityRef here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? ChkListId
        {
            get
            {
                return this._chkListId;
            }
            set
            {
                if ((this._chkListId != value))
                {
                    this.RaiseDataMemberChanging("ChkListId");
                    this.ValidateProperty("ChkListId", value);
                    this._chkListId = value;
                    this.RaiseDataMemberChanged("ChkListId");
                }
            }
        }
        /// <summary>
        /// Nullable int; unlike ProductID below it is a separate field, and the two are not
        /// synchronised.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? ClientProductID
        {
            get
            {
                return this._clientProductID;
            }
            set
            {
                if ((this._clientProductID != value))
                {
                    this.RaiseDataMemberChanging("ClientProductID");
                    this.ValidateProperty("ClientProductID", value);
                    this._clientProductID = value;
                    this.RaiseDataMemberChanged("ClientProductID");
                }
            }
        }
        /// <summary>
        /// String comparison is ordinal and case-sensitive: changing "a" to "A" is a change, and
        /// null versus an empty string is also a change. No length attribute, so any length passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Code01
        {
            get
            {
                return this._code01;
            }
            set
            {
                if ((this._code01 != value))
                {
                    this.RaiseDataMemberChanging("Code01");
                    this.ValidateProperty("Code01", value);
                    this._code01 = value;
                    this.RaiseDataMemberChanged("Code01");
                }
            }
        }
        /// <summary>
        /// Same string pattern as Code01; each of the five code members has its own field and
        /// notice name.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Code02
        {
            get
            {
                return this._code02;
            }
            set
            {
                if ((this._code02 != value))
                {
                    this.RaiseDataMemberChanging("Code02");
                    this.ValidateProperty("Code02", value);
                    this._code02 = value;
                    this.RaiseDataMemberChanged("Code02");
                }
            }
        }
        /// <summary>
        /// String member without StringLength, so validation places no limit on length.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public string Code03
        {
            get
            {
                return this._code03;
            }
            set
            {
                if ((this._code03 != value))
                {
                    this.RaiseDataMemberChanging("Code03");
                    this.ValidateProperty("Code03", value);
                    this._code03 = value;
                    this.RaiseDataMemberChanged("Code03");
                }
            }
        }
        /// <summary>
        /// String member; null is a valid value and is distinct from an empty string in the change
        /// test.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public string Code04
        {
            get
            {
                return this._code04;
            }
            set
            {
                if ((this._code04 != value))
                {
                    this.RaiseDataMemberChanging("Code04");
                    this.ValidateProperty("Code04", value);
                    this._code04 = value;
                    this.RaiseDataMemberChanged("Code04");
                }
            }
        }
        /// <summary>
        /// Last of the five code strings; like the others it carries no Required attribute, so null
        /// passes validation.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public string Code05
        {
            get
            {
                return this._code05;
            }
            set
            {
                if ((this._code05 != value))
                {
                    this.RaiseDataMemberChanging("Code05");
                    this.ValidateProperty("Code05", value);
                    this._code05 = value;
                    this.RaiseDataMemberChanged("Code05");
                }
            }
        }
        /// <summary>
        /// The association pairs this job's SelID with Comp.CompID. There is no IsForeignKey flag,
        /// unlike RessContact, so this side is not marked as holding the key.
        /// </summary>
        [Association("Job_Comp", "SelID", "CompID")]
        public Comp Comp
        {
            get
            {
                // The EntityRef is created on first access and bound to FilterComp, which selects
                // the loaded Comp whose CompID equals SelID.
                if ((this._comp == null))
                {
                    this._comp = new EntityRef<Comp>(this, "Comp", this.FilterComp);
                }
                return this._comp.Entity;
            }
            set
            {
                // Reading through the getter, not the field, creates _comp when needed, so the
                // writes to _comp.Entity below have a target even if the getter was never called
                // before.
                Comp previousValue = this.Comp;
                if ((previousValue != value))
                {
                    this.ValidateProperty("Comp", value);
                    // The old Comp is detached first: the reference is cleared and its Job
                    // back-link set to null before the new one is attached.
                    if ((previousValue != null))
                    {
                        this._comp.Entity = null;
                        previousValue.Job = null;
                    }
                    // SelID is not written here, so FilterComp still compares against whatever
                    // SelID holds.
                    this._comp.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-link on the new Comp so both sides point at each other.
                        value.Job = this;
                    }
                    // Only RaisePropertyChanged is raised, not the data member notices the scalar
                    // setters use, since the association itself is not a DataMember.
                    this.RaisePropertyChanged("Comp");
                }
            }
        }
        /// <summary>
        /// Nullable int with no association attached in this class; it is stored and tracked like
        /// the other plain ids.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? CompDepId
        {
            get
            {
                return this._compDepId;
            }
            set
            {
                if ((this._compDepId != value))
                {
                    this.RaiseDataMemberChanging("CompDepId");
                    this.ValidateProperty("CompDepId", value);
                    this._compDepId = value;
                    this.RaiseDataMemberChanged("CompDepId");
                }
            }
        }
        /// <summary>
        /// float uses IEEE equality: 0 and -0 compare equal, so -0 over 0 keeps 0, and NaN never
        /// equals itself, so assigning NaN over NaN raises the notices again.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public float CompletePhase
        {
            get
            {
                return this._completePhase;
            }
            set
            {
                if ((this._completePhase != value))
                {
                    this.RaiseDataMemberChanging("CompletePhase");
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                }
            }
        }
        /// <summary>
        /// Nullable int; null and each int are distinct states in the change test.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? ConsultingCenterId
        {
            get
            {
                return this._consultingCenterId;
            }
            set
            {
                if ((this._consultingCenterId != value))
                {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }
        /// <summary>
        /// Nullable int with no attributes; any value or null is accepted.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if ((this._countryId != value))
                {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        /// <summary>
        /// Non-nullable DateTime, DateTime.MinValue on a new Job; compared by ticks, so a Kind-only
        /// difference is ignored.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public DateTime CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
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
        /// The association pairs CreateEmpId with Emp.EmpId; the same key also drives CreateRess.
        /// </summary>
        [Association("Job_Emp", "CreateEmpId", "EmpId")]
        public Emp CreateEmp
        {
            get
            {
                // Created on first read and bound to FilterCreateEmp; with CreateEmpId 7, the Emp
                // whose EmpId is 7 is returned.
                if ((this._createEmp == null))
                {
                    this._createEmp = new EntityRef<Emp>(this, "CreateEmp", this.FilterCreateEmp);
                }
                return this._createEmp.Entity;
            }
            set
            {
                // Reading the property creates _createEmp if needed before the setter writes to
                // it.
                Emp previousValue = CreateEmp;
                if ((previousValue != value))
                {
                    this.ValidateProperty("CreateEmp", value);
                    // The previous Emp loses its Job back-link before the new one is attached.
                    if ((previousValue != null))
                    {
                        this._createEmp.Entity = null;
                        previousValue.Job = null;
                    }
                    // CreateEmpId is not changed here, so the filter keeps matching against the
                    // existing key.
                    this._createEmp.Entity = value;
                    if ((value != null))
                    {
                        // The new Emp gets this Job as its back-link.
                        value.Job = this;
                    }
                    // Raises only PropertyChanged; no data member change notice for the
                    // association.
                    this.RaisePropertyChanged("CreateEmp");
                }
            }
        }
        /// <summary>
        /// Nullable int key read by two filters: FilterCreateEmp against Emp.EmpId and
        /// FilterCreateRess against Ress1.RessID. Null matches only an entity whose id is also
        /// null.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? CreateEmpId
        {
            get
            {
                return this._createEmpId;
            }
            set
            {
                if ((this._createEmpId != value))
                {
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this.ValidateProperty("CreateEmpId", value);
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                }
            }
        }
        /// <summary>
        /// Shares CreateEmpId with CreateEmp: CreateEmpId 7 selects both the Emp with EmpId 7 and
        /// the Ress1 with RessID 7.
        /// </summary>
        [Association("Job_Ress1", "CreateEmpId", "RessID")]
        public Ress1 CreateRess
        {
            get
            {
                // Created on first read and bound to FilterCreateRess.
                if ((this._createRess == null))
                {
                    this._createRess = new EntityRef<Ress1>(this, "CreateRess", this.FilterCreateRess);
                }
                return this._createRess.Entity;
            }
            set
            {
                // Reading the property first ensures _createRess exists before the writes below.
                Ress1 previousValue = CreateRess;
                if ((previousValue != value))
                {
                    this.ValidateProperty("CreateRess", value);
                    if ((previousValue != null))
                    {
                        // The old Ress1 is detached and its Job back-link cleared before the new
                        // one is set.
                        this._createRess.Entity = null;
                        previousValue.Job = null;
                    }
                    // CreateEmpId is left as it is, so both CreateEmp and CreateRess keep
                    // filtering on the same key.
                    this._createRess.Entity = value;
                    if ((value != null))
                    {
                        // Links the new Ress1 back to this Job.
                        value.Job = this;
                    }
                    // Only PropertyChanged is raised for the association.
                    this.RaisePropertyChanged("CreateRess");
                }
            }
        }
        /// <summary>
        /// StringLength(100): 100 characters pass validation and 101 fail; null passes, because
        /// StringLength treats null as valid.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string CustAccountNo
        {
            get
            {
                return this._custAccountNo;
            }
            set
            {
                if ((this._custAccountNo != value))
                {
                    this.RaiseDataMemberChanging("CustAccountNo");
                    this.ValidateProperty("CustAccountNo", value);
                    this._custAccountNo = value;
                    this.RaiseDataMemberChanged("CustAccountNo");
                }
            }
        }
        /// <summary>
        /// Nullable int with no attributes and no association here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? CustGrpId
        {
            get
            {
                return this._custGrpId;
            }
            set
            {
                if ((this._custGrpId != value))
                {
                    this.RaiseDataMemberChanging("CustGrpId");
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaiseDataMemberChanged("CustGrpId");
                }
            }
        }
        /// <summary>
        /// StringLength(50): a 50-character order number passes, 51 fails; null and empty strings
        /// pass this attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string CustOrderNo
        {
            get
            {
                return this._custOrderNo;
            }
            set
            {
                if ((this._custOrderNo != value))
                {
                    this.RaiseDataMemberChanging("CustOrderNo");
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored and tracked like the other plain ids.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? CustSegmentId
        {
            get
            {
                return this._custSegmentId;
            }
            set
            {
                if ((this._custSegmentId != value))
                {
                    this.RaiseDataMemberChanging("CustSegmentId");
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaiseDataMemberChanged("CustSegmentId");
                }
            }
        }
        /// <summary>
        /// Nullable int; no association in this class filters on it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? DebId
        {
            get
            {
                return this._debId;
            }
            set
            {
                if ((this._debId != value))
                {
                    this.RaiseDataMemberChanging("DebId");
                    this.ValidateProperty("DebId", value);
                    this._debId = value;
                    this.RaiseDataMemberChanged("DebId");
                }
            }
        }
        /// <summary>
        /// bool member, false on a new Job; only a real flip raises the notices.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public bool DebitFlg
        {
            get
            {
                return this._debitFlg;
            }
            set
            {
                if ((this._debitFlg != value))
                {
                    this.RaiseDataMemberChanging("DebitFlg");
                    this.ValidateProperty("DebitFlg", value);
                    this._debitFlg = value;
                    this.RaiseDataMemberChanged("DebitFlg");
                }
            }
        }
        /// <summary>
        /// Nullable int; the name is used exactly as spelt in both the notice and validation calls,
        /// so bindings must use the same spelling.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? DeliveryDeptorId
        {
            get
            {
                return this._deliveryDeptorId;
            }
            set
            {
                if ((this._deliveryDeptorId != value))
                {
                    this.RaiseDataMemberChanging("DeliveryDeptorId");
                    this.ValidateProperty("DeliveryDeptorId", value);
                    this._deliveryDeptorId = value;
                    this.RaiseDataMemberChanged("DeliveryDeptorId");
                }
            }
        }
        /// <summary>
        /// Dim1 to Dim10 are ten independent nullable ints with identical setter logic; nothing
        /// here ties one to another.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? Dim1
        {
            get
            {
                return this._dim1;
            }
            set
            {
                if ((this._dim1 != value))
                {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }
        /// <summary>
        /// Declared in name order, so Dim10 sits between Dim1 and Dim2; the order has no effect on
        /// behaviour.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? Dim10
        {
            get
            {
                return this._dim10;
            }
            set
            {
                if ((this._dim10 != value))
                {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }
        /// <summary>
        /// Independent of the other dimensions; only its own notices are raised.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim2
        {
            get
            {
                return this._dim2;
            }
            set
            {
                if ((this._dim2 != value))
                {
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                }
            }
        }
        /// <summary>
        /// Nullable int; null over null is skipped.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? Dim3
        {
            get
            {
                return this._dim3;
            }
            set
            {
                if ((this._dim3 != value))
                {
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    this._dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                }
            }
        }
        /// <summary>
        /// Nullable int with no range check.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? Dim4
        {
            get
            {
                return this._dim4;
            }
            set
            {
                if ((this._dim4 != value))
                {
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    this._dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                }
            }
        }
        /// <summary>
        /// Nullable int; 0 replacing null is a change.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? Dim5
        {
            get
            {
                return this._dim5;
            }
            set
            {
                if ((this._dim5 != value))
                {
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                }
            }
        }
        /// <summary>
        /// Nullable int; same pattern as the other dimensions.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? Dim6
        {
            get
            {
                return this._dim6;
            }
            set
            {
                if ((this._dim6 != value))
                {
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    this._dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                }
            }
        }
        /// <summary>
        /// Nullable int; no validation attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim7
        {
            get
            {
                return this._dim7;
            }
            set
            {
                if ((this._dim7 != value))
                {
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    this._dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                }
            }
        }
        /// <summary>
        /// Nullable int; independent of Dim1 to Dim7.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? Dim8
        {
            get
            {
                return this._dim8;
            }
            set
            {
                if ((this._dim8 != value))
                {
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    this._dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                }
            }
        }
        /// <summary>
        /// Nullable int; last of the dimension members by declaration order.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? Dim9
        {
            get
            {
                return this._dim9;
            }
            set
            {
                if ((this._dim9 != value))
                {
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    this._dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                }
            }
        }
        /// <summary>
        /// Nullable int with no association here.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? DivisionId
        {
            get
            {
                return this._divisionId;
            }
            set
            {
                if ((this._divisionId != value))
                {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }
        /// <summary>
        /// bool member; the name is used as it stands for notices and validation.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public bool DoMakeTalratorAdjustment
        {
            get
            {
                return this._doMakeTalratorAdjustment;
            }
            set
            {
                if ((this._doMakeTalratorAdjustment != value))
                {
                    this.RaiseDataMemberChanging("DoMakeTalratorAdjustment");
                    this.ValidateProperty("DoMakeTalratorAdjustment", value);
                    this._doMakeTalratorAdjustment = value;
                    this.RaiseDataMemberChanged("DoMakeTalratorAdjustment");
                }
            }
        }
        /// <summary>
        /// Nullable int; null and each value are separate states.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? EmployeeAccessType
        {
            get
            {
                return this._employeeAccessType;
            }
            set
            {
                if ((this._employeeAccessType != value))
                {
                    this.RaiseDataMemberChanging("EmployeeAccessType");
                    this.ValidateProperty("EmployeeAccessType", value);
                    this._employeeAccessType = value;
                    this.RaiseDataMemberChanged("EmployeeAccessType");
                }
            }
        }
        /// <summary>
        /// Non-nullable int, 0 on a new Job; no range attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ExpAccMtd
        {
            get
            {
                return this._expAccMtd;
            }
            set
            {
                if ((this._expAccMtd != value))
                {
                    this.RaiseDataMemberChanging("ExpAccMtd");
                    this.ValidateProperty("ExpAccMtd", value);
                    this._expAccMtd = value;
                    this.RaiseDataMemberChanged("ExpAccMtd");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? ExpDefaultAccId
        {
            get
            {
                return this._expDefaultAccId;
            }
            set
            {
                if ((this._expDefaultAccId != value))
                {
                    this.RaiseDataMemberChanging("ExpDefaultAccId");
                    this.ValidateProperty("ExpDefaultAccId", value);
                    this._expDefaultAccId = value;
                    this.RaiseDataMemberChanged("ExpDefaultAccId");
                }
            }
        }
        /// <summary>
        /// bool member; like the other allowed flags it only stores the value and performs no
        /// cross-check.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool ExpenseEntryAllowed
        {
            get
            {
                return this._expenseEntryAllowed;
            }
            set
            {
                if ((this._expenseEntryAllowed != value))
                {
                    this.RaiseDataMemberChanging("ExpenseEntryAllowed");
                    this.ValidateProperty("ExpenseEntryAllowed", value);
                    this._expenseEntryAllowed = value;
                    this.RaiseDataMemberChanged("ExpenseEntryAllowed");
                }
            }
        }
        /// <summary>
        /// StringLength(200): up to 200 characters pass validation, 201 fail; null passes.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        [RoundtripOriginal()]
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
        /// <summary>
        /// Nullable int; unrelated to ExternalCd in this class, and changing one does not touch the
        /// other.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? ExternalNum
        {
            get
            {
                return this._externalNum;
            }
            set
            {
                if ((this._externalNum != value))
                {
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? ExternalUserAccessType
        {
            get
            {
                return this._externalUserAccessType;
            }
            set
            {
                if ((this._externalUserAccessType != value))
                {
                    this.RaiseDataMemberChanging("ExternalUserAccessType");
                    this.ValidateProperty("ExternalUserAccessType", value);
                    this._externalUserAccessType = value;
                    this.RaiseDataMemberChanged("ExternalUserAccessType");
                }
            }
        }
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? FinKey
        {
            get
            {
                return this._finKey;
            }
            set
            {
                if ((this._finKey != value))
                {
                    this.RaiseDataMemberChanging("FinKey");
                    this.ValidateProperty("FinKey", value);
                    this._finKey = value;
                    this.RaiseDataMemberChanged("FinKey");
                }
            }
        }
        /// <summary>
        /// Composite association: SelID pairs with FinPostSpec.CompId and PostSpecId with
        /// FinPostSpec.PostSpecId, so both parts must match.
        /// </summary>
        [Association("Job_FinPostSpec", "SelID,PostSpecId", "CompId,PostSpecId")]
        public FinPostSpec FinPostSpec
        {
            get
            {
                // Created on first read and bound to FilterFinPostSpec.
                if ((this._finPostSpec == null))
                {
                    this._finPostSpec = new EntityRef<FinPostSpec>(this, "FinPostSpec", this.FilterFinPostSpec);
                }
                return this._finPostSpec.Entity;
            }
            set
            {
                // Reading the property first ensures _finPostSpec exists before it is written.
                FinPostSpec previousValue = FinPostSpec;
                if ((previousValue != value))
                {
                    this.ValidateProperty("FinPostSpec", value);
                    // The previous FinPostSpec is detached and its Job back-link cleared.
                    if ((previousValue != null))
                    {
                        this._finPostSpec.Entity = null;
                        previousValue.Job = null;
                    }
                    // Neither SelID nor PostSpecId is written here; the filter keeps comparing
                    // against their current values.
                    this._finPostSpec.Entity = value;
                    if ((value != null))
                    {
                        // Links the new FinPostSpec back to this Job.
                        value.Job = this;
                    }
                    // Only PropertyChanged is raised for the association.
                    this.RaisePropertyChanged("FinPostSpec");
                }
            }
        }
        /// <summary>
        /// bool member, false on a new Job.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool FlexTimeRegDisabled
        {
            get
            {
                return this._flexTimeRegDisabled;
            }
            set
            {
                if ((this._flexTimeRegDisabled != value))
                {
                    this.RaiseDataMemberChanging("FlexTimeRegDisabled");
                    this.ValidateProperty("FlexTimeRegDisabled", value);
                    this._flexTimeRegDisabled = value;
                    this.RaiseDataMemberChanged("FlexTimeRegDisabled");
                }
            }
        }
        /// <summary>
        /// StringLength(50): 50 characters pass, 51 fail; null passes.
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        [RoundtripOriginal()]
        public string ImportCd
        {
            get
            {
                return this._importCd;
            }
            set
            {
                if ((this._importCd != value))
                {
                    this.RaiseDataMemberChanging("ImportCd");
                    this.ValidateProperty("ImportCd", value);
                    this._importCd = value;
                    this.RaiseDataMemberChanged("ImportCd");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? JobAccessType
        {
            get
            {
                return this._jobAccessType;
            }
            set
            {
                if ((this._jobAccessType != value))
                {
                    this.RaiseDataMemberChanging("JobAccessType");
                    this.ValidateProperty("JobAccessType", value);
                    this._jobAccessType = value;
                    this.RaiseDataMemberChanged("JobAccessType");
                }
            }
        }
        /// <summary>
        /// Non-nullable int, 0 on a new Job; no association here uses it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobAnsvarID
        {
            get
            {
                return this._jobAnsvarID;
            }
            set
            {
                if ((this._jobAnsvarID != value))
                {
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    this._jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                }
            }
        }
        /// <summary>
        /// String with no length or Required attribute, so null, empty and very long values all
        /// pass validation.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public string JobBeskrivelse
        {
            get
            {
                return this._jobBeskrivelse;
            }
            set
            {
                if ((this._jobBeskrivelse != value))
                {
                    this.RaiseDataMemberChanging("JobBeskrivelse");
                    this.ValidateProperty("JobBeskrivelse", value);
                    this._jobBeskrivelse = value;
                    this.RaiseDataMemberChanged("JobBeskrivelse");
                }
            }
        }
        /// <summary>
        /// StringLength(200); the name is used as it stands in every call.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string JobFolderDalratra
        {
            get
            {
                return this._jobFolderDalratra;
            }
            set
            {
                if ((this._jobFolderDalratra != value))
                {
                    this.RaiseDataMemberChanging("JobFolderDalratra");
                    this.ValidateProperty("JobFolderDalratra", value);
                    this._jobFolderDalratra = value;
                    this.RaiseDataMemberChanged("JobFolderDalratra");
                }
            }
        }
        /// <summary>
        /// Key makes this the entity key and Editable(false, AllowInitialValue=true) marks it as
        /// settable only as an initial value, not as an ordinary edit.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Unlike the other scalar setters, there is no changing notice: only validation,
                // the store and RaisePropertyChanged.
                if ((this._jobID != value))
                {
                    // Validation sees the Editable attribute together with the new value before
                    // the key field changes.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    // RaisePropertyChanged, not RaiseDataMemberChanged, is used for the key.
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings; StringLength(255) rejects 256
        /// characters or more, so "Job" passes and "" fails.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(255)]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        /// <summary>
        /// String with no attributes; any length or null passes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string JobRefKey
        {
            get
            {
                return this._jobRefKey;
            }
            set
            {
                if ((this._jobRefKey != value))
                {
                    this.RaiseDataMemberChanging("JobRefKey");
                    this.ValidateProperty("JobRefKey", value);
                    this._jobRefKey = value;
                    this.RaiseDataMemberChanged("JobRefKey");
                }
            }
        }
        /// <summary>
        /// Non-nullable int, 0 on a new Job.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobRessAnsvarID
        {
            get
            {
                return this._jobRessAnsvarID;
            }
            set
            {
                if ((this._jobRessAnsvarID != value))
                {
                    this.RaiseDataMemberChanging("JobRessAnsvarID");
                    this.ValidateProperty("JobRessAnsvarID", value);
                    this._jobRessAnsvarID = value;
                    this.RaiseDataMemberChanged("JobRessAnsvarID");
                }
            }
        }
        /// <summary>
        /// Non-nullable DateTime, DateTime.MinValue on a new Job; ticks-only comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime JobStart
        {
            get
            {
                return this._jobStart;
            }
            set
            {
                if ((this._jobStart != value))
                {
                    this.RaiseDataMemberChanging("JobStart");
                    this.ValidateProperty("JobStart", value);
                    this._jobStart = value;
                    this.RaiseDataMemberChanged("JobStart");
                }
            }
        }
        /// <summary>
        /// Non-nullable int; 0 on a new Job, and only a different int raises notices.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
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
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        /// <summary>
        /// bool member; independent of JobTaskUseAllDays.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool JobTaskActive
        {
            get
            {
                return this._jobTaskActive;
            }
            set
            {
                if ((this._jobTaskActive != value))
                {
                    this.RaiseDataMemberChanging("JobTaskActive");
                    this.ValidateProperty("JobTaskActive", value);
                    this._jobTaskActive = value;
                    this.RaiseDataMemberChanged("JobTaskActive");
                }
            }
        }
        /// <summary>
        /// bool member; setting it does not change JobTaskActive.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public bool JobTaskUseAllDays
        {
            get
            {
                return this._jobTaskUseAllDays;
            }
            set
            {
                if ((this._jobTaskUseAllDays != value))
                {
                    this.RaiseDataMemberChanging("JobTaskUseAllDays");
                    this.ValidateProperty("JobTaskUseAllDays", value);
                    this._jobTaskUseAllDays = value;
                    this.RaiseDataMemberChanged("JobTaskUseAllDays");
                }
            }
        }
        /// <summary>
        /// Non-nullable int with no range attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int JobTypeID
        {
            get
            {
                return this._jobTypeID;
            }
            set
            {
                if ((this._jobTypeID != value))
                {
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                }
            }
        }
        /// <summary>
        /// Non-nullable int; stored as given.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int JournNo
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
        /// <summary>
        /// Nullable key read by FilterRessContact and written by the RessContact setter; setting it
        /// directly does not update the RessContact collections.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? KonID
        {
            get
            {
                return this._konID;
            }
            set
            {
                if ((this._konID != value))
                {
                    this.RaiseDataMemberChanging("KonID");
                    this.ValidateProperty("KonID", value);
                    this._konID = value;
                    this.RaiseDataMemberChanged("KonID");
                }
            }
        }
        /// <summary>
        /// Nullable DateTime; null and a value are separate states, values compared by ticks.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? LastReview
        {
            get
            {
                return this._lastReview;
            }
            set
            {
                if ((this._lastReview != value))
                {
                    this.RaiseDataMemberChanging("LastReview");
                    this.ValidateProperty("LastReview", value);
                    this._lastReview = value;
                    this.RaiseDataMemberChanged("LastReview");
                }
            }
        }
        /// <summary>
        /// Nullable DateTime; the name is used as it stands.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public DateTime? LeveringsDato
        {
            get
            {
                return this._leveringsDato;
            }
            set
            {
                if ((this._leveringsDato != value))
                {
                    this.RaiseDataMemberChanging("LeveringsDato");
                    this.ValidateProperty("LeveringsDato", value);
                    this._leveringsDato = value;
                    this.RaiseDataMemberChanged("LeveringsDato");
                }
            }
        }
        /// <summary>
        /// bool member, false on a new Job.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool MaterialRegAllowed
        {
            get
            {
                return this._materialRegAllowed;
            }
            set
            {
                if ((this._materialRegAllowed != value))
                {
                    this.RaiseDataMemberChanging("MaterialRegAllowed");
                    this.ValidateProperty("MaterialRegAllowed", value);
                    this._materialRegAllowed = value;
                    this.RaiseDataMemberChanged("MaterialRegAllowed");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? MatGrpID
        {
            get
            {
                return this._matGrpID;
            }
            set
            {
                if ((this._matGrpID != value))
                {
                    this.RaiseDataMemberChanging("MatGrpID");
                    this.ValidateProperty("MatGrpID", value);
                    this._matGrpID = value;
                    this.RaiseDataMemberChanged("MatGrpID");
                }
            }
        }
        /// <summary>
        /// bool member; no link to MileageGrpId is enforced here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool MileageEntryAllowed
        {
            get
            {
                return this._mileageEntryAllowed;
            }
            set
            {
                if ((this._mileageEntryAllowed != value))
                {
                    this.RaiseDataMemberChanging("MileageEntryAllowed");
                    this.ValidateProperty("MileageEntryAllowed", value);
                    this._mileageEntryAllowed = value;
                    this.RaiseDataMemberChanged("MileageEntryAllowed");
                }
            }
        }
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? MileageGrpId
        {
            get
            {
                return this._mileageGrpId;
            }
            set
            {
                if ((this._mileageGrpId != value))
                {
                    this.RaiseDataMemberChanging("MileageGrpId");
                    this.ValidateProperty("MileageGrpId", value);
                    this._mileageGrpId = value;
                    this.RaiseDataMemberChanged("MileageGrpId");
                }
            }
        }
        /// <summary>
        /// Nullable decimal; 12.0 replacing 12 is not a change because decimal equality ignores
        /// scale.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public decimal? MileageSaleOverride
        {
            get
            {
                return this._mileageSaleOverride;
            }
            set
            {
                if ((this._mileageSaleOverride != value))
                {
                    this.RaiseDataMemberChanging("MileageSaleOverride");
                    this.ValidateProperty("MileageSaleOverride", value);
                    this._mileageSaleOverride = value;
                    this.RaiseDataMemberChanged("MileageSaleOverride");
                }
            }
        }
        /// <summary>
        /// Nullable DateTime; only a different instant or a null switch raises notices.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? NextStepDato
        {
            get
            {
                return this._nextStepDato;
            }
            set
            {
                if ((this._nextStepDato != value))
                {
                    this.RaiseDataMemberChanging("NextStepDato");
                    this.ValidateProperty("NextStepDato", value);
                    this._nextStepDato = value;
                    this.RaiseDataMemberChanged("NextStepDato");
                }
            }
        }
        /// <summary>
        /// String with no length attribute; ordinal, case-sensitive change test.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public string NextStepnote
        {
            get
            {
                return this._nextStepnote;
            }
            set
            {
                if ((this._nextStepnote != value))
                {
                    this.RaiseDataMemberChanging("NextStepnote");
                    this.ValidateProperty("NextStepnote", value);
                    this._nextStepnote = value;
                    this.RaiseDataMemberChanged("NextStepnote");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? PipelineId
        {
            get
            {
                return this._pipelineId;
            }
            set
            {
                if ((this._pipelineId != value))
                {
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                }
            }
        }
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? PlatformId
        {
            get
            {
                return this._platformId;
            }
            set
            {
                if ((this._platformId != value))
                {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }
        /// <summary>
        /// Nullable DateTime; ticks-only comparison of non-null values.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public DateTime? PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        /// <summary>
        /// One of three parallel nullable ints (Ext, Mat, Time); each is independent.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? PostMethodExt
        {
            get
            {
                return this._postMethodExt;
            }
            set
            {
                if ((this._postMethodExt != value))
                {
                    this.RaiseDataMemberChanging("PostMethodExt");
                    this.ValidateProperty("PostMethodExt", value);
                    this._postMethodExt = value;
                    this.RaiseDataMemberChanged("PostMethodExt");
                }
            }
        }
        /// <summary>
        /// Nullable int; does not affect PostMethodExt or PostMethodTime.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? PostMethodMat
        {
            get
            {
                return this._postMethodMat;
            }
            set
            {
                if ((this._postMethodMat != value))
                {
                    this.RaiseDataMemberChanging("PostMethodMat");
                    this.ValidateProperty("PostMethodMat", value);
                    this._postMethodMat = value;
                    this.RaiseDataMemberChanged("PostMethodMat");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? PostMethodTime
        {
            get
            {
                return this._postMethodTime;
            }
            set
            {
                if ((this._postMethodTime != value))
                {
                    this.RaiseDataMemberChanging("PostMethodTime");
                    this.ValidateProperty("PostMethodTime", value);
                    this._postMethodTime = value;
                    this.RaiseDataMemberChanged("PostMethodTime");
                }
            }
        }
        /// <summary>
        /// Second half of the FinPostSpec key; FilterFinPostSpec compares it with Nullable.Equals,
        /// so null here matches a FinPostSpec whose PostSpecId is also null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? PostSpecId
        {
            get
            {
                return this._postSpecId;
            }
            set
            {
                if ((this._postSpecId != value))
                {
                    this.RaiseDataMemberChanging("PostSpecId");
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaiseDataMemberChanged("PostSpecId");
                }
            }
        }
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? PracticeAreaId
        {
            get
            {
                return this._practiceAreaId;
            }
            set
            {
                if ((this._practiceAreaId != value))
                {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }
        /// <summary>
        /// Non-nullable key read by FilterPricelist against Pricelist.PriceListId; 0 on a new Job.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int PricelistID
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
        /// <summary>
        /// Nullable DateTime; stored as given.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public DateTime? PriceLookupDate
        {
            get
            {
                return this._priceLookupDate;
            }
            set
            {
                if ((this._priceLookupDate != value))
                {
                    this.RaiseDataMemberChanging("PriceLookupDate");
                    this.ValidateProperty("PriceLookupDate", value);
                    this._priceLookupDate = value;
                    this.RaiseDataMemberChanged("PriceLookupDate");
                }
            }
        }
        /// <summary>
        /// Nullable int; separate from ClientProductID.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? ProductID
        {
            get
            {
                return this._productID;
            }
            set
            {
                if ((this._productID != value))
                {
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }
        /// <summary>
        /// Nullable int; no association in this class reads it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? ProductionManagerEmpId
        {
            get
            {
                return this._productionManagerEmpId;
            }
            set
            {
                if ((this._productionManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? ProfitCenterId
        {
            get
            {
                return this._profitCenterId;
            }
            set
            {
                if ((this._profitCenterId != value))
                {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }
        /// <summary>
        /// Non-nullable int, 0 on a new Job.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                if ((this._projektID != value))
                {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? ProstatusID
        {
            get
            {
                return this._prostatusID;
            }
            set
            {
                if ((this._prostatusID != value))
                {
                    this.RaiseDataMemberChanging("ProstatusID");
                    this.ValidateProperty("ProstatusID", value);
                    this._prostatusID = value;
                    this.RaiseDataMemberChanged("ProstatusID");
                }
            }
        }
        /// <summary>
        /// bool member; the property is named Public while the field is _public.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public bool Public
        {
            get
            {
                return this._public;
            }
            set
            {
                if ((this._public != value))
                {
                    this.RaiseDataMemberChanging("Public");
                    this.ValidateProperty("Public", value);
                    this._public = value;
                    this.RaiseDataMemberChanged("Public");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? QualityLevelId
        {
            get
            {
                return this._qualityLevelId;
            }
            set
            {
                if ((this._qualityLevelId != value))
                {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? RegionId
        {
            get
            {
                return this._regionId;
            }
            set
            {
                if ((this._regionId != value))
                {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }
        /// <summary>
        /// IsForeignKey=true marks this Job as the side holding the key: KonID refers to
        /// RessContact.RessID, and the contact keeps a Jobs collection of its jobs.
        /// </summary>
        [Association("RessContact_Job", "KonID", "RessID", IsForeignKey=true)]
        public RessContact RessContact
        {
            get
            {
                // Created on first read and bound to FilterRessContact.
                if ((this._ressContact == null))
                {
                    this._ressContact = new EntityRef<RessContact>(this, "RessContact", this.FilterRessContact);
                }
                return this._ressContact.Entity;
            }
            set
            {
                // Reading the property first ensures _ressContact exists before the writes below.
                RessContact previousValue = this.RessContact;
                if ((previousValue != value))
                {
                    this.ValidateProperty("RessContact", value);
                    if ((previousValue != null))
                    {
                        // The old reference is cleared before the job is taken out of the previous
                        // contact's collection.
                        this._ressContact.Entity = null;
                        // Keeps the previous contact's Jobs collection consistent, so it no longer
                        // lists this Job.
                        previousValue.Jobs.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is written before the reference, so FilterRessContact agrees
                        // with the new entity; a contact with RessID 42 sets KonID to 42 and
                        // raises KonID's own notices.
                        this.KonID = value.RessID;
                    }
                    else
                    {
                        // Clearing the association clears the key too, so KonID becomes null.
                        this.KonID = null;
                    }
                    // Assigned after KonID so the reference and the key point at the same contact.
                    this._ressContact.Entity = value;
                    if ((value != null))
                    {
                        // Adds this Job to the new contact's Jobs collection, completing the
                        // two-way link.
                        value.Jobs.Add(this);
                    }
                    // Raises PropertyChanged for the association; the KonID change has already
                    // raised its own notices.
                    this.RaisePropertyChanged("RessContact");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? RessDepID
        {
            get
            {
                return this._ressDepID;
            }
            set
            {
                if ((this._ressDepID != value))
                {
                    this.RaiseDataMemberChanging("RessDepID");
                    this.ValidateProperty("RessDepID", value);
                    this._ressDepID = value;
                    this.RaiseDataMemberChanged("RessDepID");
                }
            }
        }
        /// <summary>
        /// bool member, false on a new Job.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public bool RetainerJob
        {
            get
            {
                return this._retainerJob;
            }
            set
            {
                if ((this._retainerJob != value))
                {
                    this.RaiseDataMemberChanging("RetainerJob");
                    this.ValidateProperty("RetainerJob", value);
                    this._retainerJob = value;
                    this.RaiseDataMemberChanged("RetainerJob");
                }
            }
        }
        /// <summary>
        /// Nullable int; no association here reads it.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? SalesManagerEmpId
        {
            get
            {
                return this._salesManagerEmpId;
            }
            set
            {
                if ((this._salesManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }
        /// <summary>
        /// Non-nullable key read by FilterComp against Comp.CompID and by FilterFinPostSpec against
        /// FinPostSpec.CompId, so changing it changes what both associations resolve to.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                if ((this._selID != value))
                {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        /// <summary>
        /// String with no attributes; null and empty are different in the change test.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string Statusnote
        {
            get
            {
                return this._statusnote;
            }
            set
            {
                if ((this._statusnote != value))
                {
                    this.RaiseDataMemberChanging("Statusnote");
                    this.ValidateProperty("Statusnote", value);
                    this._statusnote = value;
                    this.RaiseDataMemberChanged("Statusnote");
                }
            }
        }
        /// <summary>
        /// bool member; no link to SubsistenceAllowanceGrpId is enforced.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public bool SubsistenceAllowanceAllowed
        {
            get
            {
                return this._subsistenceAllowanceAllowed;
            }
            set
            {
                if ((this._subsistenceAllowanceAllowed != value))
                {
                    this.RaiseDataMemberChanging("SubsistenceAllowanceAllowed");
                    this.ValidateProperty("SubsistenceAllowanceAllowed", value);
                    this._subsistenceAllowanceAllowed = value;
                    this.RaiseDataMemberChanged("SubsistenceAllowanceAllowed");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? SubsistenceAllowanceGrpId
        {
            get
            {
                return this._subsistenceAllowanceGrpId;
            }
            set
            {
                if ((this._subsistenceAllowanceGrpId != value))
                {
                    this.RaiseDataMemberChanging("SubsistenceAllowanceGrpId");
                    this.ValidateProperty("SubsistenceAllowanceGrpId", value);
                    this._subsistenceAllowanceGrpId = value;
                    this.RaiseDataMemberChanged("SubsistenceAllowanceGrpId");
                }
            }
        }
        /// <summary>
        /// ConcurrencyCheck adds this value to the optimistic concurrency check on submit,
        /// alongside RoundtripOriginal sending its original value. Nullable bool: null, false and
        /// true are three distinct states.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool? SupportTicketEnable
        {
            get
            {
                return this._supportTicketEnable;
            }
            set
            {
                if ((this._supportTicketEnable != value))
                {
                    this.RaiseDataMemberChanging("SupportTicketEnable");
                    this.ValidateProperty("SupportTicketEnable", value);
                    this._supportTicketEnable = value;
                    this.RaiseDataMemberChanged("SupportTicketEnable");
                }
            }
        }
        /// <summary>
        /// bool member, false on a new Job.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public bool SuppTxtRequested
        {
            get
            {
                return this._suppTxtRequested;
            }
            set
            {
                if ((this._suppTxtRequested != value))
                {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }
        /// <summary>
        /// Non-nullable int with no range attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int TeamID
        {
            get
            {
                return this._teamID;
            }
            set
            {
                if ((this._teamID != value))
                {
                    this.RaiseDataMemberChanging("TeamID");
                    this.ValidateProperty("TeamID", value);
                    this._teamID = value;
                    this.RaiseDataMemberChanged("TeamID");
                }
            }
        }
        /// <summary>
        /// Nullable int; stored as given.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int? TechnologyId
        {
            get
            {
                return this._technologyId;
            }
            set
            {
                if ((this._technologyId != value))
                {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }
        /// <summary>
        /// bool member; stored without cross-checks.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool TemplateJob
        {
            get
            {
                return this._templateJob;
            }
            set
            {
                if ((this._templateJob != value))
                {
                    this.RaiseDataMemberChanging("TemplateJob");
                    this.ValidateProperty("TemplateJob", value);
                    this._templateJob = value;
                    this.RaiseDataMemberChanged("TemplateJob");
                }
            }
        }
        /// <summary>
        /// Nullable int with no attributes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public int? TicketCouponType
        {
            get
            {
                return this._ticketCouponType;
            }
            set
            {
                if ((this._ticketCouponType != value))
                {
                    this.RaiseDataMemberChanging("TicketCouponType");
                    this.ValidateProperty("TicketCouponType", value);
                    this._ticketCouponType = value;
                    this.RaiseDataMemberChanged("TicketCouponType");
                }
            }
        }
        /// <summary>
        /// String with no length attribute; any length or null passes validation.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public string TimeEntryInstruction
        {
            get
            {
                return this._timeEntryInstruction;
            }
            set
            {
                if ((this._timeEntryInstruction != value))
                {
                    this.RaiseDataMemberChanging("TimeEntryInstruction");
                    this.ValidateProperty("TimeEntryInstruction", value);
                    this._timeEntryInstruction = value;
                    this.RaiseDataMemberChanged("TimeEntryInstruction");
                }
            }
        }
        /// <summary>
        /// Non-nullable int, not a bool like the other allowed members; any int is accepted.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        public int TimeRegAllow
        {
            get
            {
                return this._timeRegAllow;
            }
            set
            {
                if ((this._timeRegAllow != value))
                {
                    this.RaiseDataMemberChanging("TimeRegAllow");
                    this.ValidateProperty("TimeRegAllow", value);
                    this._timeRegAllow = value;
                    this.RaiseDataMemberChanged("TimeRegAllow");
                }
            }
        }
        /// <summary>
        /// bool member, false on a new Job.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool VouchRegAllowed
        {
            get
            {
                return this._vouchRegAllowed;
            }
            set
            {
                if ((this._vouchRegAllowed != value))
                {
                    this.RaiseDataMemberChanging("VouchRegAllowed");
                    this.ValidateProperty("VouchRegAllowed", value);
                    this._vouchRegAllowed = value;
                    this.RaiseDataMemberChanged("VouchRegAllowed");
                }
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// Predicate handed to the Comp EntityRef; an entity matches when its CompID equals SelID,
        /// so SelID 5 selects the Comp with CompID 5.
        /// </summary>
        private bool FilterComp(Comp entity)
        {
            return (entity.CompID == this.SelID);
        }

        /// <summary>
        /// Nullable.Equals treats two nulls as equal and null against a value as unequal;
        /// CreateEmpId 7 matches EmpId 7, and a null CreateEmpId matches no Emp with a non-null
        /// EmpId.
        /// </summary>
        private bool FilterCreateEmp(Emp entity)
        {
            return Nullable.Equals(entity.EmpId, this.CreateEmpId);
        }

        /// <summary>
        /// Matches Ress1.RessID against CreateEmpId with the same null rules as FilterCreateEmp.
        /// </summary>
        private bool FilterCreateRess(Ress1 entity)
        {
            return Nullable.Equals(entity.RessID, this.CreateEmpId);
        }

        /// <summary>
        /// Two-step match: CompId must equal SelID before PostSpecId is compared. With SelID 5 and
        /// PostSpecId 3, an entity with CompId 5 and PostSpecId 3 matches; CompId 6 fails at once.
        /// </summary>
        private bool FilterFinPostSpec(FinPostSpec entity)
        {
            if ((entity.CompId == this.SelID))
            {
                // Nullable.Equals makes null equal null, so a Job with no PostSpecId still matches
                // a FinPostSpec with a null PostSpecId and the same CompId.
                return Nullable.Equals(entity.PostSpecId, this.PostSpecId);
            }
            // Reached when CompId differs from SelID; PostSpecId is then not checked.
            return false;
        }

        /// <summary>
        /// Lifted comparison against the nullable KonID: KonID 42 matches RessID 42, and a null
        /// KonID matches no contact with a non-null RessID.
        /// </summary>
        private bool FilterRessContact(RessContact entity)
        {
            return (entity.RessID == this.KonID);
        }

        /// <summary>
        /// Returns the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key as a boxed int, so two Job instances with the same JobID report
            // equal identities.
            return this._jobID;
        }
        #endregion

        /// <summary>
        /// Stays null until the Pricelist getter first runs.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Pricelist> _pricelist;

        /// <summary>
        /// Gets or sets the associated <see cref="Pricelist"/> entity (the other side of 'Job_Pricelist').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("Job_Pricelist", "PricelistID", "PriceListId")]
        public Pricelist Pricelist {
            // Same lazy pattern as the other associations: created on first read and bound to
            // FilterPricelist.
            get {
                if ((this._pricelist == null)) {
                    this._pricelist = new global::System.ServiceModel.DomainServices.Client.EntityRef<Pricelist>(this, "Pricelist", this.FilterPricelist);
                }
                return this._pricelist.Entity;
            }
            set {
                // Reading the property first ensures _pricelist exists before the writes below.
                Pricelist previous = this.Pricelist;
                if ((previous != value)) {
                    this.ValidateProperty("Pricelist", value);
                    // The previous Pricelist is detached and its Job back-link cleared.
                    if ((previous != null)) {
                        this._pricelist.Entity = null;
                        previous.Job = null;
                    }
                    // PricelistID is not written here, so FilterPricelist keeps matching on the
                    // existing key.
                    this._pricelist.Entity = value;
                    if ((value != null)) {
                        // Links the new Pricelist back to this Job.
                        value.Job = this;
                    }
                    // Only PropertyChanged is raised for the association.
                    this.RaisePropertyChanged("Pricelist");
                }
            }
        }

        /// <summary>
        /// Matches Pricelist.PriceListId against the non-nullable PricelistID; PricelistID 12
        /// selects the Pricelist whose PriceListId is 12.
        /// </summary>
        private bool FilterPricelist(Pricelist entity) {
            return (entity.PriceListId == this.PricelistID);
        }
    }
}
