/*
 * Defines Job, a client-side RIA Services entity that holds one job's data as the domain service
 * serializes it and tracks edits made to it. Each private field backs one data-member property.
 * Apart from JobID and TStamp, every setter runs the same steps: skip if the value is unchanged,
 * raise RaiseDataMemberChanging, validate against the property's DataAnnotations attributes,
 * store, then raise RaiseDataMemberChanged. JobID is the key, and GetIdentity returns its field,
 * so the entity set tells Job instances apart by that number. JobID and TStamp only raise
 * PropertyChanged when written.
 */
namespace WorkBook.Server.Services.JobBook.Status {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'Job' entity
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class Job : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The backing fields hold raw values only. On a new Job each field starts at the language
        /// default: false for bools, 0 for ints, shorts and floats, null for nullable types,
        /// strings and the byte array, and DateTime.MinValue for the two non-nullable dates.
        /// Writing a field directly skips validation and change tracking. Only the property setters
        /// below run those steps.
        /// </summary>
        private bool _adminOnly;
        
        /// <summary>
        /// Non-nullable, so a new Job reports DateTime.MinValue here rather than "no date", unlike
        /// the nullable date fields such as _jobStart and _leveringsDato.
        /// </summary>
        private global::System.DateTime _afslutningsDato;
        
        /// <summary>
        /// Nullable decimal, so null and 0 are different states; a fee minimum of 0 is a real
        /// value, not an absent one.
        /// </summary>
        private global::System.Nullable<decimal> _bonusAdminFeeMinimumAmount;
        
        private global::System.Nullable<global::System.DateTime> _bonusCalcTS;
        
        private global::System.Nullable<int> _bonusExpenceDeductMethodExtExp;
        
        private global::System.Nullable<int> _bonusExpenceDeductMethodMat;
        
        private global::System.Nullable<int> _bonusExpenceDeductMethodTime;
        
        private global::System.Nullable<int> _bonusResourceShareType;
        
        private global::System.Nullable<int> _bonusType;
        
        private global::System.Nullable<int> _chkListId;
        
        private global::System.Nullable<int> _clientProductID;
        
        /// <summary>
        /// The five _codeNN strings have no length attribute on their properties, so nothing in
        /// this class bounds their size.
        /// </summary>
        private string _code01;
        
        private string _code02;
        
        private string _code03;
        
        private string _code04;
        
        private string _code05;
        
        private global::System.Nullable<int> _compDepId;
        
        /// <summary>
        /// A float rather than a decimal or int, so the value is stored with single precision and
        /// about seven significant digits.
        /// </summary>
        private float _completePhase;
        
        private global::System.Nullable<int> _consultingCenterId;
        
        private global::System.Nullable<int> _countryId;
        
        private global::System.DateTime _createDate;
        
        private global::System.Nullable<int> _createEmpId;
        
        private string _custAccountNo;
        
        private global::System.Nullable<int> _custGrpId;
        
        private string _custOrderNo;
        
        private global::System.Nullable<int> _custSegmentId;
        
        private global::System.Nullable<int> _debId;
        
        private bool _debitFlg;
        
        /// <summary>
        /// The ten _dimN fields are independent; nothing in this class ties one to another or
        /// requires any of them to be set.
        /// </summary>
        private global::System.Nullable<int> _dim1;
        
        private global::System.Nullable<int> _dim10;
        
        private global::System.Nullable<int> _dim2;
        
        private global::System.Nullable<int> _dim3;
        
        private global::System.Nullable<int> _dim4;
        
        private global::System.Nullable<int> _dim5;
        
        private global::System.Nullable<int> _dim6;
        
        private global::System.Nullable<int> _dim7;
        
        private global::System.Nullable<int> _dim8;
        
        private global::System.Nullable<int> _dim9;
        
        private global::System.Nullable<int> _divisionId;
        
        private global::System.Nullable<int> _employeeAccessType;
        
        private int _expAccMtd;
        
        private global::System.Nullable<int> _expDefaultAccId;
        
        private string _externalCd;
        
        private global::System.Nullable<int> _externalNum;
        
        private global::System.Nullable<int> _externalUserAccessType;
        
        private global::System.Nullable<int> _finKey;
        
        private bool _flexTimeRegDisabled;
        
        private string _importCd;
        
        private bool _isMediaJob;
        
        private global::System.Nullable<int> _jobAccessType;
        
        private int _jobAnsvarID;
        
        private string _jobBeskrivelse;
        
