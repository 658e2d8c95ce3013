/*
 * Holds one customer's settings on the client side of a WCF RIA Services domain context, as a
 * sealed Entity subclass whose members are marked for DataContractSerializer. Each property pairs
 * a private backing field with a setter that ignores equal values; otherwise it raises the
 * changing notification, validates the new value against the property's attributes, stores it and
 * raises the changed notification, always in that order. CustId is the key: its setter uses
 * RaisePropertyChanged instead of the data-member pair, and GetIdentity returns its field. Every
 * property is RoundtripOriginal and most are also ConcurrencyCheck, so loaded values go back with
 * updates for optimistic concurrency.
 */
namespace WorkBook.Server.Services.Setup.CustomerSettings
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CustomerInfo' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CustomerSettings" +
        "")]
    public sealed class CustomerInfo : Entity
    {
        /// <summary>
        /// Each backing field is read and written only through its matching property below;
        /// assigning a field directly would skip the changing and changed notifications and the
        /// attribute validation that every setter performs.
        /// </summary>
        private bool _actHoursVis;
        
        private bool _actLineMove;
        
        private bool _actLineVis;
        
        private System.Nullable<short> _actPriceId;
        
        private bool _actPriceVis;
        
        private System.Nullable<byte> _actVis;
        
        private System.Nullable<int> _budGrpId;
        
        private System.Nullable<int> _compDepId;
        
        private System.Nullable<int> _countryId;
        
        private System.Nullable<decimal> _creditMaxAmt;
        
        private System.Nullable<int> _creditMaxCheck;
        
        private string _currCd;
        
        private string _custAccountNum;
        
        private bool _custAccountNumRequiredOnInv;
        
        private string _custCode1;
        
        private string _custCode2;
        
        private string _custCode3;
        
        private string _custCode4;
        
        private string _custCode5;
        
        private System.Nullable<int> _custGrpId;
        
        /// <summary>
        /// Key value for the entity; GetIdentity returns this field, so it stays 0 (the int
        /// default) on a new instance until CustId is assigned.
        /// </summary>
        private int _custId;
        
        private System.Nullable<int> _custInvApprDefaultResId;
        
        private bool _custInvApprHandlingActivated;
        
        private string _custName;
        
        private bool _custOrderNoRequiredOnInv;
        
        private string _custOrderNoTitle;
        
        private System.Nullable<int> _custSegmentId;
        
        private short _custTypeId;
        
        private bool _decimalVis;
        
        private string _deliveryAddress;
        
        private string _deliveryContact;
        
        private System.Nullable<int> _depId;
        
        private System.Nullable<int> _dim1;
        
        private System.Nullable<int> _dim10;
        
        private System.Nullable<int> _dim2;
        
        private System.Nullable<int> _dim3;
        
        private System.Nullable<int> _dim4;
        
        private System.Nullable<int> _dim5;
        
        private System.Nullable<int> _dim6;
        
        private System.Nullable<int> _dim7;
        
        private System.Nullable<int> _dim8;
        
        private System.Nullable<int> _dim9;
        
        private System.Nullable<int> _divisionId;
        
        private string _externalCd;
        
        private System.Nullable<int> _externalNum;
        
        private string _ftpAddress;
        
        private string _ftpDocFolder;
        
        private string _ftpFolder;
        
        /// <summary>
        /// Limited to 50 characters by the StringLength on FtpPW, and round-tripped with its
        /// original value like the other concurrency-checked strings.
        /// </summary>
        private string _ftpPW;
        
        private string _ftpUID;
        
        private bool _icSettlementEnable;
        
        private bool _icTimeregAllowed;
        
        private bool _icVouchRegAllowed;
        
        private bool _invoiceAllowEditExtExpFactor;
        
        private bool _invoiceAllowEditTimeSale;
        
        private string _invStandardComment;
        
        private bool _isActive;
        
        private System.Nullable<int> _jobAdministrationFeeMatID;
        
        private bool _jobCreateAddDebtor;
        
        private System.Nullable<int> _jobDriveRegMatID;
        
        private bool _jobEstimateRequired;
        
        private System.Nullable<int> _jobFldPriActive;
        
        private System.Nullable<int> _jobFldPriDone;
        
        private System.Nullable<int> _jobFldSecActive;
        
        private System.Nullable<int> _jobFldSecDone;
        
        private System.Nullable<int> _jobTypeId;
        
        private System.Nullable<short> _lcid;
        
        private System.Nullable<int> _matGrpID;
        
        private bool _payPlanVis;
        
        private System.Nullable<int> _payTermId;
        
        private bool _phsPriceVis;
        
        private bool _phsVis;
        
        private System.Nullable<int> _planBackColorNum;
        
        /// <summary>
        /// A byte array, so the setter's inequality test compares array references rather than
        /// contents.
        /// </summary>
        private byte[] _planBackColorNumHex;
        
        private System.Nullable<int> _planForeColorNum;
        
        private byte[] _planForeColorNumHex;
        
        private System.Nullable<int> _platformId;
        
        private bool _porActive;
        
        private System.Nullable<int> _productId;
        
        private System.Nullable<int> _productionManagerEmpId;
        
        private System.Nullable<int> _projectId;
        
        private System.Nullable<int> _qualityLevelId;
        
        private string _quoteAddress;
        
        private bool _quoteAllowChangeExtExpFactor;
        
        private bool _quoteAllowChangeTimeSale;
        
        private bool _quoteBlockIfDeviation;
        
        private string _quoteComment;
        
        private string _quoteContact;
        
        private int _quoteCustAccountableApprType;
        
        private string _quoteIntroduction;
        
        private System.Nullable<decimal> _quoteMaxContributionRatio;
        
        private System.Nullable<decimal> _quoteMaxReguDownAmount;
        
        private System.Nullable<decimal> _quoteMaxReguUpAmount;
        
        private System.Nullable<decimal> _quoteMinContributionRatio;
        
        private System.Nullable<int> _quoteRequired;
        
        private string _quoteTitle;
        
        private bool _quoteVatShow;
        
        private System.Nullable<decimal> _quoteVatValue;
        
        private string _refKey;
        
        private System.Nullable<int> _regionId;
        
        private System.Nullable<int> _respEmpId;
        
        private System.Nullable<int> _salesManagerEmpId;
        
        private System.Nullable<decimal> _slaHours;
        
        private System.Nullable<int> _teamId;
        
        private System.Nullable<int> _templateInvoiceId;
        
        private System.Nullable<int> _templatePriceId;
        
        private bool _useActGrouping;
        
        private string _webAddress;
        
        /// <summary>
        /// Leaves every field at its default: false for the flags, 0 for CustId, CustTypeId and
        /// QuoteCustAccountableApprType, and null for the nullable numbers, the strings and the two
        /// byte arrays.
        /// </summary>
        public CustomerInfo()
        {
        }
        
        /// <summary>
        /// Key marks CustId as the entity's identity, and Editable(false, AllowInitialValue=true)
        /// declares it not editable except for its initial value; ConcurrencyCheck and
        /// RoundtripOriginal send the loaded value back with updates.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        [RoundtripOriginal()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // Equal values return at once, so assigning 42 to an entity that already holds 42
                // neither validates nor notifies.
                if ((this._custId != value))
                {
                    // The new key is checked against this property's attributes before the field
                    // changes, so a rejected value never reaches _custId.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    // Only RaisePropertyChanged is called here, unlike every other setter in this
                    // class, which wraps its assignment in RaiseDataMemberChanging and
                    // RaiseDataMemberChanged.
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// A bool flag; like the remaining members it is serialized, concurrency-checked and
        /// round-tripped with its original value, and it starts as false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActHoursVis
        {
            get
            {
                return this._actHoursVis;
            }
            set
            {
                // The inequality test keeps repeated assignments of the same value quiet: setting
                // true twice raises notifications only on the first call, and the entity is not
                // touched by the second.
                if ((this._actHoursVis != value))
                {
                    // Changing comes first so the base class can take its snapshot of original
                    // values before any field is overwritten; moving it below the assignment would
                    // let the new value leak into the original copy.
                    this.RaiseDataMemberChanging("ActHoursVis");
                    // Validation runs before the field is written, so attribute rules are checked
                    // against the incoming value while the old value is still stored.
                    this.ValidateProperty("ActHoursVis", value);
                    this._actHoursVis = value;
                    // Changed is raised only after the field holds the new value, so any listener
                    // reading ActHoursVis from the event sees the updated flag.
                    this.RaiseDataMemberChanged("ActHoursVis");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag with the same changing, validate, store, changed sequence; its default is
        /// false, and it carries no validation attribute beyond the concurrency markers.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActLineMove
        {
            get
            {
                return this._actLineMove;
            }
            set
            {
                if ((this._actLineMove != value))
                {
                    this.RaiseDataMemberChanging("ActLineMove");
                    this.ValidateProperty("ActLineMove", value);
                    this._actLineMove = value;
                    this.RaiseDataMemberChanged("ActLineMove");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false; an assignment of the value already held is ignored by
        /// the setter's inequality test.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActLineVis
        {
            get
            {
                return this._actLineVis;
            }
            set
            {
                if ((this._actLineVis != value))
                {
                    this.RaiseDataMemberChanging("ActLineVis");
                    this.ValidateProperty("ActLineVis", value);
                    this._actLineVis = value;
                    this.RaiseDataMemberChanged("ActLineVis");
                }
            }
        }
        
        /// <summary>
        /// Nullable short, so values range from -32768 to 32767 or null; the lifted != treats null
        /// and a number as different, so going from null to 5 raises notifications while null to
        /// null does not.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<short> ActPriceId
        {
            get
            {
                return this._actPriceId;
            }
            set
            {
                if ((this._actPriceId != value))
                {
                    this.RaiseDataMemberChanging("ActPriceId");
                    this.ValidateProperty("ActPriceId", value);
                    this._actPriceId = value;
                    this.RaiseDataMemberChanged("ActPriceId");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false, concurrency-checked and round-tripped like its
        /// neighbours.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ActPriceVis
        {
            get
            {
                return this._actPriceVis;
            }
            set
            {
                if ((this._actPriceVis != value))
                {
                    this.RaiseDataMemberChanging("ActPriceVis");
                    this.ValidateProperty("ActPriceVis", value);
                    this._actPriceVis = value;
                    this.RaiseDataMemberChanged("ActPriceVis");
                }
            }
        }
        
        /// <summary>
        /// Nullable byte holding 0 to 255 or null; because null and 0 compare unequal under the
        /// lifted operator, clearing a stored 0 to null counts as a real change.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<byte> ActVis
        {
            get
            {
                return this._actVis;
            }
            set
            {
                // Nullable comparison: both null means equal and no event; one null and one value,
                // or two different bytes, means the full notification sequence runs.
                if ((this._actVis != value))
                {
                    this.RaiseDataMemberChanging("ActVis");
                    this.ValidateProperty("ActVis", value);
                    this._actVis = value;
                    this.RaiseDataMemberChanged("ActVis");
                }
            }
        }
        
        /// <summary>
        /// Nullable int reference; null is kept as null and is distinct from 0, so setting 0 on a
        /// new entity is reported as an edit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> BudGrpId
        {
            get
            {
                return this._budGrpId;
            }
            set
            {
                if ((this._budGrpId != value))
                {
                    this.RaiseDataMemberChanging("BudGrpId");
                    this.ValidateProperty("BudGrpId", value);
                    this._budGrpId = value;
                    this.RaiseDataMemberChanged("BudGrpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; the setter compares with lifted inequality, so only a different number or
        /// a switch between null and a number triggers validation and notifications.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CompDepId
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
        /// Nullable int, null by default; no range attribute applies, so any int passes this
        /// property's validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CountryId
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
        /// Nullable decimal; decimal equality ignores scale, so assigning 100.00m while 100.0m is
        /// stored compares equal and raises nothing, and the stored value keeps its old scale.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> CreditMaxAmt
        {
            get
            {
                return this._creditMaxAmt;
            }
            set
            {
                // Because of that scale-insensitive comparison, a value differing only in trailing
                // zeros never replaces the stored one.
                if ((this._creditMaxAmt != value))
                {
                    this.RaiseDataMemberChanging("CreditMaxAmt");
                    this.ValidateProperty("CreditMaxAmt", value);
                    this._creditMaxAmt = value;
                    this.RaiseDataMemberChanged("CreditMaxAmt");
                }
            }
        }
        
        /// <summary>
        /// Nullable int rather than a bool despite its name, so callers may store any int or null
        /// here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CreditMaxCheck
        {
            get
            {
                return this._creditMaxCheck;
            }
            set
            {
                if ((this._creditMaxCheck != value))
                {
                    this.RaiseDataMemberChanging("CreditMaxCheck");
                    this.ValidateProperty("CreditMaxCheck", value);
                    this._creditMaxCheck = value;
                    this.RaiseDataMemberChanged("CreditMaxCheck");
                }
            }
        }
        
        /// <summary>
        /// StringLength(5) caps the code at five characters: a five-character value validates, a
        /// six-character one is rejected by ValidateProperty; null passes, since StringLength does
        /// not treat null as too long.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(5)]
        public string CurrCd
        {
            get
            {
                return this._currCd;
            }
            set
            {
                if ((this._currCd != value))
                {
                    this.RaiseDataMemberChanging("CurrCd");
                    // The length rule is applied here, before assignment, so an over-long code is
                    // rejected while the previous code is still in place.
                    this.ValidateProperty("CurrCd", value);
                    this._currCd = value;
                    this.RaiseDataMemberChanged("CurrCd");
                }
            }
        }
        
        /// <summary>
        /// Up to 100 characters; string != compares by value, so assigning a new string object with
        /// the same text raises no notifications, while null and the empty string count as
        /// different.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string CustAccountNum
        {
            get
            {
                return this._custAccountNum;
            }
            set
            {
                if ((this._custAccountNum != value))
                {
                    this.RaiseDataMemberChanging("CustAccountNum");
                    this.ValidateProperty("CustAccountNum", value);
                    this._custAccountNum = value;
                    this.RaiseDataMemberChanged("CustAccountNum");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false; it has no validation coupling with CustAccountNum in
        /// this class, each property is validated on its own.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool CustAccountNumRequiredOnInv
        {
            get
            {
                return this._custAccountNumRequiredOnInv;
            }
            set
            {
                if ((this._custAccountNumRequiredOnInv != value))
                {
                    this.RaiseDataMemberChanging("CustAccountNumRequiredOnInv");
                    this.ValidateProperty("CustAccountNumRequiredOnInv", value);
                    this._custAccountNumRequiredOnInv = value;
                    this.RaiseDataMemberChanged("CustAccountNumRequiredOnInv");
                }
            }
        }
        
        /// <summary>
        /// Free text of up to 250 characters; CustCode1 through CustCode5 share the same limit and
        /// attribute set, so the five behave identically.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustCode1
        {
            get
            {
                return this._custCode1;
            }
            set
            {
                if ((this._custCode1 != value))
                {
                    this.RaiseDataMemberChanging("CustCode1");
                    this.ValidateProperty("CustCode1", value);
                    this._custCode1 = value;
                    this.RaiseDataMemberChanged("CustCode1");
                }
            }
        }
        
        /// <summary>
        /// Second of the five 250-character codes; same value-based string comparison and the same
        /// null-is-valid length rule.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustCode2
        {
            get
            {
                return this._custCode2;
            }
            set
            {
                if ((this._custCode2 != value))
                {
                    this.RaiseDataMemberChanging("CustCode2");
                    this.ValidateProperty("CustCode2", value);
                    this._custCode2 = value;
                    this.RaiseDataMemberChanged("CustCode2");
                }
            }
        }
        
        /// <summary>
        /// Third 250-character code; a 251-character value fails its StringLength check in
        /// ValidateProperty.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustCode3
        {
            get
            {
                return this._custCode3;
            }
            set
            {
                if ((this._custCode3 != value))
                {
                    this.RaiseDataMemberChanging("CustCode3");
                    this.ValidateProperty("CustCode3", value);
                    this._custCode3 = value;
                    this.RaiseDataMemberChanged("CustCode3");
                }
            }
        }
        
        /// <summary>
        /// Fourth 250-character code, null until assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustCode4
        {
            get
            {
                return this._custCode4;
            }
            set
            {
                if ((this._custCode4 != value))
                {
                    this.RaiseDataMemberChanging("CustCode4");
                    this.ValidateProperty("CustCode4", value);
                    this._custCode4 = value;
                    this.RaiseDataMemberChanged("CustCode4");
                }
            }
        }
        
        /// <summary>
        /// Fifth 250-character code; identical in behaviour to CustCode1 apart from the
        /// notification name it passes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustCode5
        {
            get
            {
                return this._custCode5;
            }
            set
            {
                if ((this._custCode5 != value))
                {
                    this.RaiseDataMemberChanging("CustCode5");
                    this.ValidateProperty("CustCode5", value);
                    this._custCode5 = value;
                    this.RaiseDataMemberChanged("CustCode5");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and each number are distinct states for the setter's comparison.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CustGrpId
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
        /// Nullable int, null by default; no attribute restricts its range.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CustInvApprDefaultResId
        {
            get
            {
                return this._custInvApprDefaultResId;
            }
            set
            {
                if ((this._custInvApprDefaultResId != value))
                {
                    this.RaiseDataMemberChanging("CustInvApprDefaultResId");
                    this.ValidateProperty("CustInvApprDefaultResId", value);
                    this._custInvApprDefaultResId = value;
                    this.RaiseDataMemberChanged("CustInvApprDefaultResId");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false; it is validated and stored independently of
        /// CustInvApprDefaultResId.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool CustInvApprHandlingActivated
        {
            get
            {
                return this._custInvApprHandlingActivated;
            }
            set
            {
                if ((this._custInvApprHandlingActivated != value))
                {
                    this.RaiseDataMemberChanging("CustInvApprHandlingActivated");
                    this.ValidateProperty("CustInvApprHandlingActivated", value);
                    this._custInvApprHandlingActivated = value;
                    this.RaiseDataMemberChanged("CustInvApprHandlingActivated");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250): the default Required rejects null, empty and
        /// whitespace-only strings, so a freshly constructed instance, which holds null here, fails
        /// this rule until a non-blank name of at most 250 characters is set.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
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
                    // Both attributes are checked at this point, so assigning "" or a
                    // 300-character name is rejected before it can replace the stored name.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false; it does not validate CustOrderNoTitle or any other
        /// member.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool CustOrderNoRequiredOnInv
        {
            get
            {
                return this._custOrderNoRequiredOnInv;
            }
            set
            {
                if ((this._custOrderNoRequiredOnInv != value))
                {
                    this.RaiseDataMemberChanging("CustOrderNoRequiredOnInv");
                    this.ValidateProperty("CustOrderNoRequiredOnInv", value);
                    this._custOrderNoRequiredOnInv = value;
                    this.RaiseDataMemberChanged("CustOrderNoRequiredOnInv");
                }
            }
        }
        
        /// <summary>
        /// Up to 100 characters; null passes the length rule.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(100)]
        public string CustOrderNoTitle
        {
            get
            {
                return this._custOrderNoTitle;
            }
            set
            {
                if ((this._custOrderNoTitle != value))
                {
                    this.RaiseDataMemberChanging("CustOrderNoTitle");
                    this.ValidateProperty("CustOrderNoTitle", value);
                    this._custOrderNoTitle = value;
                    this.RaiseDataMemberChanged("CustOrderNoTitle");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, null by default; only a different value or a null/number switch triggers
        /// the notification sequence.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CustSegmentId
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
        /// Non-nullable short, so it cannot be cleared and starts at 0; values run from -32768 to
        /// 32767.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false, concurrency-checked and round-tripped.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool DecimalVis
        {
            get
            {
                return this._decimalVis;
            }
            set
            {
                if ((this._decimalVis != value))
                {
                    this.RaiseDataMemberChanging("DecimalVis");
                    this.ValidateProperty("DecimalVis", value);
                    this._decimalVis = value;
                    this.RaiseDataMemberChanged("DecimalVis");
                }
            }
        }
        
        /// <summary>
        /// Up to 255 characters; an address of 256 characters fails validation, while null is
        /// accepted.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string DeliveryAddress
        {
            get
            {
                return this._deliveryAddress;
            }
            set
            {
                if ((this._deliveryAddress != value))
                {
                    this.RaiseDataMemberChanging("DeliveryAddress");
                    this.ValidateProperty("DeliveryAddress", value);
                    this._deliveryAddress = value;
                    this.RaiseDataMemberChanged("DeliveryAddress");
                }
            }
        }
        
        /// <summary>
        /// Up to 150 characters; value-based string comparison means reassigning the same text is a
        /// no-op.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(150)]
        public string DeliveryContact
        {
            get
            {
                return this._deliveryContact;
            }
            set
            {
                if ((this._deliveryContact != value))
                {
                    this.RaiseDataMemberChanging("DeliveryContact");
                    this.ValidateProperty("DeliveryContact", value);
                    this._deliveryContact = value;
                    this.RaiseDataMemberChanged("DeliveryContact");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null is distinct from 0 for change detection.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> DepId
        {
            get
            {
                return this._depId;
            }
            set
            {
                if ((this._depId != value))
                {
                    this.RaiseDataMemberChanging("DepId");
                    this.ValidateProperty("DepId", value);
                    this._depId = value;
                    this.RaiseDataMemberChanged("DepId");
                }
            }
        }
        
        /// <summary>
        /// First of ten nullable int members named Dim1 to Dim10, each with the same attributes and
        /// setter shape.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Dim1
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
        /// Dim10 sits between Dim1 and Dim2 because the members are ordered by name; the DataMember
        /// attributes set no Order, so DataContractSerializer also orders them alphabetically, and
        /// declaration order does not affect the wire format.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Dim10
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
        /// Nullable int in the Dim series; null by default and compared with lifted inequality.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Dim2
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
        /// Nullable int in the Dim series; an assignment of the stored value, including null to
        /// null, is ignored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Dim3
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
        /// Nullable int in the Dim series; validated only against its concurrency and round-trip
        /// markers.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Dim4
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
        /// Nullable int in the Dim series; setting 0 where null was stored raises the full
        /// notification sequence.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Dim5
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
        /// Nullable int in the Dim series, behaving exactly like Dim1 apart from its notification
        /// name.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Dim6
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
        /// Nullable int in the Dim series; null until assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Dim7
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
        /// Nullable int in the Dim series; any int value passes its validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Dim8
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
        /// Nullable int in the Dim series, the last alphabetically.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> Dim9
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
        /// Nullable int; null and numbers are separate states for the setter.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> DivisionId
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
        /// Up to 200 characters; null passes the length check.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Nullable int, independent of ExternalCd; each is validated and notified on its own.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ExternalNum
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
        /// Up to 255 characters, like FtpDocFolder and FtpFolder; no format attribute is applied,
        /// so only length is checked.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string FtpAddress
        {
            get
            {
                return this._ftpAddress;
            }
            set
            {
                if ((this._ftpAddress != value))
                {
                    this.RaiseDataMemberChanging("FtpAddress");
                    this.ValidateProperty("FtpAddress", value);
                    this._ftpAddress = value;
                    this.RaiseDataMemberChanged("FtpAddress");
                }
            }
        }
        
        /// <summary>
        /// Up to 255 characters; value equality on strings means the same text reassigned raises
        /// nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string FtpDocFolder
        {
            get
            {
                return this._ftpDocFolder;
            }
            set
            {
                if ((this._ftpDocFolder != value))
                {
                    this.RaiseDataMemberChanging("FtpDocFolder");
                    this.ValidateProperty("FtpDocFolder", value);
                    this._ftpDocFolder = value;
                    this.RaiseDataMemberChanged("FtpDocFolder");
                }
            }
        }
        
        /// <summary>
        /// Up to 255 characters, null by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string FtpFolder
        {
            get
            {
                return this._ftpFolder;
            }
            set
            {
                if ((this._ftpFolder != value))
                {
                    this.RaiseDataMemberChanging("FtpFolder");
                    this.ValidateProperty("FtpFolder", value);
                    this._ftpFolder = value;
                    this.RaiseDataMemberChanged("FtpFolder");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters; like every other concurrency-checked member its loaded value is
        /// sent back with updates.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string FtpPW
        {
            get
            {
                return this._ftpPW;
            }
            set
            {
                if ((this._ftpPW != value))
                {
                    this.RaiseDataMemberChanging("FtpPW");
                    this.ValidateProperty("FtpPW", value);
                    this._ftpPW = value;
                    this.RaiseDataMemberChanged("FtpPW");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters; validated and notified independently of FtpPW.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string FtpUID
        {
            get
            {
                return this._ftpUID;
            }
            set
            {
                if ((this._ftpUID != value))
                {
                    this.RaiseDataMemberChanging("FtpUID");
                    this.ValidateProperty("FtpUID", value);
                    this._ftpUID = value;
                    this.RaiseDataMemberChanged("FtpUID");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IcSettlementEnable
        {
            get
            {
                return this._icSettlementEnable;
            }
            set
            {
                if ((this._icSettlementEnable != value))
                {
                    this.RaiseDataMemberChanging("IcSettlementEnable");
                    this.ValidateProperty("IcSettlementEnable", value);
                    this._icSettlementEnable = value;
                    this.RaiseDataMemberChanged("IcSettlementEnable");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false; repeated assignment of the same value is ignored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IcTimeregAllowed
        {
            get
            {
                return this._icTimeregAllowed;
            }
            set
            {
                if ((this._icTimeregAllowed != value))
                {
                    this.RaiseDataMemberChanging("IcTimeregAllowed");
                    this.ValidateProperty("IcTimeregAllowed", value);
                    this._icTimeregAllowed = value;
                    this.RaiseDataMemberChanged("IcTimeregAllowed");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false, concurrency-checked and round-tripped.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IcVouchRegAllowed
        {
            get
            {
                return this._icVouchRegAllowed;
            }
            set
            {
                if ((this._icVouchRegAllowed != value))
                {
                    this.RaiseDataMemberChanging("IcVouchRegAllowed");
                    this.ValidateProperty("IcVouchRegAllowed", value);
                    this._icVouchRegAllowed = value;
                    this.RaiseDataMemberChanged("IcVouchRegAllowed");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool InvoiceAllowEditExtExpFactor
        {
            get
            {
                return this._invoiceAllowEditExtExpFactor;
            }
            set
            {
                if ((this._invoiceAllowEditExtExpFactor != value))
                {
                    this.RaiseDataMemberChanging("InvoiceAllowEditExtExpFactor");
                    this.ValidateProperty("InvoiceAllowEditExtExpFactor", value);
                    this._invoiceAllowEditExtExpFactor = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditExtExpFactor");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false; it is separate from the quote flag of a similar name,
        /// QuoteAllowChangeTimeSale.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool InvoiceAllowEditTimeSale
        {
            get
            {
                return this._invoiceAllowEditTimeSale;
            }
            set
            {
                if ((this._invoiceAllowEditTimeSale != value))
                {
                    this.RaiseDataMemberChanging("InvoiceAllowEditTimeSale");
                    this.ValidateProperty("InvoiceAllowEditTimeSale", value);
                    this._invoiceAllowEditTimeSale = value;
                    this.RaiseDataMemberChanged("InvoiceAllowEditTimeSale");
                }
            }
        }
        
        /// <summary>
        /// Up to 400 characters, the largest StringLength limit in this class; null passes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(400)]
        public string InvStandardComment
        {
            get
            {
                return this._invStandardComment;
            }
            set
            {
                if ((this._invStandardComment != value))
                {
                    this.RaiseDataMemberChanging("InvStandardComment");
                    this.ValidateProperty("InvStandardComment", value);
                    this._invStandardComment = value;
                    this.RaiseDataMemberChanged("InvStandardComment");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag; a new instance starts with false here, since the constructor sets nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Nullable int, null by default; no attribute restricts its range.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobAdministrationFeeMatID
        {
            get
            {
                return this._jobAdministrationFeeMatID;
            }
            set
            {
                if ((this._jobAdministrationFeeMatID != value))
                {
                    this.RaiseDataMemberChanging("JobAdministrationFeeMatID");
                    this.ValidateProperty("JobAdministrationFeeMatID", value);
                    this._jobAdministrationFeeMatID = value;
                    this.RaiseDataMemberChanged("JobAdministrationFeeMatID");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool JobCreateAddDebtor
        {
            get
            {
                return this._jobCreateAddDebtor;
            }
            set
            {
                if ((this._jobCreateAddDebtor != value))
                {
                    this.RaiseDataMemberChanging("JobCreateAddDebtor");
                    this.ValidateProperty("JobCreateAddDebtor", value);
                    this._jobCreateAddDebtor = value;
                    this.RaiseDataMemberChanged("JobCreateAddDebtor");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and 0 are distinct for change detection.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobDriveRegMatID
        {
            get
            {
                return this._jobDriveRegMatID;
            }
            set
            {
                if ((this._jobDriveRegMatID != value))
                {
                    this.RaiseDataMemberChanging("JobDriveRegMatID");
                    this.ValidateProperty("JobDriveRegMatID", value);
                    this._jobDriveRegMatID = value;
                    this.RaiseDataMemberChanged("JobDriveRegMatID");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool JobEstimateRequired
        {
            get
            {
                return this._jobEstimateRequired;
            }
            set
            {
                if ((this._jobEstimateRequired != value))
                {
                    this.RaiseDataMemberChanging("JobEstimateRequired");
                    this.ValidateProperty("JobEstimateRequired", value);
                    this._jobEstimateRequired = value;
                    this.RaiseDataMemberChanged("JobEstimateRequired");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, first of four members named JobFld; all four share the same attributes and
        /// setter shape.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobFldPriActive
        {
            get
            {
                return this._jobFldPriActive;
            }
            set
            {
                if ((this._jobFldPriActive != value))
                {
                    this.RaiseDataMemberChanging("JobFldPriActive");
                    this.ValidateProperty("JobFldPriActive", value);
                    this._jobFldPriActive = value;
                    this.RaiseDataMemberChanged("JobFldPriActive");
                }
            }
        }
        
        /// <summary>
        /// Nullable int in the JobFld group; null until assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobFldPriDone
        {
            get
            {
                return this._jobFldPriDone;
            }
            set
            {
                if ((this._jobFldPriDone != value))
                {
                    this.RaiseDataMemberChanging("JobFldPriDone");
                    this.ValidateProperty("JobFldPriDone", value);
                    this._jobFldPriDone = value;
                    this.RaiseDataMemberChanged("JobFldPriDone");
                }
            }
        }
        
        /// <summary>
        /// Nullable int in the JobFld group; lifted inequality decides whether the setter acts.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobFldSecActive
        {
            get
            {
                return this._jobFldSecActive;
            }
            set
            {
                if ((this._jobFldSecActive != value))
                {
                    this.RaiseDataMemberChanging("JobFldSecActive");
                    this.ValidateProperty("JobFldSecActive", value);
                    this._jobFldSecActive = value;
                    this.RaiseDataMemberChanged("JobFldSecActive");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, the last of the JobFld group.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobFldSecDone
        {
            get
            {
                return this._jobFldSecDone;
            }
            set
            {
                if ((this._jobFldSecDone != value))
                {
                    this.RaiseDataMemberChanging("JobFldSecDone");
                    this.ValidateProperty("JobFldSecDone", value);
                    this._jobFldSecDone = value;
                    this.RaiseDataMemberChanged("JobFldSecDone");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> JobTypeId
        {
            get
            {
                return this._jobTypeId;
            }
            set
            {
                if ((this._jobTypeId != value))
                {
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }
        
        /// <summary>
        /// Nullable short whose backing field is spelled _lcid; the names passed to the
        /// notification and validation calls are "LCID", matching the property name exactly, which
        /// bindings and validation rely on.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<short> LCID
        {
            get
            {
                return this._lcid;
            }
            set
            {
                if ((this._lcid != value))
                {
                    // If this string and the property name ever differed, listeners would be told
                    // about a property that does not exist.
                    this.RaiseDataMemberChanging("LCID");
                    this.ValidateProperty("LCID", value);
                    this._lcid = value;
                    this.RaiseDataMemberChanged("LCID");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null by default and distinct from 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> MatGrpID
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
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PayPlanVis
        {
            get
            {
                return this._payPlanVis;
            }
            set
            {
                if ((this._payPlanVis != value))
                {
                    this.RaiseDataMemberChanging("PayPlanVis");
                    this.ValidateProperty("PayPlanVis", value);
                    this._payPlanVis = value;
                    this.RaiseDataMemberChanged("PayPlanVis");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PayTermId
        {
            get
            {
                return this._payTermId;
            }
            set
            {
                if ((this._payTermId != value))
                {
                    this.RaiseDataMemberChanging("PayTermId");
                    this.ValidateProperty("PayTermId", value);
                    this._payTermId = value;
                    this.RaiseDataMemberChanged("PayTermId");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false; validated and notified independently of PhsVis.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PhsPriceVis
        {
            get
            {
                return this._phsPriceVis;
            }
            set
            {
                if ((this._phsPriceVis != value))
                {
                    this.RaiseDataMemberChanging("PhsPriceVis");
                    this.ValidateProperty("PhsPriceVis", value);
                    this._phsPriceVis = value;
                    this.RaiseDataMemberChanged("PhsPriceVis");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PhsVis
        {
            get
            {
                return this._phsVis;
            }
            set
            {
                if ((this._phsVis != value))
                {
                    this.RaiseDataMemberChanging("PhsVis");
                    this.ValidateProperty("PhsVis", value);
                    this._phsVis = value;
                    this.RaiseDataMemberChanged("PhsVis");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, separate from PlanBackColorNumHex; setting one never updates the other
        /// within this class.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PlanBackColorNum
        {
            get
            {
                return this._planBackColorNum;
            }
            set
            {
                if ((this._planBackColorNum != value))
                {
                    this.RaiseDataMemberChanging("PlanBackColorNum");
                    this.ValidateProperty("PlanBackColorNum", value);
                    this._planBackColorNum = value;
                    this.RaiseDataMemberChanged("PlanBackColorNum");
                }
            }
        }
        
        /// <summary>
        /// Byte array with RoundtripOriginal but no ConcurrencyCheck, so its value is sent back
        /// with updates yet is not used in the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public byte[] PlanBackColorNumHex
        {
            get
            {
                return this._planBackColorNumHex;
            }
            set
            {
                // != on arrays compares references: assigning a new array with the same bytes
                // still counts as a change and raises notifications, while mutating the stored
                // array in place raises none.
                if ((this._planBackColorNumHex != value))
                {
                    this.RaiseDataMemberChanging("PlanBackColorNumHex");
                    this.ValidateProperty("PlanBackColorNumHex", value);
                    this._planBackColorNumHex = value;
                    this.RaiseDataMemberChanged("PlanBackColorNumHex");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, separate from PlanForeColorNumHex.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PlanForeColorNum
        {
            get
            {
                return this._planForeColorNum;
            }
            set
            {
                if ((this._planForeColorNum != value))
                {
                    this.RaiseDataMemberChanging("PlanForeColorNum");
                    this.ValidateProperty("PlanForeColorNum", value);
                    this._planForeColorNum = value;
                    this.RaiseDataMemberChanged("PlanForeColorNum");
                }
            }
        }
        
        /// <summary>
        /// Byte array with RoundtripOriginal but no ConcurrencyCheck, handled exactly like
        /// PlanBackColorNumHex, including the reference comparison in its setter.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public byte[] PlanForeColorNumHex
        {
            get
            {
                return this._planForeColorNumHex;
            }
            set
            {
                if ((this._planForeColorNumHex != value))
                {
                    this.RaiseDataMemberChanging("PlanForeColorNumHex");
                    this.ValidateProperty("PlanForeColorNumHex", value);
                    this._planForeColorNumHex = value;
                    this.RaiseDataMemberChanged("PlanForeColorNumHex");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> PlatformId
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
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool PorActive
        {
            get
            {
                return this._porActive;
            }
            set
            {
                if ((this._porActive != value))
                {
                    this.RaiseDataMemberChanging("PorActive");
                    this.ValidateProperty("PorActive", value);
                    this._porActive = value;
                    this.RaiseDataMemberChanged("PorActive");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ProductId
        {
            get
            {
                return this._productId;
            }
            set
            {
                if ((this._productId != value))
                {
                    this.RaiseDataMemberChanging("ProductId");
                    this.ValidateProperty("ProductId", value);
                    this._productId = value;
                    this.RaiseDataMemberChanged("ProductId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, null by default; validated independently of SalesManagerEmpId and
        /// RespEmpId.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ProductionManagerEmpId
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
        /// Nullable int; null and 0 are distinct states.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ProjectId
        {
            get
            {
                return this._projectId;
            }
            set
            {
                if ((this._projectId != value))
                {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> QualityLevelId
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
        /// Up to 255 characters; null passes the length rule.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string QuoteAddress
        {
            get
            {
                return this._quoteAddress;
            }
            set
            {
                if ((this._quoteAddress != value))
                {
                    this.RaiseDataMemberChanging("QuoteAddress");
                    this.ValidateProperty("QuoteAddress", value);
                    this._quoteAddress = value;
                    this.RaiseDataMemberChanged("QuoteAddress");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool QuoteAllowChangeExtExpFactor
        {
            get
            {
                return this._quoteAllowChangeExtExpFactor;
            }
            set
            {
                if ((this._quoteAllowChangeExtExpFactor != value))
                {
                    this.RaiseDataMemberChanging("QuoteAllowChangeExtExpFactor");
                    this.ValidateProperty("QuoteAllowChangeExtExpFactor", value);
                    this._quoteAllowChangeExtExpFactor = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeExtExpFactor");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool QuoteAllowChangeTimeSale
        {
            get
            {
                return this._quoteAllowChangeTimeSale;
            }
            set
            {
                if ((this._quoteAllowChangeTimeSale != value))
                {
                    this.RaiseDataMemberChanging("QuoteAllowChangeTimeSale");
                    this.ValidateProperty("QuoteAllowChangeTimeSale", value);
                    this._quoteAllowChangeTimeSale = value;
                    this.RaiseDataMemberChanged("QuoteAllowChangeTimeSale");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool QuoteBlockIfDeviation
        {
            get
            {
                return this._quoteBlockIfDeviation;
            }
            set
            {
                if ((this._quoteBlockIfDeviation != value))
                {
                    this.RaiseDataMemberChanging("QuoteBlockIfDeviation");
                    this.ValidateProperty("QuoteBlockIfDeviation", value);
                    this._quoteBlockIfDeviation = value;
                    this.RaiseDataMemberChanged("QuoteBlockIfDeviation");
                }
            }
        }
        
        /// <summary>
        /// No StringLength and no ConcurrencyCheck: text of any length passes this property's
        /// validation, and the value is round-tripped but left out of the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string QuoteComment
        {
            get
            {
                return this._quoteComment;
            }
            set
            {
                if ((this._quoteComment != value))
                {
                    this.RaiseDataMemberChanging("QuoteComment");
                    this.ValidateProperty("QuoteComment", value);
                    this._quoteComment = value;
                    this.RaiseDataMemberChanged("QuoteComment");
                }
            }
        }
        
        /// <summary>
        /// Up to 150 characters, the same limit as DeliveryContact.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(150)]
        public string QuoteContact
        {
            get
            {
                return this._quoteContact;
            }
            set
            {
                if ((this._quoteContact != value))
                {
                    this.RaiseDataMemberChanging("QuoteContact");
                    this.ValidateProperty("QuoteContact", value);
                    this._quoteContact = value;
                    this.RaiseDataMemberChanged("QuoteContact");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so it starts at 0 and cannot be cleared to null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int QuoteCustAccountableApprType
        {
            get
            {
                return this._quoteCustAccountableApprType;
            }
            set
            {
                if ((this._quoteCustAccountableApprType != value))
                {
                    this.RaiseDataMemberChanging("QuoteCustAccountableApprType");
                    this.ValidateProperty("QuoteCustAccountableApprType", value);
                    this._quoteCustAccountableApprType = value;
                    this.RaiseDataMemberChanged("QuoteCustAccountableApprType");
                }
            }
        }
        
        /// <summary>
        /// Like QuoteComment, unbounded in length and without ConcurrencyCheck, but still
        /// round-tripped.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string QuoteIntroduction
        {
            get
            {
                return this._quoteIntroduction;
            }
            set
            {
                if ((this._quoteIntroduction != value))
                {
                    this.RaiseDataMemberChanging("QuoteIntroduction");
                    this.ValidateProperty("QuoteIntroduction", value);
                    this._quoteIntroduction = value;
                    this.RaiseDataMemberChanged("QuoteIntroduction");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; the setter never reads QuoteMinContributionRatio, so the pair is
        /// validated one value at a time.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> QuoteMaxContributionRatio
        {
            get
            {
                return this._quoteMaxContributionRatio;
            }
            set
            {
                if ((this._quoteMaxContributionRatio != value))
                {
                    this.RaiseDataMemberChanging("QuoteMaxContributionRatio");
                    this.ValidateProperty("QuoteMaxContributionRatio", value);
                    this._quoteMaxContributionRatio = value;
                    this.RaiseDataMemberChanged("QuoteMaxContributionRatio");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal; decimal equality ignores scale, so 5.0m replacing 5.00m raises
        /// nothing.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> QuoteMaxReguDownAmount
        {
            get
            {
                return this._quoteMaxReguDownAmount;
            }
            set
            {
                if ((this._quoteMaxReguDownAmount != value))
                {
                    this.RaiseDataMemberChanging("QuoteMaxReguDownAmount");
                    this.ValidateProperty("QuoteMaxReguDownAmount", value);
                    this._quoteMaxReguDownAmount = value;
                    this.RaiseDataMemberChanged("QuoteMaxReguDownAmount");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, null by default and independent of QuoteMaxReguDownAmount.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> QuoteMaxReguUpAmount
        {
            get
            {
                return this._quoteMaxReguUpAmount;
            }
            set
            {
                if ((this._quoteMaxReguUpAmount != value))
                {
                    this.RaiseDataMemberChanging("QuoteMaxReguUpAmount");
                    this.ValidateProperty("QuoteMaxReguUpAmount", value);
                    this._quoteMaxReguUpAmount = value;
                    this.RaiseDataMemberChanged("QuoteMaxReguUpAmount");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, validated on its own without reference to the maximum ratio.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> QuoteMinContributionRatio
        {
            get
            {
                return this._quoteMinContributionRatio;
            }
            set
            {
                if ((this._quoteMinContributionRatio != value))
                {
                    this.RaiseDataMemberChanging("QuoteMinContributionRatio");
                    this.ValidateProperty("QuoteMinContributionRatio", value);
                    this._quoteMinContributionRatio = value;
                    this.RaiseDataMemberChanged("QuoteMinContributionRatio");
                }
            }
        }
        
        /// <summary>
        /// Nullable int rather than a bool, so it holds any int or null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> QuoteRequired
        {
            get
            {
                return this._quoteRequired;
            }
            set
            {
                if ((this._quoteRequired != value))
                {
                    this.RaiseDataMemberChanging("QuoteRequired");
                    this.ValidateProperty("QuoteRequired", value);
                    this._quoteRequired = value;
                    this.RaiseDataMemberChanged("QuoteRequired");
                }
            }
        }
        
        /// <summary>
        /// Up to 200 characters; null passes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string QuoteTitle
        {
            get
            {
                return this._quoteTitle;
            }
            set
            {
                if ((this._quoteTitle != value))
                {
                    this.RaiseDataMemberChanging("QuoteTitle");
                    this.ValidateProperty("QuoteTitle", value);
                    this._quoteTitle = value;
                    this.RaiseDataMemberChanged("QuoteTitle");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false; it does not touch QuoteVatValue.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool QuoteVatShow
        {
            get
            {
                return this._quoteVatShow;
            }
            set
            {
                if ((this._quoteVatShow != value))
                {
                    this.RaiseDataMemberChanging("QuoteVatShow");
                    this.ValidateProperty("QuoteVatShow", value);
                    this._quoteVatShow = value;
                    this.RaiseDataMemberChanged("QuoteVatShow");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal, null by default; no range attribute applies.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> QuoteVatValue
        {
            get
            {
                return this._quoteVatValue;
            }
            set
            {
                if ((this._quoteVatValue != value))
                {
                    this.RaiseDataMemberChanging("QuoteVatValue");
                    this.ValidateProperty("QuoteVatValue", value);
                    this._quoteVatValue = value;
                    this.RaiseDataMemberChanged("QuoteVatValue");
                }
            }
        }
        
        /// <summary>
        /// Up to 50 characters; this is a plain string member and not the entity key, which is
        /// CustId.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string RefKey
        {
            get
            {
                return this._refKey;
            }
            set
            {
                if ((this._refKey != value))
                {
                    this.RaiseDataMemberChanging("RefKey");
                    this.ValidateProperty("RefKey", value);
                    this._refKey = value;
                    this.RaiseDataMemberChanged("RefKey");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> RegionId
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
        /// Nullable int; null and 0 are distinct for change detection.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> RespEmpId
        {
            get
            {
                return this._respEmpId;
            }
            set
            {
                if ((this._respEmpId != value))
                {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> SalesManagerEmpId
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
        /// Nullable decimal; any decimal or null passes validation, and differences only in scale
        /// do not count as changes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> SlaHours
        {
            get
            {
                return this._slaHours;
            }
            set
            {
                if ((this._slaHours != value))
                {
                    this.RaiseDataMemberChanging("SlaHours");
                    this.ValidateProperty("SlaHours", value);
                    this._slaHours = value;
                    this.RaiseDataMemberChanged("SlaHours");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TeamId
        {
            get
            {
                return this._teamId;
            }
            set
            {
                if ((this._teamId != value))
                {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, independent of TemplatePriceId.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TemplateInvoiceId
        {
            get
            {
                return this._templateInvoiceId;
            }
            set
            {
                if ((this._templateInvoiceId != value))
                {
                    this.RaiseDataMemberChanging("TemplateInvoiceId");
                    this.ValidateProperty("TemplateInvoiceId", value);
                    this._templateInvoiceId = value;
                    this.RaiseDataMemberChanged("TemplateInvoiceId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null by default.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TemplatePriceId
        {
            get
            {
                return this._templatePriceId;
            }
            set
            {
                if ((this._templatePriceId != value))
                {
                    this.RaiseDataMemberChanging("TemplatePriceId");
                    this.ValidateProperty("TemplatePriceId", value);
                    this._templatePriceId = value;
                    this.RaiseDataMemberChanged("TemplatePriceId");
                }
            }
        }
        
        /// <summary>
        /// Boolean flag defaulting to false.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool UseActGrouping
        {
            get
            {
                return this._useActGrouping;
            }
            set
            {
                if ((this._useActGrouping != value))
                {
                    this.RaiseDataMemberChanging("UseActGrouping");
                    this.ValidateProperty("UseActGrouping", value);
                    this._useActGrouping = value;
                    this.RaiseDataMemberChanged("UseActGrouping");
                }
            }
        }
        
        /// <summary>
        /// Up to 255 characters; only length is validated, and null is accepted.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string WebAddress
        {
            get
            {
                return this._webAddress;
            }
            set
            {
                if ((this._webAddress != value))
                {
                    this.RaiseDataMemberChanging("WebAddress");
                    this.ValidateProperty("WebAddress", value);
                    this._webAddress = value;
                    this.RaiseDataMemberChanged("WebAddress");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity value of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Boxes the key field directly: an entity with CustId 42 reports identity 42, and
            // every unsaved instance reports 0 until its key is assigned, so identities only
            // become distinct once keys are set.
            return _custId;
        }
    }
}
