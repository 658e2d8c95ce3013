/*
 * Client-side data entities for company records, company holiday periods and countries, each
 * derived from the RIA Services Entity base class and serialized under one data-contract
 * namespace. Every property setter follows the same order: compare with the stored value, validate
 * the incoming value, store it, then raise change notification. Key properties raise only
 * RaisePropertyChanged, while the other properties are wrapped in
 * RaiseDataMemberChanging/RaiseDataMemberChanged, the pair the Entity base uses for change
 * tracking. Each class overrides GetIdentity to build its identity from its key fields. Country
 * also exposes a lazily created PostCodes collection, whose members are matched to the country by
 * CountryCd.
 */
namespace WorkBook.Server.Services.Setup.Miscellaneous {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CompanyList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class CompanyList : Entity {
        
        /// <summary>
        /// Backing field for the single key; a new instance starts at 0 until CompID is assigned.
        /// </summary>
        private int _compID;
        
        private string _compName;
        
        private bool _isActive;
        
        /// <summary>
        /// The constructor does nothing, so each field starts at its type default: 0 for the id,
        /// null for the name and false for IsActive.
        /// </summary>
        public CompanyList() {
        }
        
        /// <summary>
        /// The Editable(false, AllowInitialValue=true) attribute lets the key receive an initial
        /// value without treating it as an editable field. Key, RoundtripOriginal and
        /// ConcurrencyCheck together make it the identity that is round-tripped and included in
        /// concurrency checks.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // Assigning the value already stored is a no-op, so it causes no validation and no
                // notification.
                if ((this._compID != value)) {
                    // Validation runs before the field is written, so the attribute checks see the
                    // incoming value rather than the old one.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    // Key changes raise a plain property-changed notification instead of the
                    // data-member changing/changed pair used by the non-key properties below.
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// CompName must be present and at most 250 characters; ValidateProperty applies both rules
        /// when the setter runs.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    // The changing notification is raised before validation and before the field
                    // changes, so the base class still sees the old value at that point.
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is just the boxed CompID. Two instances with the same CompID therefore
            // share an identity, whatever their names or flags.
            return this._compID;
        }
        
        public override string ToString() {
            // Inactive companies are shown in parentheses so they stand apart in lists. For
            // example, CompName "North" with IsActive false gives "(North)".
            if ((this.IsActive == false)) {
                // String concatenation treats a null CompName as empty, so an inactive company
                // without a name renders as "()".
                return (("(" 
                            + (this.CompName + ")")));
            }
            else {
                // An active company returns CompName unchanged, which is null if no name has been
                // set.
                return this.CompName;
            }
        }
    }
    
    /// <summary>
    /// The 'CompHoliPeriod' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class CompHoliPeriod : Entity {
        
        private int _compHoliPeriodId;
        
        private int _compId;
        
        private bool _hidePeriod;
        
        /// <summary>
        /// The default day and hour quantities are stored as float, so the change check in their
        /// setters compares single-precision values exactly.
        /// </summary>
        private float _holiDayQtyDefault;
        
        /// <summary>
        /// A DateTime field defaults to DateTime.MinValue, so a new period has minimum start and
        /// end dates until they are assigned. Nothing in the class requires the start date to fall
        /// before the end date.
        /// </summary>
        private System.DateTime _holiEndDate;
        
        private float _holiHrsQtyDefault;
        
        private string _holiPeriodDescr;
        
        private System.DateTime _holiStartDate;
        
        private bool _isClosed;
        
        public CompHoliPeriod() {
        }