        private global::System.Nullable<int> _jobFldPri;
        
        private global::System.Nullable<int> _jobFldPriTemplateId;
        
        private global::System.Nullable<int> _jobFldSec;
        
        private global::System.Nullable<int> _jobFldSecTemplateId;
        
        private bool _jobFolderArkiveret;
        
        private string _jobFolderDalratra;
        
        /// <summary>
        /// The key value. GetIdentity reads this field directly, so whatever is stored here is the
        /// identity the entity set sees.
        /// </summary>
        private int _jobID;
        
        /// <summary>
        /// Null on a new Job. This is the only backing field whose property carries Required, so it
        /// must be given a non-blank name before the entity validates.
        /// </summary>
        private string _jobNavn;
        
        private string _jobRefKey;
        
        private int _jobRessAnsvarID;
        
        private global::System.Nullable<global::System.DateTime> _jobStart;
        
        private int _jobStatusID;
        
        private bool _jobTaskActive;
        
        private bool _jobTaskUseAllDays;
        
        private int _jobTypeID;
        
        private int _journNo;
        
        private global::System.Nullable<int> _konID;
        
        private global::System.Nullable<global::System.DateTime> _leveringsDato;
        
        private bool _materialRegAllowed;
        
        private global::System.Nullable<decimal> _mileageSaleOverride;
        
        private global::System.Nullable<global::System.DateTime> _nextStepDato;
        
        private string _nextStepnote;
        
        private global::System.Nullable<int> _platformId;
        
        private global::System.Nullable<global::System.DateTime> _postDate;
        
        private global::System.Nullable<int> _postMethodExt;
        
        private global::System.Nullable<int> _postMethodMat;
        
        private global::System.Nullable<int> _postMethodTime;
        
        private global::System.Nullable<int> _postSpecId;
        
        private global::System.Nullable<int> _practiceAreaId;
        
        private global::System.Nullable<int> _pricelistID;
        
        private global::System.Nullable<int> _productID;
        
        private global::System.Nullable<int> _productionManagerEmpId;
        
        private global::System.Nullable<int> _profitCenterId;
        
        private int _projektID;
        
        private global::System.Nullable<int> _prostatusID;
        
        private bool _public;
        
        private global::System.Nullable<int> _qualityLevelId;
        
        private global::System.Nullable<int> _regionId;
        
        private global::System.Nullable<int> _ressDepID;
        
        private bool _retainerJob;
        
        private global::System.Nullable<int> _salesManagerEmpId;
        
        private int _selID;
        
        private string _statusnote;
        
        private bool _suppTxtRequested;
        
        private int _teamID;
        
        private global::System.Nullable<int> _technologyId;
        
        private bool _templateJob;
        
        private string _tFldID;
        
        /// <summary>
        /// A short rather than a bool, so it can hold any value from -32768 to 32767, not just on
        /// and off.
        /// </summary>
        private short _timeRegAllow;
        
        private string _tmpCd;
        
        private global::System.Nullable<global::System.DateTime> _tmpDate;
        
        private global::System.Nullable<int> _tmpId;
        
        /// <summary>
        /// The concurrency stamp as raw bytes. It is a reference type, so its property compares
        /// array references, not contents.
        /// </summary>
        private byte[] _tStamp;
        
        private bool _vouchRegAllowed;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Job() {
        }
        
