#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'WorkBook.Server.Services.FinanceAdministrator.Subscription.Job' type.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Financ" +
        "eAdministrator.Subscription")]
    public sealed partial class Job : Entity
    {
        private bool _adminOnly;
        
        private DateTime _afslutningsDato;
        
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
        
        private int? _compDepId;
        
        private float _completePhase;
        
        private int? _consultingCenterId;
        
        private int? _countryId;
        
        private DateTime _createDate;
        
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
        
        private int? _divisionId;
        
        private int? _employeeAccessType;
        
        private int _expAccMtd;
        
        private int? _expDefaultAccId;
        
        private string _externalCd;
        
        private int? _externalNum;
        
        private int? _externalUserAccessType;
        
        private int? _finKey;
        
        private bool _flexTimeRegDisabled;
        
        private int? _helpdeskStatusID;
        
        private string _importCd;
        
        private bool _isMediaJob;
        
        private int? _jobAccessType;
        
        private int _jobAnsvarID;
        
        private string _jobBeskrivelse;
        
        private int? _jobFldPri;
        
        private int? _jobFldPriTemplateId;
        
        private int? _jobFldSec;
        
        private int? _jobFldSecTemplateId;
        
        private bool _jobFolderArkiveret;
        
        private string _jobFolderDalratra;
        
        private int _jobID;
        
        private EntityRef<JobInvoice> _jobInvoice;
        
        private string _jobNavn;
        
        private string _jobRefKey;
        
        private int _jobRessAnsvarID;
        
        private DateTime? _jobStart;
        
        private short _jobStatusID;
        
        private bool _jobTaskActive;
        
        private bool _jobTaskUseAllDays;
        
        private short _jobTypeID;
        
        private int? _jobValueStatementMethod;
        
        private int _journNo;
        
        private int? _konID;
        
        private DateTime? _leveringsDato;
        
        private bool _materialRegAllowed;
        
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
        
        private int? _pricelistID;
        
        private int? _productID;
        
        private int? _productionManagerEmpId;
        
        private int? _profitCenterId;
        
        private int _projektID;
        
        private int? _prostatusID;
        
        private bool _public;
        
        private int? _qualityLevelId;
        
        private int? _regionId;
        
        private int? _ressDepID;
        
        private bool _retainerJob;
        
        private int? _salesManagerEmpId;
        
        private int _selID;
        
        private string _statusnote;
        
        private bool _subsistenceAllowanceAllowed;
        
        private bool _suppTxtRequested;
        
        private int _teamID;
        
        private int? _technologyId;
        
        private bool _templateJob;
        
        private string _tFldID;
        
        private short _timeRegAllow;
        
        private string _tmpCd;
        
        private DateTime? _tmpDate;
        
        private int? _tmpId;
        
        private byte[] _tStamp;
        
        private decimal? _valueStateExtExp;
        
        private bool _valueStateManualExtExp;
        
        private bool _valueStateManualMat;
        
        private bool _valueStateManualTime;
        
        private decimal? _valueStateMat;
        
        private decimal? _valueStateTime;
        
        private bool _vouchRegAllowed;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Job"/> class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Required for code gen.")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public Job()
        {
            // OnCreated runs once per instance during construction, before any property is set.
            // Any partial implementation sees only default field values.
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AdminOnly' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool AdminOnly
        {
            get
            {
                return this._adminOnly;
            }
            set
            {
                // Every setter returns early when the value is unchanged, so no hooks, validation
                // or notifications run for a repeated assignment.
                if ((this._adminOnly != value))
                {
                    // Order is the same in every data-member setter: Changing hook, then changing
                    // notification, then validation, then assignment, then changed notification,
                    // then Changed hook. The Changing hook sees the old field value; the Changed
                    // hook sees the new one.
                    this.OnAdminOnlyChanging(value);
                    this.RaiseDataMemberChanging("AdminOnly");
                    // If validation throws, the assignment and both changed steps are skipped, so
                    // the field keeps its previous value.
                    this.ValidateProperty("AdminOnly", value);
                    this._adminOnly = value;
                    // This is raised after the field is written, so listeners reading AdminOnly
                    // get the new value.
                    this.RaiseDataMemberChanged("AdminOnly");
                    this.OnAdminOnlyChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AfslutningsDato' value.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime AfslutningsDato
        {
            get
            {
                return this._afslutningsDato;
            }
            set
            {
                // DateTime inequality compares ticks only. A value that differs only in Kind
                // counts as equal and is ignored.
                if ((this._afslutningsDato != value))
                {
                    this.OnAfslutningsDatoChanging(value);
                    this.RaiseDataMemberChanging("AfslutningsDato");
                    this.ValidateProperty("AfslutningsDato", value);
                    this._afslutningsDato = value;
                    this.RaiseDataMemberChanged("AfslutningsDato");
                    this.OnAfslutningsDatoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BonusAdminFeeMinimumAmount' value.
        /// </summary>
        [DataMemberAttribute()]
        public decimal? BonusAdminFeeMinimumAmount
        {
            get
            {
                return this._bonusAdminFeeMinimumAmount;
            }
            set
            {
                // Lifted != on decimal? treats null and 0 as different. Clearing the amount to
                // null, or setting 0 from null, is a real change.
                if ((this._bonusAdminFeeMinimumAmount != value))
                {
                    this.OnBonusAdminFeeMinimumAmountChanging(value);
                    this.RaiseDataMemberChanging("BonusAdminFeeMinimumAmount");
                    // Any decimal value, including a negative one, passes here; no range attribute
                    // is declared on this member.
                    this.ValidateProperty("BonusAdminFeeMinimumAmount", value);
                    this._bonusAdminFeeMinimumAmount = value;
                    this.RaiseDataMemberChanged("BonusAdminFeeMinimumAmount");
                    this.OnBonusAdminFeeMinimumAmountChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BonusCalcTS' value.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? BonusCalcTS
        {
            get
            {
                return this._bonusCalcTS;
            }
            set
            {
                // For DateTime? a change between null and any date, or between two dates with
                // different ticks, runs the full sequence.
                if ((this._bonusCalcTS != value))
                {
                    this.OnBonusCalcTSChanging(value);
                    this.RaiseDataMemberChanging("BonusCalcTS");
                    this.ValidateProperty("BonusCalcTS", value);
                    this._bonusCalcTS = value;
                    this.RaiseDataMemberChanged("BonusCalcTS");
                    this.OnBonusCalcTSChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BonusExpenceDeductMethodExtExp' value.
        /// </summary>
        [DataMemberAttribute()]
        public int? BonusExpenceDeductMethodExtExp
        {
            get
            {
                return this._bonusExpenceDeductMethodExtExp;
            }
            set
            {
                // Nullable int setters like this one treat null as distinct from 0, so the two
                // cannot be used interchangeably.
                if ((this._bonusExpenceDeductMethodExtExp != value))
                {
                    this.OnBonusExpenceDeductMethodExtExpChanging(value);
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodExtExp");
                    this.ValidateProperty("BonusExpenceDeductMethodExtExp", value);
                    this._bonusExpenceDeductMethodExtExp = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodExtExp");
                    this.OnBonusExpenceDeductMethodExtExpChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BonusExpenceDeductMethodMat' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnBonusExpenceDeductMethodMatChanging(value);
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodMat");
                    this.ValidateProperty("BonusExpenceDeductMethodMat", value);
                    this._bonusExpenceDeductMethodMat = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodMat");
                    this.OnBonusExpenceDeductMethodMatChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BonusExpenceDeductMethodTime' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnBonusExpenceDeductMethodTimeChanging(value);
                    this.RaiseDataMemberChanging("BonusExpenceDeductMethodTime");
                    this.ValidateProperty("BonusExpenceDeductMethodTime", value);
                    this._bonusExpenceDeductMethodTime = value;
                    this.RaiseDataMemberChanged("BonusExpenceDeductMethodTime");
                    this.OnBonusExpenceDeductMethodTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BonusResourceShareType' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnBonusResourceShareTypeChanging(value);
                    this.RaiseDataMemberChanging("BonusResourceShareType");
                    this.ValidateProperty("BonusResourceShareType", value);
                    this._bonusResourceShareType = value;
                    this.RaiseDataMemberChanged("BonusResourceShareType");
                    this.OnBonusResourceShareTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BonusType' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnBonusTypeChanging(value);
                    this.RaiseDataMemberChanging("BonusType");
                    this.ValidateProperty("BonusType", value);
                    this._bonusType = value;
                    this.RaiseDataMemberChanged("BonusType");
                    this.OnBonusTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ChkListId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnChkListIdChanging(value);
                    this.RaiseDataMemberChanging("ChkListId");
                    this.ValidateProperty("ChkListId", value);
                    this._chkListId = value;
                    this.RaiseDataMemberChanged("ChkListId");
                    this.OnChkListIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ClientProductID' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnClientProductIDChanging(value);
                    this.RaiseDataMemberChanging("ClientProductID");
                    this.ValidateProperty("ClientProductID", value);
                    this._clientProductID = value;
                    this.RaiseDataMemberChanged("ClientProductID");
                    this.OnClientProductIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Code01' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(100)]
        public string Code01
        {
            get
            {
                return this._code01;
            }
            set
            {
                // Code01 to Code05 are each limited to 100 characters. The string != comparison is
                // by value, so assigning an equal string is a no-op.
                if ((this._code01 != value))
                {
                    this.OnCode01Changing(value);
                    this.RaiseDataMemberChanging("Code01");
                    // An over-long code is rejected here before the field is written.
                    this.ValidateProperty("Code01", value);
                    this._code01 = value;
                    this.RaiseDataMemberChanged("Code01");
                    this.OnCode01Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Code02' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(100)]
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
                    this.OnCode02Changing(value);
                    this.RaiseDataMemberChanging("Code02");
                    this.ValidateProperty("Code02", value);
                    this._code02 = value;
                    this.RaiseDataMemberChanged("Code02");
                    this.OnCode02Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Code03' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(100)]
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
                    this.OnCode03Changing(value);
                    this.RaiseDataMemberChanging("Code03");
                    this.ValidateProperty("Code03", value);
                    this._code03 = value;
                    this.RaiseDataMemberChanged("Code03");
                    this.OnCode03Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Code04' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(100)]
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
                    this.OnCode04Changing(value);
                    this.RaiseDataMemberChanging("Code04");
                    this.ValidateProperty("Code04", value);
                    this._code04 = value;
                    this.RaiseDataMemberChanged("Code04");
                    this.OnCode04Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Code05' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(100)]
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
                    this.OnCode05Changing(value);
                    this.RaiseDataMemberChanging("Code05");
                    this.ValidateProperty("Code05", value);
                    this._code05 = value;
                    this.RaiseDataMemberChanged("Code05");
                    this.OnCode05Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompDepId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnCompDepIdChanging(value);
                    this.RaiseDataMemberChanging("CompDepId");
                    this.ValidateProperty("CompDepId", value);
                    this._compDepId = value;
                    this.RaiseDataMemberChanged("CompDepId");
                    this.OnCompDepIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompletePhase' value.
        /// </summary>
        [DataMemberAttribute()]
        public float CompletePhase
        {
            get
            {
                return this._completePhase;
            }
            set
            {
                // float comparison treats NaN as unequal to everything, including NaN. Assigning
                // NaN therefore always runs the full change sequence, even when the value is
                // already NaN.
                if ((this._completePhase != value))
                {
                    this.OnCompletePhaseChanging(value);
                    this.RaiseDataMemberChanging("CompletePhase");
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                    this.OnCompletePhaseChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ConsultingCenterId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnConsultingCenterIdChanging(value);
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                    this.OnConsultingCenterIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnCountryIdChanging(value);
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                    this.OnCountryIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // CreateDate is a non-nullable DateTime, so a new job holds DateTime.MinValue
                // until it is assigned.
                if ((this._createDate != value))
                {
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreateEmpId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnCreateEmpIdChanging(value);
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this.ValidateProperty("CreateEmpId", value);
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                    this.OnCreateEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustAccountNo' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(100)]
        public string CustAccountNo
        {
            get
            {
                return this._custAccountNo;
            }
            set
            {
                // CustAccountNo is limited to 100 characters.
                if ((this._custAccountNo != value))
                {
                    this.OnCustAccountNoChanging(value);
                    this.RaiseDataMemberChanging("CustAccountNo");
                    this.ValidateProperty("CustAccountNo", value);
                    this._custAccountNo = value;
                    this.RaiseDataMemberChanged("CustAccountNo");
                    this.OnCustAccountNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustGrpId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnCustGrpIdChanging(value);
                    this.RaiseDataMemberChanging("CustGrpId");
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaiseDataMemberChanged("CustGrpId");
                    this.OnCustGrpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustOrderNo' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        public string CustOrderNo
        {
            get
            {
                return this._custOrderNo;
            }
            set
            {
                // CustOrderNo is limited to 50 characters.
                if ((this._custOrderNo != value))
                {
                    this.OnCustOrderNoChanging(value);
                    this.RaiseDataMemberChanging("CustOrderNo");
                    this.ValidateProperty("CustOrderNo", value);
                    this._custOrderNo = value;
                    this.RaiseDataMemberChanged("CustOrderNo");
                    this.OnCustOrderNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustSegmentId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnCustSegmentIdChanging(value);
                    this.RaiseDataMemberChanging("CustSegmentId");
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaiseDataMemberChanged("CustSegmentId");
                    this.OnCustSegmentIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DebId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDebIdChanging(value);
                    this.RaiseDataMemberChanging("DebId");
                    this.ValidateProperty("DebId", value);
                    this._debId = value;
                    this.RaiseDataMemberChanged("DebId");
                    this.OnDebIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DebitFlg' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDebitFlgChanging(value);
                    this.RaiseDataMemberChanging("DebitFlg");
                    this.ValidateProperty("DebitFlg", value);
                    this._debitFlg = value;
                    this.RaiseDataMemberChanged("DebitFlg");
                    this.OnDebitFlgChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim1' value.
        /// </summary>
        [DataMemberAttribute()]
        public int? Dim1
        {
            get
            {
                return this._dim1;
            }
            set
            {
                // Dim1 to Dim10 are independent nullable values with no cross-checks between them
                // in this type.
                if ((this._dim1 != value))
                {
                    this.OnDim1Changing(value);
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                    this.OnDim1Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim10' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDim10Changing(value);
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                    this.OnDim10Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim2' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDim2Changing(value);
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                    this.OnDim2Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim3' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDim3Changing(value);
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    this._dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                    this.OnDim3Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim4' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDim4Changing(value);
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    this._dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                    this.OnDim4Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim5' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDim5Changing(value);
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                    this.OnDim5Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim6' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDim6Changing(value);
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    this._dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                    this.OnDim6Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim7' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDim7Changing(value);
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    this._dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                    this.OnDim7Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim8' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDim8Changing(value);
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    this._dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                    this.OnDim8Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Dim9' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDim9Changing(value);
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    this._dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                    this.OnDim9Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DivisionId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnDivisionIdChanging(value);
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                    this.OnDivisionIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmployeeAccessType' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnEmployeeAccessTypeChanging(value);
                    this.RaiseDataMemberChanging("EmployeeAccessType");
                    this.ValidateProperty("EmployeeAccessType", value);
                    this._employeeAccessType = value;
                    this.RaiseDataMemberChanged("EmployeeAccessType");
                    this.OnEmployeeAccessTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpAccMtd' value.
        /// </summary>
        [DataMemberAttribute()]
        public int ExpAccMtd
        {
            get
            {
                return this._expAccMtd;
            }
            set
            {
                // ExpAccMtd is non-nullable, so it starts at 0 on a new instance until set.
                if ((this._expAccMtd != value))
                {
                    this.OnExpAccMtdChanging(value);
                    this.RaiseDataMemberChanging("ExpAccMtd");
                    this.ValidateProperty("ExpAccMtd", value);
                    this._expAccMtd = value;
                    this.RaiseDataMemberChanged("ExpAccMtd");
                    this.OnExpAccMtdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExpDefaultAccId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnExpDefaultAccIdChanging(value);
                    this.RaiseDataMemberChanging("ExpDefaultAccId");
                    this.ValidateProperty("ExpDefaultAccId", value);
                    this._expDefaultAccId = value;
                    this.RaiseDataMemberChanged("ExpDefaultAccId");
                    this.OnExpDefaultAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExternalCd' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(200)]
        public string ExternalCd
        {
            get
            {
                return this._externalCd;
            }
            set
            {
                // ExternalCd is limited to 200 characters.
                if ((this._externalCd != value))
                {
                    this.OnExternalCdChanging(value);
                    this.RaiseDataMemberChanging("ExternalCd");
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                    this.OnExternalCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExternalNum' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnExternalNumChanging(value);
                    this.RaiseDataMemberChanging("ExternalNum");
                    this.ValidateProperty("ExternalNum", value);
                    this._externalNum = value;
                    this.RaiseDataMemberChanged("ExternalNum");
                    this.OnExternalNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExternalUserAccessType' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnExternalUserAccessTypeChanging(value);
                    this.RaiseDataMemberChanging("ExternalUserAccessType");
                    this.ValidateProperty("ExternalUserAccessType", value);
                    this._externalUserAccessType = value;
                    this.RaiseDataMemberChanged("ExternalUserAccessType");
                    this.OnExternalUserAccessTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FinKey' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnFinKeyChanging(value);
                    this.RaiseDataMemberChanging("FinKey");
                    this.ValidateProperty("FinKey", value);
                    this._finKey = value;
                    this.RaiseDataMemberChanged("FinKey");
                    this.OnFinKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FlexTimeRegDisabled' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnFlexTimeRegDisabledChanging(value);
                    this.RaiseDataMemberChanging("FlexTimeRegDisabled");
                    this.ValidateProperty("FlexTimeRegDisabled", value);
                    this._flexTimeRegDisabled = value;
                    this.RaiseDataMemberChanged("FlexTimeRegDisabled");
                    this.OnFlexTimeRegDisabledChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HelpdeskStatusID' value.
        /// </summary>
        [DataMemberAttribute()]
        public int? HelpdeskStatusID
        {
            get
            {
                return this._helpdeskStatusID;
            }
            set
            {
                if ((this._helpdeskStatusID != value))
                {
                    this.OnHelpdeskStatusIDChanging(value);
                    this.RaiseDataMemberChanging("HelpdeskStatusID");
                    this.ValidateProperty("HelpdeskStatusID", value);
                    this._helpdeskStatusID = value;
                    this.RaiseDataMemberChanged("HelpdeskStatusID");
                    this.OnHelpdeskStatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ImportCd' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(50)]
        public string ImportCd
        {
            get
            {
                return this._importCd;
            }
            set
            {
                // ImportCd is limited to 50 characters.
                if ((this._importCd != value))
                {
                    this.OnImportCdChanging(value);
                    this.RaiseDataMemberChanging("ImportCd");
                    this.ValidateProperty("ImportCd", value);
                    this._importCd = value;
                    this.RaiseDataMemberChanged("ImportCd");
                    this.OnImportCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsMediaJob' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool IsMediaJob
        {
            get
            {
                return this._isMediaJob;
            }
            set
            {
                if ((this._isMediaJob != value))
                {
                    this.OnIsMediaJobChanging(value);
                    this.RaiseDataMemberChanging("IsMediaJob");
                    this.ValidateProperty("IsMediaJob", value);
                    this._isMediaJob = value;
                    this.RaiseDataMemberChanged("IsMediaJob");
                    this.OnIsMediaJobChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobAccessType' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnJobAccessTypeChanging(value);
                    this.RaiseDataMemberChanging("JobAccessType");
                    this.ValidateProperty("JobAccessType", value);
                    this._jobAccessType = value;
                    this.RaiseDataMemberChanged("JobAccessType");
                    this.OnJobAccessTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobAnsvarID' value.
        /// </summary>
        [DataMemberAttribute()]
        public int JobAnsvarID
        {
            get
            {
                return this._jobAnsvarID;
            }
            set
            {
                // JobAnsvarID is a non-nullable int and defaults to 0 on a new job.
                if ((this._jobAnsvarID != value))
                {
                    this.OnJobAnsvarIDChanging(value);
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    this._jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                    this.OnJobAnsvarIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobBeskrivelse' value.
        /// </summary>
        [DataMemberAttribute()]
        public string JobBeskrivelse
        {
            get
            {
                return this._jobBeskrivelse;
            }
            set
            {
                // JobBeskrivelse has no length attribute, so no length check is made on the client
                // for this text.
                if ((this._jobBeskrivelse != value))
                {
                    this.OnJobBeskrivelseChanging(value);
                    this.RaiseDataMemberChanging("JobBeskrivelse");
                    this.ValidateProperty("JobBeskrivelse", value);
                    this._jobBeskrivelse = value;
                    this.RaiseDataMemberChanged("JobBeskrivelse");
                    this.OnJobBeskrivelseChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobFldPri' value.
        /// </summary>
        [DataMemberAttribute()]
        public int? JobFldPri
        {
            get
            {
                return this._jobFldPri;
            }
            set
            {
                if ((this._jobFldPri != value))
                {
                    this.OnJobFldPriChanging(value);
                    this.RaiseDataMemberChanging("JobFldPri");
                    this.ValidateProperty("JobFldPri", value);
                    this._jobFldPri = value;
                    this.RaiseDataMemberChanged("JobFldPri");
                    this.OnJobFldPriChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobFldPriTemplateId' value.
        /// </summary>
        [DataMemberAttribute()]
        public int? JobFldPriTemplateId
        {
            get
            {
                return this._jobFldPriTemplateId;
            }
            set
            {
                if ((this._jobFldPriTemplateId != value))
                {
                    this.OnJobFldPriTemplateIdChanging(value);
                    this.RaiseDataMemberChanging("JobFldPriTemplateId");
                    this.ValidateProperty("JobFldPriTemplateId", value);
                    this._jobFldPriTemplateId = value;
                    this.RaiseDataMemberChanged("JobFldPriTemplateId");
                    this.OnJobFldPriTemplateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobFldSec' value.
        /// </summary>
        [DataMemberAttribute()]
        public int? JobFldSec
        {
            get
            {
                return this._jobFldSec;
            }
            set
            {
                if ((this._jobFldSec != value))
                {
                    this.OnJobFldSecChanging(value);
                    this.RaiseDataMemberChanging("JobFldSec");
                    this.ValidateProperty("JobFldSec", value);
                    this._jobFldSec = value;
                    this.RaiseDataMemberChanged("JobFldSec");
                    this.OnJobFldSecChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobFldSecTemplateId' value.
        /// </summary>
        [DataMemberAttribute()]
        public int? JobFldSecTemplateId
        {
            get
            {
                return this._jobFldSecTemplateId;
            }
            set
            {
                if ((this._jobFldSecTemplateId != value))
                {
                    this.OnJobFldSecTemplateIdChanging(value);
                    this.RaiseDataMemberChanging("JobFldSecTemplateId");
                    this.ValidateProperty("JobFldSecTemplateId", value);
                    this._jobFldSecTemplateId = value;
                    this.RaiseDataMemberChanged("JobFldSecTemplateId");
                    this.OnJobFldSecTemplateIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobFolderArkiveret' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool JobFolderArkiveret
        {
            get
            {
                return this._jobFolderArkiveret;
            }
            set
            {
                if ((this._jobFolderArkiveret != value))
                {
                    this.OnJobFolderArkiveretChanging(value);
                    this.RaiseDataMemberChanging("JobFolderArkiveret");
                    this.ValidateProperty("JobFolderArkiveret", value);
                    this._jobFolderArkiveret = value;
                    this.RaiseDataMemberChanged("JobFolderArkiveret");
                    this.OnJobFolderArkiveretChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobFolderDalratra' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(200)]
        public string JobFolderDalratra
        {
            get
            {
                return this._jobFolderDalratra;
            }
            set
            {
                // JobFolderDalratra is limited to 200 characters.
                if ((this._jobFolderDalratra != value))
                {
                    this.OnJobFolderDalratraChanging(value);
                    this.RaiseDataMemberChanging("JobFolderDalratra");
                    this.ValidateProperty("JobFolderDalratra", value);
                    this._jobFolderDalratra = value;
                    this.RaiseDataMemberChanged("JobFolderDalratra");
                    this.OnJobFolderDalratraChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // JobID is the key and is round-tripped with its original value. Changing it on an
                // attached entity changes its identity and the JobInvoice link.
                if ((this._jobID != value))
                {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    // The field is assigned only after ValidateProperty succeeds. A value that
                    // fails validation leaves the old JobID in place.
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the associated <see cref="JobInvoice"/> entity.
        /// </summary>
        [Association("JobInvoice_Job", "JobID", "JobID", IsForeignKey=true)]
        public JobInvoice JobInvoice
        {
            get
            {
                if ((this._jobInvoice == null))
                {
                    // The reference is created on first read rather than in the constructor. It
                    // uses FilterJobInvoice, so only an invoice whose JobID equals this job's
                    // JobID is picked up.
                    this._jobInvoice = new EntityRef<JobInvoice>(this, "JobInvoice", this.FilterJobInvoice);
                }
                // Returns null while no matching invoice is loaded or attached, so callers must
                // handle a job without an invoice.
                return this._jobInvoice.Entity;
            }
            set
            {
                // Reading through the property rather than the field makes sure _jobInvoice exists
                // before it is used below.
                JobInvoice previousValue = this.JobInvoice;
                if ((previousValue != value))
                {
                    // Validation runs before the Changing hook and before any state is touched. A
                    // rejected value leaves both ends of the link as they were.
                    this.ValidateProperty("JobInvoice", value);
                    this.OnJobInvoiceChanging(value);
                    // The old invoice is detached from both sides first. Otherwise it would still
                    // point back at this job after the new one is attached.
                    if ((previousValue != null))
                    {
                        this._jobInvoice.Entity = null;
                        previousValue.Jobs = null;
                    }
                    if ((value != null))
                    {
                        // JobID is both this entity's key and the association key. Linking an
                        // invoice therefore overwrites the job's own identity with the invoice's
                        // JobID.
                        this.JobID = value.JobID;
                    }
                    else
                    {
                        // Clearing the link resets JobID to 0. GetIdentity then returns 0 for this
                        // job until JobID is set again.
                        this.JobID = default(int);
                    }
                    // This assignment comes after JobID is updated, so the filter already agrees
                    // with the new invoice when the reference is set.
                    this._jobInvoice.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set last, so the invoice sees a job that is
                        // already fully linked to it.
                        value.Jobs = this;
                    }
                    this.OnJobInvoiceChanged();
                    // Only PropertyChanged is raised here, with no data-member change. The link
                    // itself is not a serialized member, and only the JobID change above is
                    // tracked as an edit.
                    this.RaisePropertyChanged("JobInvoice");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(255)]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                // JobNavn is marked Required with a maximum of 255 characters. Null or an
                // over-long string fails in ValidateProperty, after the Changing hook and the
                // data-member-changing notification have already run.
                if ((this._jobNavn != value))
                {
                    this.OnJobNavnChanging(value);
                    this.RaiseDataMemberChanging("JobNavn");
                    // Validation follows RaiseDataMemberChanging. A rejected name can leave the
                    // entity flagged as changing even though the field stays unchanged.
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                    this.OnJobNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobRefKey' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(200)]
        public string JobRefKey
        {
            get
            {
                return this._jobRefKey;
            }
            set
            {
                // JobRefKey is limited to 200 characters.
                if ((this._jobRefKey != value))
                {
                    this.OnJobRefKeyChanging(value);
                    this.RaiseDataMemberChanging("JobRefKey");
                    this.ValidateProperty("JobRefKey", value);
                    this._jobRefKey = value;
                    this.RaiseDataMemberChanged("JobRefKey");
                    this.OnJobRefKeyChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobRessAnsvarID' value.
        /// </summary>
        [DataMemberAttribute()]
        public int JobRessAnsvarID
        {
            get
            {
                return this._jobRessAnsvarID;
            }
            set
            {
                // JobRessAnsvarID is non-nullable and defaults to 0 until assigned.
                if ((this._jobRessAnsvarID != value))
                {
                    this.OnJobRessAnsvarIDChanging(value);
                    this.RaiseDataMemberChanging("JobRessAnsvarID");
                    this.ValidateProperty("JobRessAnsvarID", value);
                    this._jobRessAnsvarID = value;
                    this.RaiseDataMemberChanged("JobRessAnsvarID");
                    this.OnJobRessAnsvarIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobStart' value.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? JobStart
        {
            get
            {
                return this._jobStart;
            }
            set
            {
                if ((this._jobStart != value))
                {
                    this.OnJobStartChanging(value);
                    this.RaiseDataMemberChanging("JobStart");
                    this.ValidateProperty("JobStart", value);
                    this._jobStart = value;
                    this.RaiseDataMemberChanged("JobStart");
                    this.OnJobStartChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [DataMemberAttribute()]
        public short JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                // JobStatusID is a short, so values outside -32768 to 32767 cannot be stored
                // without a cast at the caller.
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
        /// Gets or sets the 'JobTaskActive' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnJobTaskActiveChanging(value);
                    this.RaiseDataMemberChanging("JobTaskActive");
                    this.ValidateProperty("JobTaskActive", value);
                    this._jobTaskActive = value;
                    this.RaiseDataMemberChanged("JobTaskActive");
                    this.OnJobTaskActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobTaskUseAllDays' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnJobTaskUseAllDaysChanging(value);
                    this.RaiseDataMemberChanging("JobTaskUseAllDays");
                    this.ValidateProperty("JobTaskUseAllDays", value);
                    this._jobTaskUseAllDays = value;
                    this.RaiseDataMemberChanged("JobTaskUseAllDays");
                    this.OnJobTaskUseAllDaysChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobTypeID' value.
        /// </summary>
        [DataMemberAttribute()]
        public short JobTypeID
        {
            get
            {
                return this._jobTypeID;
            }
            set
            {
                // JobTypeID is a short with the same range as JobStatusID and defaults to 0.
                if ((this._jobTypeID != value))
                {
                    this.OnJobTypeIDChanging(value);
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                    this.OnJobTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobValueStatementMethod' value.
        /// </summary>
        [DataMemberAttribute()]
        public int? JobValueStatementMethod
        {
            get
            {
                return this._jobValueStatementMethod;
            }
            set
            {
                if ((this._jobValueStatementMethod != value))
                {
                    this.OnJobValueStatementMethodChanging(value);
                    this.RaiseDataMemberChanging("JobValueStatementMethod");
                    this.ValidateProperty("JobValueStatementMethod", value);
                    this._jobValueStatementMethod = value;
                    this.RaiseDataMemberChanged("JobValueStatementMethod");
                    this.OnJobValueStatementMethodChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JournNo' value.
        /// </summary>
        [DataMemberAttribute()]
        public int JournNo
        {
            get
            {
                return this._journNo;
            }
            set
            {
                // JournNo is non-nullable and defaults to 0 on a new instance.
                if ((this._journNo != value))
                {
                    this.OnJournNoChanging(value);
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'KonID' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnKonIDChanging(value);
                    this.RaiseDataMemberChanging("KonID");
                    this.ValidateProperty("KonID", value);
                    this._konID = value;
                    this.RaiseDataMemberChanged("KonID");
                    this.OnKonIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LeveringsDato' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnLeveringsDatoChanging(value);
                    this.RaiseDataMemberChanging("LeveringsDato");
                    this.ValidateProperty("LeveringsDato", value);
                    this._leveringsDato = value;
                    this.RaiseDataMemberChanged("LeveringsDato");
                    this.OnLeveringsDatoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MaterialRegAllowed' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnMaterialRegAllowedChanging(value);
                    this.RaiseDataMemberChanging("MaterialRegAllowed");
                    this.ValidateProperty("MaterialRegAllowed", value);
                    this._materialRegAllowed = value;
                    this.RaiseDataMemberChanged("MaterialRegAllowed");
                    this.OnMaterialRegAllowedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MileageSaleOverride' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnMileageSaleOverrideChanging(value);
                    this.RaiseDataMemberChanging("MileageSaleOverride");
                    this.ValidateProperty("MileageSaleOverride", value);
                    this._mileageSaleOverride = value;
                    this.RaiseDataMemberChanged("MileageSaleOverride");
                    this.OnMileageSaleOverrideChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NextStepDato' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnNextStepDatoChanging(value);
                    this.RaiseDataMemberChanging("NextStepDato");
                    this.ValidateProperty("NextStepDato", value);
                    this._nextStepDato = value;
                    this.RaiseDataMemberChanged("NextStepDato");
                    this.OnNextStepDatoChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NextStepnote' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(2000)]
        public string NextStepnote
        {
            get
            {
                return this._nextStepnote;
            }
            set
            {
                // NextStepnote allows up to 2000 characters. The limit is enforced at validation,
                // not by truncation.
                if ((this._nextStepnote != value))
                {
                    this.OnNextStepnoteChanging(value);
                    this.RaiseDataMemberChanging("NextStepnote");
                    this.ValidateProperty("NextStepnote", value);
                    this._nextStepnote = value;
                    this.RaiseDataMemberChanged("NextStepnote");
                    this.OnNextStepnoteChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PipelineId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnPipelineIdChanging(value);
                    this.RaiseDataMemberChanging("PipelineId");
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaiseDataMemberChanged("PipelineId");
                    this.OnPipelineIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PlatformId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnPlatformIdChanging(value);
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                    this.OnPlatformIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostDate' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnPostDateChanging(value);
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostMethodExt' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnPostMethodExtChanging(value);
                    this.RaiseDataMemberChanging("PostMethodExt");
                    this.ValidateProperty("PostMethodExt", value);
                    this._postMethodExt = value;
                    this.RaiseDataMemberChanged("PostMethodExt");
                    this.OnPostMethodExtChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostMethodMat' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnPostMethodMatChanging(value);
                    this.RaiseDataMemberChanging("PostMethodMat");
                    this.ValidateProperty("PostMethodMat", value);
                    this._postMethodMat = value;
                    this.RaiseDataMemberChanged("PostMethodMat");
                    this.OnPostMethodMatChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostMethodTime' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnPostMethodTimeChanging(value);
                    this.RaiseDataMemberChanging("PostMethodTime");
                    this.ValidateProperty("PostMethodTime", value);
                    this._postMethodTime = value;
                    this.RaiseDataMemberChanged("PostMethodTime");
                    this.OnPostMethodTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PostSpecId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnPostSpecIdChanging(value);
                    this.RaiseDataMemberChanging("PostSpecId");
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaiseDataMemberChanged("PostSpecId");
                    this.OnPostSpecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PracticeAreaId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnPracticeAreaIdChanging(value);
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                    this.OnPracticeAreaIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PricelistID' value.
        /// </summary>
        [DataMemberAttribute()]
        public int? PricelistID
        {
            get
            {
                return this._pricelistID;
            }
            set
            {
                if ((this._pricelistID != value))
                {
                    this.OnPricelistIDChanging(value);
                    this.RaiseDataMemberChanging("PricelistID");
                    this.ValidateProperty("PricelistID", value);
                    this._pricelistID = value;
                    this.RaiseDataMemberChanged("PricelistID");
                    this.OnPricelistIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductID' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnProductIDChanging(value);
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                    this.OnProductIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProductionManagerEmpId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnProductionManagerEmpIdChanging(value);
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                    this.OnProductionManagerEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProfitCenterId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnProfitCenterIdChanging(value);
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                    this.OnProfitCenterIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [DataMemberAttribute()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                // ProjektID is non-nullable and defaults to 0 on a new job.
                if ((this._projektID != value))
                {
                    this.OnProjektIDChanging(value);
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProstatusID' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnProstatusIDChanging(value);
                    this.RaiseDataMemberChanging("ProstatusID");
                    this.ValidateProperty("ProstatusID", value);
                    this._prostatusID = value;
                    this.RaiseDataMemberChanged("ProstatusID");
                    this.OnProstatusIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Public' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnPublicChanging(value);
                    this.RaiseDataMemberChanging("Public");
                    this.ValidateProperty("Public", value);
                    this._public = value;
                    this.RaiseDataMemberChanged("Public");
                    this.OnPublicChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'QualityLevelId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnQualityLevelIdChanging(value);
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                    this.OnQualityLevelIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegionId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnRegionIdChanging(value);
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                    this.OnRegionIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessDepID' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnRessDepIDChanging(value);
                    this.RaiseDataMemberChanging("RessDepID");
                    this.ValidateProperty("RessDepID", value);
                    this._ressDepID = value;
                    this.RaiseDataMemberChanged("RessDepID");
                    this.OnRessDepIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RetainerJob' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnRetainerJobChanging(value);
                    this.RaiseDataMemberChanging("RetainerJob");
                    this.ValidateProperty("RetainerJob", value);
                    this._retainerJob = value;
                    this.RaiseDataMemberChanged("RetainerJob");
                    this.OnRetainerJobChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SalesManagerEmpId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnSalesManagerEmpIdChanging(value);
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                    this.OnSalesManagerEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// </summary>
        [DataMemberAttribute()]
        public int SelID
        {
            get
            {
                return this._selID;
            }
            set
            {
                // SelID is non-nullable and defaults to 0 until set.
                if ((this._selID != value))
                {
                    this.OnSelIDChanging(value);
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                    this.OnSelIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Statusnote' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(2000)]
        public string Statusnote
        {
            get
            {
                return this._statusnote;
            }
            set
            {
                // Statusnote allows up to 2000 characters. A longer value fails validation and is
                // not stored.
                if ((this._statusnote != value))
                {
                    this.OnStatusnoteChanging(value);
                    this.RaiseDataMemberChanging("Statusnote");
                    this.ValidateProperty("Statusnote", value);
                    this._statusnote = value;
                    this.RaiseDataMemberChanged("Statusnote");
                    this.OnStatusnoteChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SubsistenceAllowanceAllowed' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnSubsistenceAllowanceAllowedChanging(value);
                    this.RaiseDataMemberChanging("SubsistenceAllowanceAllowed");
                    this.ValidateProperty("SubsistenceAllowanceAllowed", value);
                    this._subsistenceAllowanceAllowed = value;
                    this.RaiseDataMemberChanged("SubsistenceAllowanceAllowed");
                    this.OnSubsistenceAllowanceAllowedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SuppTxtRequested' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnSuppTxtRequestedChanging(value);
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                    this.OnSuppTxtRequestedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TeamID' value.
        /// </summary>
        [DataMemberAttribute()]
        public int TeamID
        {
            get
            {
                return this._teamID;
            }
            set
            {
                // TeamID is non-nullable and defaults to 0 until set.
                if ((this._teamID != value))
                {
                    this.OnTeamIDChanging(value);
                    this.RaiseDataMemberChanging("TeamID");
                    this.ValidateProperty("TeamID", value);
                    this._teamID = value;
                    this.RaiseDataMemberChanged("TeamID");
                    this.OnTeamIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TechnologyId' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnTechnologyIdChanging(value);
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                    this.OnTechnologyIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TemplateJob' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnTemplateJobChanging(value);
                    this.RaiseDataMemberChanging("TemplateJob");
                    this.ValidateProperty("TemplateJob", value);
                    this._templateJob = value;
                    this.RaiseDataMemberChanged("TemplateJob");
                    this.OnTemplateJobChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'tFldID' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(10)]
        public string tFldID
        {
            get
            {
                return this._tFldID;
            }
            set
            {
                // tFldID is limited to 10 characters, the shortest string limit on this type.
                if ((this._tFldID != value))
                {
                    this.OntFldIDChanging(value);
                    this.RaiseDataMemberChanging("tFldID");
                    this.ValidateProperty("tFldID", value);
                    this._tFldID = value;
                    this.RaiseDataMemberChanged("tFldID");
                    this.OntFldIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeRegAllow' value.
        /// </summary>
        [DataMemberAttribute()]
        public short TimeRegAllow
        {
            get
            {
                return this._timeRegAllow;
            }
            set
            {
                // TimeRegAllow is held as a short rather than a bool, so it can carry more than
                // two states.
                if ((this._timeRegAllow != value))
                {
                    this.OnTimeRegAllowChanging(value);
                    this.RaiseDataMemberChanging("TimeRegAllow");
                    this.ValidateProperty("TimeRegAllow", value);
                    this._timeRegAllow = value;
                    this.RaiseDataMemberChanged("TimeRegAllow");
                    this.OnTimeRegAllowChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpCd' value.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(200)]
        public string TmpCd
        {
            get
            {
                return this._tmpCd;
            }
            set
            {
                // TmpCd is limited to 200 characters.
                if ((this._tmpCd != value))
                {
                    this.OnTmpCdChanging(value);
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpDate' value.
        /// </summary>
        [DataMemberAttribute()]
        public DateTime? TmpDate
        {
            get
            {
                return this._tmpDate;
            }
            set
            {
                if ((this._tmpDate != value))
                {
                    this.OnTmpDateChanging(value);
                    this.RaiseDataMemberChanging("TmpDate");
                    this.ValidateProperty("TmpDate", value);
                    this._tmpDate = value;
                    this.RaiseDataMemberChanged("TmpDate");
                    this.OnTmpDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [DataMemberAttribute()]
        public int? TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId != value))
                {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TStamp' value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.TimestampAttribute()]
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [Editable(false)]
        public byte[] TStamp
        {
            get
            {
                return this._tStamp;
            }
            set
            {
                // byte[] is compared by reference. Assigning a new array with identical bytes
                // still counts as a change and runs the hooks.
                if ((this._tStamp != value))
                {
                    this.OnTStampChanging(value);
                    // There is no RaiseDataMemberChanging or RaiseDataMemberChanged here. A new
                    // TStamp does not mark the job as edited, and the property is also marked not
                    // editable.
                    this.ValidateProperty("TStamp", value);
                    this._tStamp = value;
                    // Only PropertyChanged is raised, so bindings refresh without the value being
                    // recorded as a user change.
                    this.RaisePropertyChanged("TStamp");
                    this.OnTStampChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValueStateExtExp' value.
        /// </summary>
        [DataMemberAttribute()]
        public decimal? ValueStateExtExp
        {
            get
            {
                return this._valueStateExtExp;
            }
            set
            {
                // ValueStateExtExp sits next to the ValueStateManualExtExp flag, but this type
                // does not tie the two together. Each is set independently.
                if ((this._valueStateExtExp != value))
                {
                    this.OnValueStateExtExpChanging(value);
                    this.RaiseDataMemberChanging("ValueStateExtExp");
                    this.ValidateProperty("ValueStateExtExp", value);
                    this._valueStateExtExp = value;
                    this.RaiseDataMemberChanged("ValueStateExtExp");
                    this.OnValueStateExtExpChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValueStateManualExtExp' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool ValueStateManualExtExp
        {
            get
            {
                return this._valueStateManualExtExp;
            }
            set
            {
                if ((this._valueStateManualExtExp != value))
                {
                    this.OnValueStateManualExtExpChanging(value);
                    this.RaiseDataMemberChanging("ValueStateManualExtExp");
                    this.ValidateProperty("ValueStateManualExtExp", value);
                    this._valueStateManualExtExp = value;
                    this.RaiseDataMemberChanged("ValueStateManualExtExp");
                    this.OnValueStateManualExtExpChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValueStateManualMat' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool ValueStateManualMat
        {
            get
            {
                return this._valueStateManualMat;
            }
            set
            {
                if ((this._valueStateManualMat != value))
                {
                    this.OnValueStateManualMatChanging(value);
                    this.RaiseDataMemberChanging("ValueStateManualMat");
                    this.ValidateProperty("ValueStateManualMat", value);
                    this._valueStateManualMat = value;
                    this.RaiseDataMemberChanged("ValueStateManualMat");
                    this.OnValueStateManualMatChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValueStateManualTime' value.
        /// </summary>
        [DataMemberAttribute()]
        public bool ValueStateManualTime
        {
            get
            {
                return this._valueStateManualTime;
            }
            set
            {
                if ((this._valueStateManualTime != value))
                {
                    this.OnValueStateManualTimeChanging(value);
                    this.RaiseDataMemberChanging("ValueStateManualTime");
                    this.ValidateProperty("ValueStateManualTime", value);
                    this._valueStateManualTime = value;
                    this.RaiseDataMemberChanged("ValueStateManualTime");
                    this.OnValueStateManualTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValueStateMat' value.
        /// </summary>
        [DataMemberAttribute()]
        public decimal? ValueStateMat
        {
            get
            {
                return this._valueStateMat;
            }
            set
            {
                // ValueStateMat and ValueStateManualMat are not linked in this type. Changing one
                // leaves the other untouched.
                if ((this._valueStateMat != value))
                {
                    this.OnValueStateMatChanging(value);
                    this.RaiseDataMemberChanging("ValueStateMat");
                    this.ValidateProperty("ValueStateMat", value);
                    this._valueStateMat = value;
                    this.RaiseDataMemberChanged("ValueStateMat");
                    this.OnValueStateMatChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValueStateTime' value.
        /// </summary>
        [DataMemberAttribute()]
        public decimal? ValueStateTime
        {
            get
            {
                return this._valueStateTime;
            }
            set
            {
                // ValueStateTime and ValueStateManualTime are set independently here.
                if ((this._valueStateTime != value))
                {
                    this.OnValueStateTimeChanging(value);
                    this.RaiseDataMemberChanging("ValueStateTime");
                    this.ValidateProperty("ValueStateTime", value);
                    this._valueStateTime = value;
                    this.RaiseDataMemberChanged("ValueStateTime");
                    this.OnValueStateTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VouchRegAllowed' value.
        /// </summary>
        [DataMemberAttribute()]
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
                    this.OnVouchRegAllowedChanging(value);
                    this.RaiseDataMemberChanging("VouchRegAllowed");
                    this.ValidateProperty("VouchRegAllowed", value);
                    this._vouchRegAllowed = value;
                    this.RaiseDataMemberChanged("VouchRegAllowed");
                    this.OnVouchRegAllowedChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the single key JobID. Two instances with the same JobID are treated
            // as the same entity, and changing JobID after attach changes the identity.
            return this._jobID;
        }
        
        /// <summary>
        /// Called during construction.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Called when the AdminOnly property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAdminOnlyChanging(bool value);
        
        /// <summary>
        /// Called when the AdminOnly property has been changed.
        /// </summary>
        partial void OnAdminOnlyChanged();
        
        /// <summary>
        /// Called when the AfslutningsDato property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnAfslutningsDatoChanging(DateTime value);
        
        /// <summary>
        /// Called when the AfslutningsDato property has been changed.
        /// </summary>
        partial void OnAfslutningsDatoChanged();
        
        /// <summary>
        /// Called when the BonusAdminFeeMinimumAmount property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBonusAdminFeeMinimumAmountChanging(decimal? value);
        
        /// <summary>
        /// Called when the BonusAdminFeeMinimumAmount property has been changed.
        /// </summary>
        partial void OnBonusAdminFeeMinimumAmountChanged();
        
        /// <summary>
        /// Called when the BonusCalcTS property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBonusCalcTSChanging(DateTime? value);
        
        /// <summary>
        /// Called when the BonusCalcTS property has been changed.
        /// </summary>
        partial void OnBonusCalcTSChanged();
        
        /// <summary>
        /// Called when the BonusExpenceDeductMethodExtExp property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBonusExpenceDeductMethodExtExpChanging(int? value);
        
        /// <summary>
        /// Called when the BonusExpenceDeductMethodExtExp property has been changed.
        /// </summary>
        partial void OnBonusExpenceDeductMethodExtExpChanged();
        
        /// <summary>
        /// Called when the BonusExpenceDeductMethodMat property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBonusExpenceDeductMethodMatChanging(int? value);
        
        /// <summary>
        /// Called when the BonusExpenceDeductMethodMat property has been changed.
        /// </summary>
        partial void OnBonusExpenceDeductMethodMatChanged();
        
        /// <summary>
        /// Called when the BonusExpenceDeductMethodTime property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBonusExpenceDeductMethodTimeChanging(int? value);
        
        /// <summary>
        /// Called when the BonusExpenceDeductMethodTime property has been changed.
        /// </summary>
        partial void OnBonusExpenceDeductMethodTimeChanged();
        
        /// <summary>
        /// Called when the BonusResourceShareType property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBonusResourceShareTypeChanging(int? value);
        
        /// <summary>
        /// Called when the BonusResourceShareType property has been changed.
        /// </summary>
        partial void OnBonusResourceShareTypeChanged();
        
        /// <summary>
        /// Called when the BonusType property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnBonusTypeChanging(int? value);
        
        /// <summary>
        /// Called when the BonusType property has been changed.
        /// </summary>
        partial void OnBonusTypeChanged();
        
        /// <summary>
        /// Called when the ChkListId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnChkListIdChanging(int? value);
        
        /// <summary>
        /// Called when the ChkListId property has been changed.
        /// </summary>
        partial void OnChkListIdChanged();
        
        /// <summary>
        /// Called when the ClientProductID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnClientProductIDChanging(int? value);
        
        /// <summary>
        /// Called when the ClientProductID property has been changed.
        /// </summary>
        partial void OnClientProductIDChanged();
        
        /// <summary>
        /// Called when the Code01 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCode01Changing(string value);
        
        /// <summary>
        /// Called when the Code01 property has been changed.
        /// </summary>
        partial void OnCode01Changed();
        
        /// <summary>
        /// Called when the Code02 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCode02Changing(string value);
        
        /// <summary>
        /// Called when the Code02 property has been changed.
        /// </summary>
        partial void OnCode02Changed();
        
        /// <summary>
        /// Called when the Code03 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCode03Changing(string value);
        
        /// <summary>
        /// Called when the Code03 property has been changed.
        /// </summary>
        partial void OnCode03Changed();
        
        /// <summary>
        /// Called when the Code04 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCode04Changing(string value);
        
        /// <summary>
        /// Called when the Code04 property has been changed.
        /// </summary>
        partial void OnCode04Changed();
        
        /// <summary>
        /// Called when the Code05 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCode05Changing(string value);
        
        /// <summary>
        /// Called when the Code05 property has been changed.
        /// </summary>
        partial void OnCode05Changed();
        
        /// <summary>
        /// Called when the CompDepId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCompDepIdChanging(int? value);
        
        /// <summary>
        /// Called when the CompDepId property has been changed.
        /// </summary>
        partial void OnCompDepIdChanged();
        
        /// <summary>
        /// Called when the CompletePhase property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCompletePhaseChanging(float value);
        
        /// <summary>
        /// Called when the CompletePhase property has been changed.
        /// </summary>
        partial void OnCompletePhaseChanged();
        
        /// <summary>
        /// Called when the ConsultingCenterId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnConsultingCenterIdChanging(int? value);
        
        /// <summary>
        /// Called when the ConsultingCenterId property has been changed.
        /// </summary>
        partial void OnConsultingCenterIdChanged();
        
        /// <summary>
        /// Called when the CountryId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCountryIdChanging(int? value);
        
        /// <summary>
        /// Called when the CountryId property has been changed.
        /// </summary>
        partial void OnCountryIdChanged();
        
        /// <summary>
        /// Called when the CreateDate property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCreateDateChanging(DateTime value);
        
        /// <summary>
        /// Called when the CreateDate property has been changed.
        /// </summary>
        partial void OnCreateDateChanged();
        
        /// <summary>
        /// Called when the CreateEmpId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCreateEmpIdChanging(int? value);
        
        /// <summary>
        /// Called when the CreateEmpId property has been changed.
        /// </summary>
        partial void OnCreateEmpIdChanged();
        
        /// <summary>
        /// Called when the CustAccountNo property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCustAccountNoChanging(string value);
        
        /// <summary>
        /// Called when the CustAccountNo property has been changed.
        /// </summary>
        partial void OnCustAccountNoChanged();
        
        /// <summary>
        /// Called when the CustGrpId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCustGrpIdChanging(int? value);
        
        /// <summary>
        /// Called when the CustGrpId property has been changed.
        /// </summary>
        partial void OnCustGrpIdChanged();
        
        /// <summary>
        /// Called when the CustOrderNo property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCustOrderNoChanging(string value);
        
        /// <summary>
        /// Called when the CustOrderNo property has been changed.
        /// </summary>
        partial void OnCustOrderNoChanged();
        
        /// <summary>
        /// Called when the CustSegmentId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnCustSegmentIdChanging(int? value);
        
        /// <summary>
        /// Called when the CustSegmentId property has been changed.
        /// </summary>
        partial void OnCustSegmentIdChanged();
        
        /// <summary>
        /// Called when the DebId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDebIdChanging(int? value);
        
        /// <summary>
        /// Called when the DebId property has been changed.
        /// </summary>
        partial void OnDebIdChanged();
        
        /// <summary>
        /// Called when the DebitFlg property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDebitFlgChanging(bool value);
        
        /// <summary>
        /// Called when the DebitFlg property has been changed.
        /// </summary>
        partial void OnDebitFlgChanged();
        
        /// <summary>
        /// Called when the Dim1 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDim1Changing(int? value);
        
        /// <summary>
        /// Called when the Dim1 property has been changed.
        /// </summary>
        partial void OnDim1Changed();
        
        /// <summary>
        /// Called when the Dim10 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDim10Changing(int? value);
        
        /// <summary>
        /// Called when the Dim10 property has been changed.
        /// </summary>
        partial void OnDim10Changed();
        
        /// <summary>
        /// Called when the Dim2 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDim2Changing(int? value);
        
        /// <summary>
        /// Called when the Dim2 property has been changed.
        /// </summary>
        partial void OnDim2Changed();
        
        /// <summary>
        /// Called when the Dim3 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDim3Changing(int? value);
        
        /// <summary>
        /// Called when the Dim3 property has been changed.
        /// </summary>
        partial void OnDim3Changed();
        
        /// <summary>
        /// Called when the Dim4 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDim4Changing(int? value);
        
        /// <summary>
        /// Called when the Dim4 property has been changed.
        /// </summary>
        partial void OnDim4Changed();
        
        /// <summary>
        /// Called when the Dim5 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDim5Changing(int? value);
        
        /// <summary>
        /// Called when the Dim5 property has been changed.
        /// </summary>
        partial void OnDim5Changed();
        
        /// <summary>
        /// Called when the Dim6 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDim6Changing(int? value);
        
        /// <summary>
        /// Called when the Dim6 property has been changed.
        /// </summary>
        partial void OnDim6Changed();
        
        /// <summary>
        /// Called when the Dim7 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDim7Changing(int? value);
        
        /// <summary>
        /// Called when the Dim7 property has been changed.
        /// </summary>
        partial void OnDim7Changed();
        
        /// <summary>
        /// Called when the Dim8 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDim8Changing(int? value);
        
        /// <summary>
        /// Called when the Dim8 property has been changed.
        /// </summary>
        partial void OnDim8Changed();
        
        /// <summary>
        /// Called when the Dim9 property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDim9Changing(int? value);
        
        /// <summary>
        /// Called when the Dim9 property has been changed.
        /// </summary>
        partial void OnDim9Changed();
        
        /// <summary>
        /// Called when the DivisionId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnDivisionIdChanging(int? value);
        
        /// <summary>
        /// Called when the DivisionId property has been changed.
        /// </summary>
        partial void OnDivisionIdChanged();
        
        /// <summary>
        /// Called when the EmployeeAccessType property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnEmployeeAccessTypeChanging(int? value);
        
        /// <summary>
        /// Called when the EmployeeAccessType property has been changed.
        /// </summary>
        partial void OnEmployeeAccessTypeChanged();
        
        /// <summary>
        /// Called when the ExpAccMtd property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExpAccMtdChanging(int value);
        
        /// <summary>
        /// Called when the ExpAccMtd property has been changed.
        /// </summary>
        partial void OnExpAccMtdChanged();
        
        /// <summary>
        /// Called when the ExpDefaultAccId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExpDefaultAccIdChanging(int? value);
        
        /// <summary>
        /// Called when the ExpDefaultAccId property has been changed.
        /// </summary>
        partial void OnExpDefaultAccIdChanged();
        
        /// <summary>
        /// Called when the ExternalCd property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExternalCdChanging(string value);
        
        /// <summary>
        /// Called when the ExternalCd property has been changed.
        /// </summary>
        partial void OnExternalCdChanged();
        
        /// <summary>
        /// Called when the ExternalNum property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExternalNumChanging(int? value);
        
        /// <summary>
        /// Called when the ExternalNum property has been changed.
        /// </summary>
        partial void OnExternalNumChanged();
        
        /// <summary>
        /// Called when the ExternalUserAccessType property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnExternalUserAccessTypeChanging(int? value);
        
        /// <summary>
        /// Called when the ExternalUserAccessType property has been changed.
        /// </summary>
        partial void OnExternalUserAccessTypeChanged();
        
        /// <summary>
        /// Called when the FinKey property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnFinKeyChanging(int? value);
        
        /// <summary>
        /// Called when the FinKey property has been changed.
        /// </summary>
        partial void OnFinKeyChanged();
        
        /// <summary>
        /// Called when the FlexTimeRegDisabled property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnFlexTimeRegDisabledChanging(bool value);
        
        /// <summary>
        /// Called when the FlexTimeRegDisabled property has been changed.
        /// </summary>
        partial void OnFlexTimeRegDisabledChanged();
        
        /// <summary>
        /// Called when the HelpdeskStatusID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnHelpdeskStatusIDChanging(int? value);
        
        /// <summary>
        /// Called when the HelpdeskStatusID property has been changed.
        /// </summary>
        partial void OnHelpdeskStatusIDChanged();
        
        /// <summary>
        /// Called when the ImportCd property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnImportCdChanging(string value);
        
        /// <summary>
        /// Called when the ImportCd property has been changed.
        /// </summary>
        partial void OnImportCdChanged();
        
        /// <summary>
        /// Called when the IsMediaJob property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnIsMediaJobChanging(bool value);
        
        /// <summary>
        /// Called when the IsMediaJob property has been changed.
        /// </summary>
        partial void OnIsMediaJobChanged();
        
        /// <summary>
        /// Called when the JobAccessType property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobAccessTypeChanging(int? value);
        
        /// <summary>
        /// Called when the JobAccessType property has been changed.
        /// </summary>
        partial void OnJobAccessTypeChanged();
        
        /// <summary>
        /// Called when the JobAnsvarID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobAnsvarIDChanging(int value);
        
        /// <summary>
        /// Called when the JobAnsvarID property has been changed.
        /// </summary>
        partial void OnJobAnsvarIDChanged();
        
        /// <summary>
        /// Called when the JobBeskrivelse property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobBeskrivelseChanging(string value);
        
        /// <summary>
        /// Called when the JobBeskrivelse property has been changed.
        /// </summary>
        partial void OnJobBeskrivelseChanged();
        
        /// <summary>
        /// Called when the JobFldPri property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobFldPriChanging(int? value);
        
        /// <summary>
        /// Called when the JobFldPri property has been changed.
        /// </summary>
        partial void OnJobFldPriChanged();
        
        /// <summary>
        /// Called when the JobFldPriTemplateId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobFldPriTemplateIdChanging(int? value);
        
        /// <summary>
        /// Called when the JobFldPriTemplateId property has been changed.
        /// </summary>
        partial void OnJobFldPriTemplateIdChanged();
        
        /// <summary>
        /// Called when the JobFldSec property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobFldSecChanging(int? value);
        
        /// <summary>
        /// Called when the JobFldSec property has been changed.
        /// </summary>
        partial void OnJobFldSecChanged();
        
        /// <summary>
        /// Called when the JobFldSecTemplateId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobFldSecTemplateIdChanging(int? value);
        
        /// <summary>
        /// Called when the JobFldSecTemplateId property has been changed.
        /// </summary>
        partial void OnJobFldSecTemplateIdChanged();
        
        /// <summary>
        /// Called when the JobFolderArkiveret property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobFolderArkiveretChanging(bool value);
        
        /// <summary>
        /// Called when the JobFolderArkiveret property has been changed.
        /// </summary>
        partial void OnJobFolderArkiveretChanged();
        
        /// <summary>
        /// Called when the JobFolderDalratra property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobFolderDalratraChanging(string value);
        
        /// <summary>
        /// Called when the JobFolderDalratra property has been changed.
        /// </summary>
        partial void OnJobFolderDalratraChanged();
        
        /// <summary>
        /// Called when the JobID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobIDChanging(int value);
        
        /// <summary>
        /// Called when the JobID property has been changed.
        /// </summary>
        partial void OnJobIDChanged();
        
        /// <summary>
        /// Called when the JobInvoice property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobInvoiceChanging(JobInvoice value);
        
        /// <summary>
        /// Called when the JobInvoice property has been changed.
        /// </summary>
        partial void OnJobInvoiceChanged();
        
        /// <summary>
        /// Called when the JobNavn property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobNavnChanging(string value);
        
        /// <summary>
        /// Called when the JobNavn property has been changed.
        /// </summary>
        partial void OnJobNavnChanged();
        
        /// <summary>
        /// Called when the JobRefKey property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobRefKeyChanging(string value);
        
        /// <summary>
        /// Called when the JobRefKey property has been changed.
        /// </summary>
        partial void OnJobRefKeyChanged();
        
        /// <summary>
        /// Called when the JobRessAnsvarID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobRessAnsvarIDChanging(int value);
        
        /// <summary>
        /// Called when the JobRessAnsvarID property has been changed.
        /// </summary>
        partial void OnJobRessAnsvarIDChanged();
        
        /// <summary>
        /// Called when the JobStart property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobStartChanging(DateTime? value);
        
        /// <summary>
        /// Called when the JobStart property has been changed.
        /// </summary>
        partial void OnJobStartChanged();
        
        /// <summary>
        /// Called when the JobStatusID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobStatusIDChanging(short value);
        
        /// <summary>
        /// Called when the JobStatusID property has been changed.
        /// </summary>
        partial void OnJobStatusIDChanged();
        
        /// <summary>
        /// Called when the JobTaskActive property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobTaskActiveChanging(bool value);
        
        /// <summary>
        /// Called when the JobTaskActive property has been changed.
        /// </summary>
        partial void OnJobTaskActiveChanged();
        
        /// <summary>
        /// Called when the JobTaskUseAllDays property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobTaskUseAllDaysChanging(bool value);
        
        /// <summary>
        /// Called when the JobTaskUseAllDays property has been changed.
        /// </summary>
        partial void OnJobTaskUseAllDaysChanged();
        
        /// <summary>
        /// Called when the JobTypeID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobTypeIDChanging(short value);
        
        /// <summary>
        /// Called when the JobTypeID property has been changed.
        /// </summary>
        partial void OnJobTypeIDChanged();
        
        /// <summary>
        /// Called when the JobValueStatementMethod property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJobValueStatementMethodChanging(int? value);
        
        /// <summary>
        /// Called when the JobValueStatementMethod property has been changed.
        /// </summary>
        partial void OnJobValueStatementMethodChanged();
        
        /// <summary>
        /// Called when the JournNo property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnJournNoChanging(int value);
        
        /// <summary>
        /// Called when the JournNo property has been changed.
        /// </summary>
        partial void OnJournNoChanged();
        
        /// <summary>
        /// Called when the KonID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnKonIDChanging(int? value);
        
        /// <summary>
        /// Called when the KonID property has been changed.
        /// </summary>
        partial void OnKonIDChanged();
        
        /// <summary>
        /// Called when the LeveringsDato property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnLeveringsDatoChanging(DateTime? value);
        
        /// <summary>
        /// Called when the LeveringsDato property has been changed.
        /// </summary>
        partial void OnLeveringsDatoChanged();
        
        /// <summary>
        /// Called when the MaterialRegAllowed property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnMaterialRegAllowedChanging(bool value);
        
        /// <summary>
        /// Called when the MaterialRegAllowed property has been changed.
        /// </summary>
        partial void OnMaterialRegAllowedChanged();
        
        /// <summary>
        /// Called when the MileageSaleOverride property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnMileageSaleOverrideChanging(decimal? value);
        
        /// <summary>
        /// Called when the MileageSaleOverride property has been changed.
        /// </summary>
        partial void OnMileageSaleOverrideChanged();
        
        /// <summary>
        /// Called when the NextStepDato property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnNextStepDatoChanging(DateTime? value);
        
        /// <summary>
        /// Called when the NextStepDato property has been changed.
        /// </summary>
        partial void OnNextStepDatoChanged();
        
        /// <summary>
        /// Called when the NextStepnote property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnNextStepnoteChanging(string value);
        
        /// <summary>
        /// Called when the NextStepnote property has been changed.
        /// </summary>
        partial void OnNextStepnoteChanged();
        
        /// <summary>
        /// Called when the PipelineId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPipelineIdChanging(int? value);
        
        /// <summary>
        /// Called when the PipelineId property has been changed.
        /// </summary>
        partial void OnPipelineIdChanged();
        
        /// <summary>
        /// Called when the PlatformId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPlatformIdChanging(int? value);
        
        /// <summary>
        /// Called when the PlatformId property has been changed.
        /// </summary>
        partial void OnPlatformIdChanged();
        
        /// <summary>
        /// Called when the PostDate property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPostDateChanging(DateTime? value);
        
        /// <summary>
        /// Called when the PostDate property has been changed.
        /// </summary>
        partial void OnPostDateChanged();
        
        /// <summary>
        /// Called when the PostMethodExt property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPostMethodExtChanging(int? value);
        
        /// <summary>
        /// Called when the PostMethodExt property has been changed.
        /// </summary>
        partial void OnPostMethodExtChanged();
        
        /// <summary>
        /// Called when the PostMethodMat property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPostMethodMatChanging(int? value);
        
        /// <summary>
        /// Called when the PostMethodMat property has been changed.
        /// </summary>
        partial void OnPostMethodMatChanged();
        
        /// <summary>
        /// Called when the PostMethodTime property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPostMethodTimeChanging(int? value);
        
        /// <summary>
        /// Called when the PostMethodTime property has been changed.
        /// </summary>
        partial void OnPostMethodTimeChanged();
        
        /// <summary>
        /// Called when the PostSpecId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPostSpecIdChanging(int? value);
        
        /// <summary>
        /// Called when the PostSpecId property has been changed.
        /// </summary>
        partial void OnPostSpecIdChanged();
        
        /// <summary>
        /// Called when the PracticeAreaId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPracticeAreaIdChanging(int? value);
        
        /// <summary>
        /// Called when the PracticeAreaId property has been changed.
        /// </summary>
        partial void OnPracticeAreaIdChanged();
        
        /// <summary>
        /// Called when the PricelistID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPricelistIDChanging(int? value);
        
        /// <summary>
        /// Called when the PricelistID property has been changed.
        /// </summary>
        partial void OnPricelistIDChanged();
        
        /// <summary>
        /// Called when the ProductID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnProductIDChanging(int? value);
        
        /// <summary>
        /// Called when the ProductID property has been changed.
        /// </summary>
        partial void OnProductIDChanged();
        
        /// <summary>
        /// Called when the ProductionManagerEmpId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnProductionManagerEmpIdChanging(int? value);
        
        /// <summary>
        /// Called when the ProductionManagerEmpId property has been changed.
        /// </summary>
        partial void OnProductionManagerEmpIdChanged();
        
        /// <summary>
        /// Called when the ProfitCenterId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnProfitCenterIdChanging(int? value);
        
        /// <summary>
        /// Called when the ProfitCenterId property has been changed.
        /// </summary>
        partial void OnProfitCenterIdChanged();
        
        /// <summary>
        /// Called when the ProjektID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnProjektIDChanging(int value);
        
        /// <summary>
        /// Called when the ProjektID property has been changed.
        /// </summary>
        partial void OnProjektIDChanged();
        
        /// <summary>
        /// Called when the ProstatusID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnProstatusIDChanging(int? value);
        
        /// <summary>
        /// Called when the ProstatusID property has been changed.
        /// </summary>
        partial void OnProstatusIDChanged();
        
        /// <summary>
        /// Called when the Public property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnPublicChanging(bool value);
        
        /// <summary>
        /// Called when the Public property has been changed.
        /// </summary>
        partial void OnPublicChanged();
        
        /// <summary>
        /// Called when the QualityLevelId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnQualityLevelIdChanging(int? value);
        
        /// <summary>
        /// Called when the QualityLevelId property has been changed.
        /// </summary>
        partial void OnQualityLevelIdChanged();
        
        /// <summary>
        /// Called when the RegionId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRegionIdChanging(int? value);
        
        /// <summary>
        /// Called when the RegionId property has been changed.
        /// </summary>
        partial void OnRegionIdChanged();
        
        /// <summary>
        /// Called when the RessDepID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRessDepIDChanging(int? value);
        
        /// <summary>
        /// Called when the RessDepID property has been changed.
        /// </summary>
        partial void OnRessDepIDChanged();
        
        /// <summary>
        /// Called when the RetainerJob property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnRetainerJobChanging(bool value);
        
        /// <summary>
        /// Called when the RetainerJob property has been changed.
        /// </summary>
        partial void OnRetainerJobChanged();
        
        /// <summary>
        /// Called when the SalesManagerEmpId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnSalesManagerEmpIdChanging(int? value);
        
        /// <summary>
        /// Called when the SalesManagerEmpId property has been changed.
        /// </summary>
        partial void OnSalesManagerEmpIdChanged();
        
        /// <summary>
        /// Called when the SelID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnSelIDChanging(int value);
        
        /// <summary>
        /// Called when the SelID property has been changed.
        /// </summary>
        partial void OnSelIDChanged();
        
        /// <summary>
        /// Called when the Statusnote property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnStatusnoteChanging(string value);
        
        /// <summary>
        /// Called when the Statusnote property has been changed.
        /// </summary>
        partial void OnStatusnoteChanged();
        
        /// <summary>
        /// Called when the SubsistenceAllowanceAllowed property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnSubsistenceAllowanceAllowedChanging(bool value);
        
        /// <summary>
        /// Called when the SubsistenceAllowanceAllowed property has been changed.
        /// </summary>
        partial void OnSubsistenceAllowanceAllowedChanged();
        
        /// <summary>
        /// Called when the SuppTxtRequested property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnSuppTxtRequestedChanging(bool value);
        
        /// <summary>
        /// Called when the SuppTxtRequested property has been changed.
        /// </summary>
        partial void OnSuppTxtRequestedChanged();
        
        /// <summary>
        /// Called when the TeamID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTeamIDChanging(int value);
        
        /// <summary>
        /// Called when the TeamID property has been changed.
        /// </summary>
        partial void OnTeamIDChanged();
        
        /// <summary>
        /// Called when the TechnologyId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTechnologyIdChanging(int? value);
        
        /// <summary>
        /// Called when the TechnologyId property has been changed.
        /// </summary>
        partial void OnTechnologyIdChanged();
        
        /// <summary>
        /// Called when the TemplateJob property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTemplateJobChanging(bool value);
        
        /// <summary>
        /// Called when the TemplateJob property has been changed.
        /// </summary>
        partial void OnTemplateJobChanged();
        
        /// <summary>
        /// Called when the tFldID property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OntFldIDChanging(string value);
        
        /// <summary>
        /// Called when the tFldID property has been changed.
        /// </summary>
        partial void OntFldIDChanged();
        
        /// <summary>
        /// Called when the TimeRegAllow property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTimeRegAllowChanging(short value);
        
        /// <summary>
        /// Called when the TimeRegAllow property has been changed.
        /// </summary>
        partial void OnTimeRegAllowChanged();
        
        /// <summary>
        /// Called when the TmpCd property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTmpCdChanging(string value);
        
        /// <summary>
        /// Called when the TmpCd property has been changed.
        /// </summary>
        partial void OnTmpCdChanged();
        
        /// <summary>
        /// Called when the TmpDate property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTmpDateChanging(DateTime? value);
        
        /// <summary>
        /// Called when the TmpDate property has been changed.
        /// </summary>
        partial void OnTmpDateChanged();
        
        /// <summary>
        /// Called when the TmpId property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTmpIdChanging(int? value);
        
        /// <summary>
        /// Called when the TmpId property has been changed.
        /// </summary>
        partial void OnTmpIdChanged();
        
        /// <summary>
        /// Called when the TStamp property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnTStampChanging(byte[] value);
        
        /// <summary>
        /// Called when the TStamp property has been changed.
        /// </summary>
        partial void OnTStampChanged();
        
        /// <summary>
        /// Called when the ValueStateExtExp property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnValueStateExtExpChanging(decimal? value);
        
        /// <summary>
        /// Called when the ValueStateExtExp property has been changed.
        /// </summary>
        partial void OnValueStateExtExpChanged();
        
        /// <summary>
        /// Called when the ValueStateManualExtExp property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnValueStateManualExtExpChanging(bool value);
        
        /// <summary>
        /// Called when the ValueStateManualExtExp property has been changed.
        /// </summary>
        partial void OnValueStateManualExtExpChanged();
        
        /// <summary>
        /// Called when the ValueStateManualMat property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnValueStateManualMatChanging(bool value);
        
        /// <summary>
        /// Called when the ValueStateManualMat property has been changed.
        /// </summary>
        partial void OnValueStateManualMatChanged();
        
        /// <summary>
        /// Called when the ValueStateManualTime property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnValueStateManualTimeChanging(bool value);
        
        /// <summary>
        /// Called when the ValueStateManualTime property has been changed.
        /// </summary>
        partial void OnValueStateManualTimeChanged();
        
        /// <summary>
        /// Called when the ValueStateMat property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnValueStateMatChanging(decimal? value);
        
        /// <summary>
        /// Called when the ValueStateMat property has been changed.
        /// </summary>
        partial void OnValueStateMatChanged();
        
        /// <summary>
        /// Called when the ValueStateTime property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnValueStateTimeChanging(decimal? value);
        
        /// <summary>
        /// Called when the ValueStateTime property has been changed.
        /// </summary>
        partial void OnValueStateTimeChanged();
        
        /// <summary>
        /// Called when the VouchRegAllowed property is being changed.
        /// </summary>
        /// <param name="value">The new property value.</param>
        partial void OnVouchRegAllowedChanging(bool value);
        
        /// <summary>
        /// Called when the VouchRegAllowed property has been changed.
        /// </summary>
        partial void OnVouchRegAllowedChanged();
        /// <summary>
        /// Used by the JobInvoice reference to pick the related invoice. The match is on JobID
        /// alone, so at most one invoice per JobID is expected to be related.
        /// </summary>
        private bool FilterJobInvoice(JobInvoice entity)
        {
            // Compared against the current JobID on every call, so changing JobID changes which
            // invoice matches.
            return (entity.JobID == this.JobID);
        }
    }
}

#pragma warning restore 1591
