/*
 * Client-side RIA Services entities for job status data: BonusSumation keyed by JobId, Country
 * keyed by CountryId, and Cust keyed by CustId. Setters keep one order: an equality check,
 * validation against the member's attributes, assignment, then notification. Key members raise a
 * plain property-changed notification, and all other members use the data-member changing and
 * changed pair. Every member of all three types carries ConcurrencyCheck and RoundtripOriginal, so
 * the original value of each column is kept for the comparison made on update. GetIdentity returns
 * the single int key, and Country also supplies display text through ToString.
 */
namespace WorkBook.Server.Services.JobBook.Status {
    /// <summary>
    /// BonusSumation holds one row of bonus figures per job. JobId is its only non-nullable member
    /// and its only key.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class BonusSumation : System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Each bonus figure is a decimal?, so "no value" (null) stays distinct from zero.
        /// </summary>
        private decimal?_calcBonus;
        
        private decimal?_jobBonusBA;
        
        private decimal?_jobBonusBAafterBonus;
        
        private decimal?_jobBonusBasic;
        
        private decimal?_jobBonusTotal;
        
        private int _jobId;
        
        private decimal?_ressBonus;
        
        private decimal?_totalBonus;
        
        public BonusSumation() {
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? CalcBonus {
            get {
                return this._calcBonus;
            }
            set {
                // The lifted != on decimal? treats null to null as no change, but null to 0m, or
                // 0m to null, counts as a change and raises notifications. 1.50m and 1.5m compare
                // equal, so switching between them does nothing even though their scales differ.
                if ((this._calcBonus != value)) {
                    this.RaiseDataMemberChanging("CalcBonus");
                    // ValidateProperty receives the boxed nullable value. There is no range
                    // attribute, so a negative amount passes.
                    this.ValidateProperty("CalcBonus", value);
                    this._calcBonus = value;
                    this.RaiseDataMemberChanged("CalcBonus");
                }
            }
        }
        
        /// <summary>
        /// JobBonusBA follows the same pattern as CalcBonus: null and zero are distinct, and it has
        /// no range or required rule.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? JobBonusBA {
            get {
                return this._jobBonusBA;
            }
            set {
                if ((this._jobBonusBA != value)) {
                    this.RaiseDataMemberChanging("JobBonusBA");
                    this.ValidateProperty("JobBonusBA", value);
                    this._jobBonusBA = value;
                    this.RaiseDataMemberChanged("JobBonusBA");
                }
            }
        }
        