        /// <summary>
        /// AdminOnly is a plain bool member. Assigning false to a new Job equals the stored
        /// default, so the setter returns at once, raises no events and leaves the entity
        /// unmodified.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AdminOnly {
            get {
                // Getters only return the field. Reading any property never validates, never
                // raises events and never changes the entity's state.
                return this._adminOnly;
            }
            set {
                // Skipping equal values matters because RaiseDataMemberChanging and
                // RaiseDataMemberChanged are the hooks the base Entity uses to track edits;
                // writing back the value already held leaves the entity's change state untouched.
                if ((this._adminOnly != value)) {
                    // Raised before validation and assignment so the base Entity can see the
                    // entity as it was before this edit.
                    this.RaiseDataMemberChanging("AdminOnly");
                    // ValidateProperty receives the incoming value while the field still holds the
                    // old one. AdminOnly carries no validation attribute, so no attribute rule
                    // applies to it.
                    this.ValidateProperty("AdminOnly", value);
                    this._adminOnly = value;
                    // Raised only after the field is written, so handlers that read AdminOnly
                    // during the notification see the new value.
                    this.RaiseDataMemberChanged("AdminOnly");
                }
            }
        }
        
        /// <summary>
        /// AfslutningsDato cannot be cleared because its type is non-nullable; the nearest thing to
        /// an empty value is DateTime.MinValue, which a new Job already holds.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime AfslutningsDato {
            get {
                return this._afslutningsDato;
            }
            set {
                // DateTime inequality compares ticks only and ignores Kind. Replacing a local time
                // with the same clock value marked as UTC counts as no change and raises nothing.
                if ((this._afslutningsDato != value)) {
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    this.RaiseDataMemberChanged("AfslutningsDato");
                }
            }
        }
        
        /// <summary>
        /// A nullable decimal with no range attribute, so negative amounts and null both pass this
        /// class's validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> BonusAdminFeeMinimumAmount {
            get {
                return this._bonusAdminFeeMinimumAmount;
            }
            set {
                // The lifted decimal comparison ignores scale, so writing 10.00m over 10.0m is
                // seen as equal and skipped. Null against any number, including 0, is always
                // unequal and is tracked as a change.
                if ((this._bonusAdminFeeMinimumAmount != value)) {
                    this.RaiseDataMemberChanging("BonusAdminFeeMinimumAmount");
                    this.ValidateProperty("BonusAdminFeeMinimumAmount", value);
                    this._bonusAdminFeeMinimumAmount = value;
                    this.RaiseDataMemberChanged("BonusAdminFeeMinimumAmount");
                }
            }
        }
        
        /// <summary>
        /// A nullable timestamp-like date. The lifted comparison treats two nulls as equal, so
        /// clearing an already empty BonusCalcTS raises nothing.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> BonusCalcTS {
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
        /// The three BonusExpenceDeductMethod properties, for ExtExp, Mat and Time, share one type
        /// and setter shape but are stored and tracked separately; setting one leaves the other two
        /// unchanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BonusExpenceDeductMethodExtExp {
            get {
                return this._bonusExpenceDeductMethodExtExp;
            }
            set {
                // For a nullable int, null != 2 is true, so setting 2 over null is a change and
                // goes through the full changing, validate, store and changed sequence.
                if ((this._bonusExpenceDeductMethodExtExp != value)) {
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodExtExp");
                    this.ValidateProperty("BonusExpenceDeductMethodExtExp", value);
                    this._bonusExpenceDeductMethodExtExp = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodExtExp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BonusExpenceDeductMethodMat {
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
        public global::System.Nullable<int> BonusExpenceDeductMethodTime {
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
        
        /// <summary>
        /// No validation attribute, so any int or null is accepted by this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BonusResourceShareType {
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
        /// BonusType is a bare nullable int; this class attaches no range or allowed values to it.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BonusType {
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
        
        /// <summary>
        /// ChkListId, like the other nullable Id members, is a plain number here. This class
        /// declares no association properties, so changing it loads or links no related entity.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ChkListId {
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
        
        /// <summary>
        /// ClientProductID and ProductID further down are separate members; this class does not
        /// keep them in step.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ClientProductID {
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
        /// Code01 through Code05 carry no StringLength or Required attribute, so the client accepts
        /// null, empty text and strings of any length for them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Code01 {
            get {
                return this._code01;
            }
            set {
                // String inequality compares contents ordinally. Assigning an equal but separate
                // string instance is skipped, while a change only in case, such as abc to ABC,
                // counts as a real change.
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
        
        /// <summary>
        /// Code03 behaves the same as the other codes: any string, including null, passes
        /// validation here.
        /// </summary>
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
        /// A nullable int with no attributes; null clears it and counts as a change when a number
        /// was held.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CompDepId {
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
        /// CompletePhase carries no range attribute, so values below 0 or of any size are not
        /// rejected by this class.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public float CompletePhase {
            get {
                return this._completePhase;
            }
            set {
                // The float comparison is exact. 0.5f and 0.50000006f count as different values,
                // and each such write is tracked as an edit.
                if ((this._completePhase != value)) {
                    this.RaiseDataMemberChanging("CompletePhase");
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                }
            }
        }
        
        /// <summary>
        /// A nullable reference number with no validation attribute; any int or null passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ConsultingCenterId {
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
        
        /// <summary>
        /// A nullable reference number; this class does not check that the number refers to
        /// anything.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CountryId {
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
        /// CreateDate is non-nullable like AfslutningsDato. A new Job reports DateTime.MinValue
        /// until a value is assigned, and this class never fills it in itself.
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
        
        /// <summary>
        /// Nullable, unlike CreateDate, so a job can carry a creation date with no employee number
        /// recorded.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CreateEmpId {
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
        /// StringLength(100) caps CustAccountNo at 100 characters. StringLengthAttribute treats
        /// null as valid, so clearing the value passes, while a 101-character value fails
        /// ValidateProperty.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(100)]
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
        
        /// <summary>
        /// A plain nullable int with no attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CustGrpId {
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
        /// The attribute order differs from CustAccountNo but changes nothing. CustOrderNo is
        /// capped at 50 characters: a 50-character order number passes and a 51-character one
        /// fails.
        /// </summary>
        [StringLength(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustOrderNo {
            get {
                return this._custOrderNo;
            }
            set {
                if ((this._custOrderNo != value)) {
                    this.RaiseDataMemberChanging("CustOrderNo");
                    // Validation sees the candidate text while _custOrderNo still holds the
                    // previous value, so the length check happens before anything is stored.
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                }
            }
        }
        
        /// <summary>
        /// Nullable with no attributes; null is a valid state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CustSegmentId {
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
        
        /// <summary>
        /// DebId is a nullable number, while DebitFlg below is a separate non-nullable bool. This
        /// class does not link the two.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DebId {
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
        /// A bool that starts false on a new Job, so setting it to false before any edit raises
        /// nothing.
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
        /// Dim1 to Dim10 are ten independent nullable ints with identical setters, told apart only
        /// by name.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Dim1 {
            get {
                return this._dim1;
            }
            set {
                // A null-to-null write is equal under the lifted operator and skipped. 0 over null
                // is unequal and tracked, so 0 and "not set" stay distinct.
                if ((this._dim1 != value)) {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }
        
        /// <summary>
        /// Dim10 sits between Dim1 and Dim2 in the text order of the names. DataContractSerializer
        /// also orders members with no explicit Order alphabetically, so position in the file does
        /// not affect serialization.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Dim10 {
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
        
        /// <summary>
        /// Same shape as Dim1; changing Dim2 never affects any other Dim member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Dim2 {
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
        public global::System.Nullable<int> Dim3 {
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
        
        /// <summary>
        /// A plain nullable int; no attribute limits its range.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Dim4 {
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
        public global::System.Nullable<int> Dim5 {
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
        
        /// <summary>
        /// Independent of the neighbouring Dim members; no rule in this class ties it to them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Dim6 {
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
        public global::System.Nullable<int> Dim7 {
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
        public global::System.Nullable<int> Dim8 {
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
        
        /// <summary>
        /// Last of the Dim group in text order. It behaves like Dim1.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Dim9 {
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
        /// A nullable int with no attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DivisionId {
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
        
        /// <summary>
        /// EmployeeAccessType, JobAccessType and ExternalUserAccessType are separate nullable ints.
        /// This class enforces no relation between them.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> EmployeeAccessType {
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
        /// ExpAccMtd is a non-nullable int, unlike most numeric members here. It always carries a
        /// value and starts at 0 on a new Job, so writing 0 first raises nothing.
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
        
        /// <summary>
        /// Nullable, so a job can have no default number set while ExpAccMtd still holds one.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ExpDefaultAccId {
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
        
        /// <summary>
        /// ExternalCd allows up to 200 characters. ExternalNum below is a separate nullable int,
        /// and this class does not keep the two consistent.
        /// </summary>
        [StringLength(200)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// No attributes; any int or null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ExternalNum {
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
        
        /// <summary>
        /// A nullable int with no validation attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ExternalUserAccessType {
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
        
        /// <summary>
        /// A nullable number with no attributes; null and 0 are distinct states.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> FinKey {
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
        
        /// <summary>
        /// Starts false; as with every bool here, only a write of the opposite value raises the
        /// change events.
        /// </summary>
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
        /// ImportCd is capped at 50 characters; null passes the length rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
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
        
        /// <summary>
        /// A bool flag with no validation attribute.
        /// </summary>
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
        /// A nullable int with no attributes; see EmployeeAccessType for the related members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JobAccessType {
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
        
        /// <summary>
        /// Non-nullable and unattributed, so 0 on a new Job is accepted as a valid value by this
        /// class.
        /// </summary>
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
        /// JobBeskrivelse has no StringLength, unlike JobNavn, so the client sets no length limit
        /// on it.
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
        /// JobFldPri and JobFldSec each sit beside a TemplateId member. The four are stored and
        /// tracked independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JobFldPri {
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
        
        /// <summary>
        /// A nullable int; setting it does not alter JobFldPri.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JobFldPriTemplateId {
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
        
        /// <summary>
        /// A nullable int with the same setter path as JobFldPri.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JobFldSec {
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
        
        /// <summary>
        /// Independent of JobFldSec; either can be null while the other holds a value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> JobFldSecTemplateId {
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
        
        /// <summary>
        /// A bool flag. JobFolderDalratra below is a separate string that this flag does not clear
        /// or change.
        /// </summary>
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
        /// JobFolderDalratra is limited to 200 characters. Null is accepted.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
        public string JobFolderDalratra {
            get {
                return this._jobFolderDalratra;
            }
            set {
                if ((this._jobFolderDalratra != value)) {
                    this.RaiseDataMemberChanging("JobFolderDalratra");
                    // An over-long value is checked here, while _jobFolderDalratra still holds the
                    // old text.
                    this.ValidateProperty("JobFolderDalratra", value);
                    this._jobFolderDalratra = value;
                    this.RaiseDataMemberChanged("JobFolderDalratra");
                }
            }
        }
        
        /// <summary>
        /// JobID is the entity key. Editable(false, AllowInitialValue = true) marks it as not
        /// editable apart from its initial value. RoundtripOriginal has its original value sent
        /// back with updates.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Key()]
        [RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // Unlike the data members above, the key setter skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and only raises PropertyChanged. Assigning it notifies
                // bindings without going through the data member edit path.
                if ((this._jobID != value)) {
                    // Validation still runs, so the attributes on JobID see the new key before it
                    // is stored.
                    this.ValidateProperty("JobID", value);
                    // GetIdentity reads this field, so the entity's identity follows the key. A
                    // new Job holds 0 until a key is assigned.
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// JobNavn is the only Required property in the class. Null, empty and whitespace-only
        /// names fail. A new Job starts with null, so it fails until a name is set, and names
        /// longer than 255 characters fail StringLength.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [StringLength(255)]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    // Both the Required and the StringLength(255) rules are checked here against
                    // the incoming name. For example, a 256-character name fails before _jobNavn
                    // changes.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// No attributes, so any string or null is accepted.
        /// </summary>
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
        /// Non-nullable like JobAnsvarID, and separate from it; a new Job starts with 0 in both.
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
        /// JobStart is nullable, unlike AfslutningsDato, so a job can lack a start date while its
        /// closing date still holds DateTime.MinValue.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> JobStart {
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
        /// JobStatusID is a non-nullable int. ProstatusID further down is a separate nullable
        /// member that this setter does not touch.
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
        
        /// <summary>
        /// A bool flag with no attributes.
        /// </summary>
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
        
        /// <summary>
        /// Independent of JobTaskActive; setting one flag leaves the other unchanged.
        /// </summary>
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
        
        /// <summary>
        /// Non-nullable, so the type number always has a value, 0 on a new Job.
        /// </summary>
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
        
        /// <summary>
        /// A non-nullable int with no range attribute; negative numbers are not rejected here.
        /// </summary>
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
        
        /// <summary>
        /// A nullable int with no attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> KonID {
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
        /// A nullable date, so unlike AfslutningsDato it can be cleared; two nulls compare equal
        /// and skip the events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> LeveringsDato {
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
        
        /// <summary>
        /// MaterialRegAllowed and VouchRegAllowed are bools, while TimeRegAllow is a short. The
        /// three are not kept consistent by this class.
        /// </summary>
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
        
        /// <summary>
        /// A nullable decimal override. Null and 0 are distinct, and scale-only changes such as
        /// 1.5m to 1.50m are skipped as equal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> MileageSaleOverride {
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
        
        /// <summary>
        /// A nullable date paired in name with NextStepnote; the two are stored and validated
        /// separately.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> NextStepDato {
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
        
        /// <summary>
        /// NextStepnote allows up to 2000 characters, the same limit as Statusnote.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(2000)]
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
        
        /// <summary>
        /// A nullable int with no attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PlatformId {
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
        
        /// <summary>
        /// A nullable date. The DateTime comparison inside the lifted operator ignores Kind, as for
        /// the other dates.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> PostDate {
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
        
        /// <summary>
        /// PostMethodExt, PostMethodMat and PostMethodTime are three independent nullable ints with
        /// the same setter shape.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PostMethodExt {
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
        
        /// <summary>
        /// Changing PostMethodMat does not alter the Ext or Time variants.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PostMethodMat {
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
        
        /// <summary>
        /// A nullable int; null is a valid state.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PostMethodTime {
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
        
        /// <summary>
        /// A nullable number with no attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PostSpecId {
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
        
        /// <summary>
        /// A nullable int with no validation attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PracticeAreaId {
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
        /// A nullable number; this class does not check that it refers to an existing price list.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> PricelistID {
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
        
        /// <summary>
        /// Separate from ClientProductID; each may be null independently.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ProductID {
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
        
        /// <summary>
        /// ProductionManagerEmpId and SalesManagerEmpId are separate nullable ints and can hold the
        /// same or different numbers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ProductionManagerEmpId {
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
        
        /// <summary>
        /// A nullable int with no attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ProfitCenterId {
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
        /// ProjektID is non-nullable, so a job always carries a number here, 0 on a new Job.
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
        
        /// <summary>
        /// A nullable int, separate from the non-nullable JobStatusID.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ProstatusID {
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
        
        /// <summary>
        /// The property is named Public with a capital P, which is not a C# keyword, so it needs no
        /// escaping. It is a plain bool flag.
        /// </summary>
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
        
        /// <summary>
        /// A nullable int with no attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> QualityLevelId {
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
        
        /// <summary>
        /// Nullable; 0 and null are distinct values under the setter's comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RegionId {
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
        
        /// <summary>
        /// A nullable int with no validation attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> RessDepID {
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
        /// A bool flag that starts false.
        /// </summary>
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
        
        /// <summary>
        /// See ProductionManagerEmpId; this setter changes only the sales member.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> SalesManagerEmpId {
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
        /// A non-nullable int with no attributes; starts at 0.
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
        
        /// <summary>
        /// Statusnote allows up to 2000 characters. A 2001-character note fails ValidateProperty,
        /// and null passes.
        /// </summary>
        [StringLength(2000)]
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
        
        /// <summary>
        /// A bool flag with no attributes.
        /// </summary>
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
        /// A non-nullable int, 0 on a new Job, with no range rule.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TeamID {
            get {
                return this._teamID;
            }
            set {
                if ((this._teamID != value)) {
                    this.RaiseDataMemberChanging("TeamID");
                    this.ValidateProperty("TeamID", value);
                    this._teamID = value;
                    this.RaiseDataMemberChanged("TeamID");
                }
            }
        }
        
        /// <summary>
        /// A nullable int with no attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TechnologyId {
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
        
        /// <summary>
        /// A bool flag; nothing in this class acts differently when it is true.
        /// </summary>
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
        /// tFldID starts with a lowercase letter. The name is used exactly as written in the change
        /// notifications and, by default, as the data member name. It is capped at 10 characters,
        /// so an 11-character value fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(10)]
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
        
        /// <summary>
        /// The short is compared by value. Setting it to 1 when it already holds 1 raises nothing,
        /// and any value in the short range passes validation.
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
        /// TmpCd allows up to 200 characters. TmpDate and TmpId below are unrelated members with no
        /// attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(200)]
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
        
        /// <summary>
        /// A nullable date with no attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> TmpDate {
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
        
        /// <summary>
        /// A nullable int with no attributes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TmpId {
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
        /// TStamp is the concurrency value. Timestamp marks it as such, DatabaseGenerated(Computed)
        /// marks it as produced by the store, and Editable(false) without AllowInitialValue marks
        /// it as not editable. RoundtripOriginal has its original bytes sent back with updates.
        /// </summary>
        [Editable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [Timestamp()]
        public byte[] TStamp {
            get {
                return this._tStamp;
            }
            set {
                // Arrays compare by reference. Assigning a new array with identical bytes still
                // counts as a change, while writing the same array instance back is skipped.
                if ((this._tStamp != value)) {
                    // Validation runs on the new array before it is stored, as with the other
                    // properties.
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    // Like JobID, TStamp skips the data member change hooks and only raises
                    // PropertyChanged, so a refreshed stamp updates bindings without going through
                    // the edit path that ordinary members use.
                    this.RaisePropertyChanged("TStamp");
                }
            }
        }
        
        /// <summary>
        /// A bool flag, stored apart from MaterialRegAllowed and TimeRegAllow.
        /// </summary>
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
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Boxes the key field into an object. Two Job instances whose JobID is, for example,
            // 42 report equal identities, and a new Job reports 0. It reads _jobID directly, so it
            // always reflects the latest value set through JobID.
            return this._jobID;
        }
    }
}