        /// <summary>
        /// CompHoliPeriodId is the first of two key parts. The period is identified by this id
        /// together with CompId, not by either one alone.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        /// CompId is the second key part, marked like the first as settable only for its initial
        /// value. Changing it alters the composite identity returned by GetIdentity.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public float HoliDayQtyDefault {
            get {
                return this._holiDayQtyDefault;
            }
            set {
                // A float comparison decides whether anything changed. Setting 7.5 when 7.5 is
                // already stored raises nothing.
                if ((this._holiDayQtyDefault != value)) {
                    this.RaiseDataMemberChanging("HoliDayQtyDefault");
                    this.ValidateProperty("HoliDayQtyDefault", value);
                    this._holiDayQtyDefault = value;
                    this.RaiseDataMemberChanged("HoliDayQtyDefault");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public System.DateTime HoliEndDate {
            get {
                return this._holiEndDate;
            }
            set {
                // DateTime inequality compares ticks, so a value that differs only in time of day
                // still counts as a change and raises notifications.
                if ((this._holiEndDate != value)) {
                    this.RaiseDataMemberChanging("HoliEndDate");
                    this.ValidateProperty("HoliEndDate", value);
                    this._holiEndDate = value;
                    this.RaiseDataMemberChanged("HoliEndDate");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        /// HoliPeriodDescr is required and limited to 200 characters, both checked by
        /// ValidateProperty before the value is stored.
        /// </summary>
        [Required()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public System.DateTime HoliStartDate {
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
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The composite key is built in the order (CompHoliPeriodId, CompId). For example,
            // period 7 of company 3 yields a key over (7, 3), distinct from period 3 of company 7.
            return EntityKey.Create(this._compHoliPeriodId, this._compId);
        }
    }
    
    /// <summary>
    /// The 'Country' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Miscellaneous")]
    public sealed class Country : Entity {
        
        /// <summary>
        /// Nullable ints such as this one let the value be absent. The setters compare them with
        /// lifted inequality, so null to null is no change, while null to 5 is a change.
        /// </summary>
        private int? _buildNo;
        
        private string _countryCd;
        
        private int _countryId;
        
        private string _countryName;
        
        private string _externalCd;
        
        private int? _externalNum;
        
        private string _flagIcon16px;
        
        private string _flagImage16px;
        
        private string _iso2Cd;
        
        private string _iso3Cd;
        
        private int? _majorLCID;

        /// <summary>
        /// Backing field for PostCodes; it stays null until the property is first read.
        /// </summary>
        private EntityCollection<WorkBook.Server.Services.Setup.Miscellaneous.PostCode> _postCodes;
        
        private int? _salestaxMethod;
        
        public Country() {
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public int? BuildNo {
            get {
                return this._buildNo;
            }
            set {
                // The lifted != operator treats two nulls as equal, so clearing an already-null
                // BuildNo raises nothing.
                if ((this._buildNo != value)) {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        /// <summary>
        /// CountryCd is the first part of a two-part key with CountryId. It is required and limited
        /// to 10 characters. It is also the column the PostCodes association matches on.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public string CountryCd {
            get {
                return this._countryCd;
            }
            set {
                if ((this._countryCd != value)) {
                    // Because this key setter validates before storing, a missing or overlong code
                    // is checked by Required and StringLength before it reaches the field.
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaisePropertyChanged("CountryCd");
                }
            }
        }
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [StringLength(200)]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [StringLength(100)]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [StringLength(100)]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [StringLength(5)]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [StringLength(5)]
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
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
        /// The association pairs this entity's CountryCd with PostCode.CountryCd. It links on the
        /// code alone, even though the key also includes CountryId.
        /// </summary>
        [Association("Country_PostCode", "CountryCd", "CountryCd")]
        public EntityCollection<WorkBook.Server.Services.Setup.Miscellaneous.PostCode> PostCodes {
            get {
                // The collection is created on the first read and reused afterwards, so every
                // caller sees the same instance.
                if ((this._postCodes == null)) {
                    // The three delegates passed here control membership: FilterPostCodes decides
                    // which loaded post codes belong, and AttachPostCodes and DetachPostCodes keep
                    // each post code's Country reference in step when it is added or removed.
                    this._postCodes = new EntityCollection<PostCode>(this, "PostCodes", this.FilterPostCodes, this.AttachPostCodes, this.DetachPostCodes);
                }
                return this._postCodes;
            }
        }
        
        [RoundtripOriginal()]
        [DataMember()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheck()]
        public int? SalestaxMethod {
            get {
                return this._salestaxMethod;
            }
            set {
                if ((this._salestaxMethod != value)) {
                    this.RaiseDataMemberChanging("SalestaxMethod");
                    this.ValidateProperty("SalestaxMethod", value);
                    this._salestaxMethod = value;
                    this.RaiseDataMemberChanged("SalestaxMethod");
                }
            }
        }

        private void AttachPostCodes(PostCode entity) {
            // Adding a post code to this collection points its Country back at this country,
            // keeping both sides of the association consistent.
            entity.Country = this;
        }
        
        private void DetachPostCodes(PostCode entity) {
            // Removing a post code clears its Country reference, so it no longer points at this
            // country.
            entity.Country = null;
        }
        
        private bool FilterPostCodes(PostCode entity) {
            // Membership is plain string equality on CountryCd. With CountryCd "X1", a post code
            // with "X1" is included and one with "X2" is not. If both codes are null, they also
            // compare equal.
            return (entity.CountryCd == this.CountryCd);
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Without a CountryCd there is no usable identity, so null is returned instead of a
            // partial key.
            if ((this._countryCd == null)) {
                return null;
            }
            else {
                // Once a code is set, identity combines (CountryCd, CountryId) in that order. For
                // example, code "X1" with id 4 gives a key over ("X1", 4).
                return EntityKey.Create(this._countryCd, this._countryId);
            }
        }
    }
}