        /// <summary>
        /// JobBonusBAafterBonus is stored as given. Nothing in this type derives it from JobBonusBA
        /// or any other figure.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? JobBonusBAafterBonus {
            get {
                return this._jobBonusBAafterBonus;
            }
            set {
                if ((this._jobBonusBAafterBonus != value)) {
                    this.RaiseDataMemberChanging("JobBonusBAafterBonus");
                    this.ValidateProperty("JobBonusBAafterBonus", value);
                    this._jobBonusBAafterBonus = value;
                    this.RaiseDataMemberChanged("JobBonusBAafterBonus");
                }
            }
        }
        
        /// <summary>
        /// JobBonusBasic uses the same nullable comparison, so clearing it to null counts as a
        /// change even when it was zero.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? JobBonusBasic {
            get {
                return this._jobBonusBasic;
            }
            set {
                if ((this._jobBonusBasic != value)) {
                    this.RaiseDataMemberChanging("JobBonusBasic");
                    this.ValidateProperty("JobBonusBasic", value);
                    this._jobBonusBasic = value;
                    this.RaiseDataMemberChanged("JobBonusBasic");
                }
            }
        }
        
        /// <summary>
        /// JobBonusTotal is not computed here. Changing JobBonusBasic or JobBonusBA leaves it as it
        /// is until a new value is assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? JobBonusTotal {
            get {
                return this._jobBonusTotal;
            }
            set {
                if ((this._jobBonusTotal != value)) {
                    this.RaiseDataMemberChanging("JobBonusTotal");
                    this.ValidateProperty("JobBonusTotal", value);
                    this._jobBonusTotal = value;
                    this.RaiseDataMemberChanged("JobBonusTotal");
                }
            }
        }
        
        /// <summary>
        /// JobId is the key. Editable(false, AllowInitialValue=true) allows it to be set only as
        /// the first value of a new entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    // As a key, JobId raises only RaisePropertyChanged and skips the data-member
                    // changing and changed pair used by the bonus figures.
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// RessBonus has no link to the Ress entity in the scheduling types. It is only a nullable
        /// amount with the same setter rules.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? RessBonus {
            get {
                return this._ressBonus;
            }
            set {
                if ((this._ressBonus != value)) {
                    this.RaiseDataMemberChanging("RessBonus");
                    this.ValidateProperty("RessBonus", value);
                    this._ressBonus = value;
                    this.RaiseDataMemberChanged("RessBonus");
                }
            }
        }
        
        /// <summary>
        /// TotalBonus is stored as delivered. Nothing here sums CalcBonus, RessBonus or the job
        /// figures into it, so those fields can disagree with it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? TotalBonus {
            get {
                return this._totalBonus;
            }
            set {
                if ((this._totalBonus != value)) {
                    this.RaiseDataMemberChanging("TotalBonus");
                    this.ValidateProperty("TotalBonus", value);
                    this._totalBonus = value;
                    this.RaiseDataMemberChanged("TotalBonus");
                }
            }
        }
        
        /// <summary>
        /// The identity is JobId alone, so a second BonusSumation with the same JobId is treated as
        /// the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }
    }
    
    /// <summary>
    /// Country has one int key and two required members, CountryCd and CountryName. Every other
    /// member is an optional code, number or image name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class Country : System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// _buildNo, _externalNum and _majorLCID are nullable, so each can stay unset, unlike the
        /// int key _countryId.
        /// </summary>
        private int?_buildNo;
        
        private string _countryCd;
        
        private int _countryId;
        
        private string _countryName;
        
        private string _externalCd;
        
        private int?_externalNum;
        
        private string _flagIcon16px;
        
        private string _flagImage16px;
        
        private string _iso2Cd;
        
        private string _iso3Cd;
        
        private int?_majorLCID;
        
        public Country() {
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? BuildNo {
            get {
                return this._buildNo;
            }
            set {
                // The nullable int comparison treats null and 0 as different, so moving between
                // them raises notifications.
                if ((this._buildNo != value)) {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        /// <summary>
        /// CountryCd is Required and limited to 10 characters. Both rules are checked only when the
        /// setter sees a real change.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryCd {
            get {
                return this._countryCd;
            }
            set {
                // String != compares by value, ordinally and case-sensitively, so changing only
                // the letter case, for example "dk" to "DK", counts as a change.
                if ((this._countryCd != value)) {
                    this.RaiseDataMemberChanging("CountryCd");
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }
        
        /// <summary>
        /// CountryId is the key and can be set only as an initial value. Its setter raises only
        /// RaisePropertyChanged.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// CountryName is Required with a 255-character limit. A newly constructed Country still
        /// holds null until the setter assigns a name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CountryName {
            get {
                return this._countryName;
            }
            set {
                if ((this._countryName != value)) {
                    this.RaiseDataMemberChanging("CountryName");
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }
        
        /// <summary>
        /// ExternalCd is an optional code of up to 200 characters. It is separate from the nullable
        /// ExternalNum that follows.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// ExternalNum has no attribute beyond the shared concurrency pair, so any int or null is
        /// accepted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// FlagIcon16px and FlagImage16px share the same optional 100-character limit and are
        /// validated independently of each other.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlagIcon16px {
            get {
                return this._flagIcon16px;
            }
            set {
                if ((this._flagIcon16px != value)) {
                    this.RaiseDataMemberChanging("FlagIcon16px");
                    this.ValidateProperty("FlagIcon16px", value);
                    this._flagIcon16px = value;
                    this.RaiseDataMemberChanged("FlagIcon16px");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string FlagImage16px {
            get {
                return this._flagImage16px;
            }
            set {
                if ((this._flagImage16px != value)) {
                    this.RaiseDataMemberChanging("FlagImage16px");
                    this.ValidateProperty("FlagImage16px", value);
                    this._flagImage16px = value;
                    this.RaiseDataMemberChanged("FlagImage16px");
                }
            }
        }
        
        /// <summary>
        /// Iso2Cd and Iso3Cd both allow up to 5 characters. Nothing here requires exactly two or
        /// three characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Iso2Cd {
            get {
                return this._iso2Cd;
            }
            set {
                if ((this._iso2Cd != value)) {
                    this.RaiseDataMemberChanging("Iso2Cd");
                    this.ValidateProperty("Iso2Cd", value);
                    this._iso2Cd = value;
                    this.RaiseDataMemberChanged("Iso2Cd");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(5)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Iso3Cd {
            get {
                return this._iso3Cd;
            }
            set {
                if ((this._iso3Cd != value)) {
                    this.RaiseDataMemberChanging("Iso3Cd");
                    this.ValidateProperty("Iso3Cd", value);
                    this._iso3Cd = value;
                    this.RaiseDataMemberChanged("Iso3Cd");
                }
            }
        }
        
        /// <summary>
        /// MajorLCID is an optional int with no range rule.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? MajorLCID {
            get {
                return this._majorLCID;
            }
            set {
                if ((this._majorLCID != value)) {
                    this.RaiseDataMemberChanging("MajorLCID");
                    this.ValidateProperty("MajorLCID", value);
                    this._majorLCID = value;
                    this.RaiseDataMemberChanged("MajorLCID");
                }
            }
        }
        
        /// <summary>
        /// The identity is CountryId alone, so two Country instances with the same id count as one
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return this._countryId;
        }
        
        /// <summary>
        /// Country uses its name as display text; a newly constructed Country whose name is not
        /// yet set shows as an empty string.
        /// </summary>
        public override string ToString() {
            // The ?? operator replaces only null, so an empty CountryName is returned unchanged.
            return this.CountryName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// Cust is keyed by CustId. It has one required name, a short type id, an active flag and an
    /// optional RespEmpId.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Status")]
    public sealed class Cust : System.ServiceModel.DomainServices.Client.Entity {
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// _custTypeId is a short, so the values it can hold range from -32768 to 32767.
        /// </summary>
        private short _custTypeId;
        
        private bool _isActive;
        
        private int?_respEmpId;
        
        public Cust() {
        }
        
        /// <summary>
        /// CustId is the key. ConcurrencyCheck and RoundtripOriginal keep its original value, and
        /// it is editable only as an initial value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    // Key changes raise only RaisePropertyChanged, so they bypass the data-member
                    // change tracking used by the other Cust members.
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// CustName is Required and limited to 250 characters. Both rules run through
        /// ValidateProperty before assignment.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // The comparison is ordinal, so changing only the letter case, for example "acme"
                // to "Acme", counts as a real change and is validated again.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// IsActive has no validation rule, and a new Cust starts with false until the flag is set.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// RespEmpId is an optional int. Moving from null to a value, or back, counts as a change
        /// and raises notifications.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int? RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// The identity is CustId alone, so instances with equal CustId values count as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._custId;
        }
    }
}
