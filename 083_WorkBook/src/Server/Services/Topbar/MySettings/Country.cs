/*
 * Defines a client-side country record that plugs into the domain-service change tracking of its
 * Entity base class. Each setter follows the same sequence: skip unchanged values, announce the
 * pending change, check the new value against the property's annotations, store it, then announce
 * completion. Every data member carries RoundtripOriginal and ConcurrencyCheck, so the value first
 * loaded goes back with an update and can be compared on the server. CountryId is the key and is
 * what GetIdentity reports to the entity machinery, while ToString shows CountryName for display.
 */
namespace WorkBook.Server.Services.Topbar.MySettings
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The type is serialized under this fixed contract namespace. The type name and this namespace
    /// together identify the contract on the wire, so both ends have to agree on them.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class Country : Entity
    {
        /// <summary>
        /// Creates a new <see cref="Country"/> instance.
        /// </summary>
        public Country()
        {
        }
        
        /// <summary>
        /// Backing field for BuildNo. It is null until a value is loaded or set, and null passes
        /// validation because the property has no Required attribute.
        /// </summary>
        private int? _buildNo;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // This is a lifted comparison on int?. Assigning null over null, or 5 over 5,
                // counts as no change, so no event fires and no validation runs.
                if ((this._buildNo != value))
                {
                    // Changing is raised before validation and assignment, and Changed only after
                    // the field holds the new value. The base class therefore sees the edit
                    // bracketed in that order, so keep this sequence when adding members.
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        private string _countryCd;
        
        /// <summary>
        /// Required plus StringLength(10) means the value must be present and at most 10 characters
        /// long for validation to pass.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        public string CountryCd
        {
            get
            {
                return this._countryCd;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance does nothing.
                if ((this._countryCd != value))
                {
                    this.RaiseDataMemberChanging("CountryCd");
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }
        
        /// <summary>
        /// Key backing field. It stays 0 until set, and GetIdentity returns it, so two entities
        /// whose id was never assigned both report identity 0.
        /// </summary>
        private int _countryId;
        
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                // Unlike the non-key setters, this one raises only PropertyChanged, not the
                // DataMemberChanging/Changed pair. Editable(false, AllowInitialValue=true) lets
                // ValidateProperty accept a first assignment while treating the key as not
                // editable afterwards.
                if ((this._countryId != value))
                {
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }
        
        private string _countryName;
        
        /// <summary>
        /// CountryName is required and may be up to 255 characters. It is also the text ToString
        /// returns.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string CountryName
        {
            get
            {
                return this._countryName;
            }
            set
            {
                if ((this._countryName != value))
                {
                    this.RaiseDataMemberChanging("CountryName");
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }
        
        /// <summary>
        /// ExternalCd is optional and limited to 200 characters, so null passes validation.
        /// </summary>
        private string _externalCd;
        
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
        
        /// <summary>
        /// ExternalNum has no range attribute, so validation accepts any int or null.
        /// </summary>
        private int? _externalNum;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// FlagIcon16px and FlagImage16px below are both optional strings capped at 100 characters,
        /// and each is validated independently.
        /// </summary>
        private string _flagIcon16px;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        public string FlagIcon16px
        {
            get
            {
                return this._flagIcon16px;
            }
            set
            {
                if ((this._flagIcon16px != value))
                {
                    this.RaiseDataMemberChanging("FlagIcon16px");
                    this.ValidateProperty("FlagIcon16px", value);
                    this._flagIcon16px = value;
                    this.RaiseDataMemberChanged("FlagIcon16px");
                }
            }
        }
        
        private string _flagImage16px;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        public string FlagImage16px
        {
            get
            {
                return this._flagImage16px;
            }
            set
            {
                if ((this._flagImage16px != value))
                {
                    this.RaiseDataMemberChanging("FlagImage16px");
                    this.ValidateProperty("FlagImage16px", value);
                    this._flagImage16px = value;
                    this.RaiseDataMemberChanged("FlagImage16px");
                }
            }
        }
        
        /// <summary>
        /// HasCounty and HasState are nullable ints rather than bools. Validation accepts any
        /// integer or null, and nothing in this class limits which values are used.
        /// </summary>
        private int? _hasCounty;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? HasCounty
        {
            get
            {
                return this._hasCounty;
            }
            set
            {
                if ((this._hasCounty != value))
                {
                    this.RaiseDataMemberChanging("HasCounty");
                    this.ValidateProperty("HasCounty", value);
                    this._hasCounty = value;
                    this.RaiseDataMemberChanged("HasCounty");
                }
            }
        }
        
        private int? _hasState;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? HasState
        {
            get
            {
                return this._hasState;
            }
            set
            {
                if ((this._hasState != value))
                {
                    this.RaiseDataMemberChanging("HasState");
                    this.ValidateProperty("HasState", value);
                    this._hasState = value;
                    this.RaiseDataMemberChanged("HasState");
                }
            }
        }
        
        /// <summary>
        /// Iso2Cd and Iso3Cd share a limit of 5 characters and neither is Required, so null passes.
        /// </summary>
        private string _iso2Cd;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        public string Iso2Cd
        {
            get
            {
                return this._iso2Cd;
            }
            set
            {
                if ((this._iso2Cd != value))
                {
                    this.RaiseDataMemberChanging("Iso2Cd");
                    this.ValidateProperty("Iso2Cd", value);
                    this._iso2Cd = value;
                    this.RaiseDataMemberChanged("Iso2Cd");
                }
            }
        }
        
        private string _iso3Cd;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(5)]
        public string Iso3Cd
        {
            get
            {
                return this._iso3Cd;
            }
            set
            {
                if ((this._iso3Cd != value))
                {
                    this.RaiseDataMemberChanging("Iso3Cd");
                    this.ValidateProperty("Iso3Cd", value);
                    this._iso3Cd = value;
                    this.RaiseDataMemberChanged("Iso3Cd");
                }
            }
        }
        
        /// <summary>
        /// MajorLCID, PublicNumRequired and SalestaxMethod follow the same nullable-int pattern
        /// with no range check.
        /// </summary>
        private int? _majorLCID;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? MajorLCID
        {
            get
            {
                return this._majorLCID;
            }
            set
            {
                if ((this._majorLCID != value))
                {
                    this.RaiseDataMemberChanging("MajorLCID");
                    this.ValidateProperty("MajorLCID", value);
                    this._majorLCID = value;
                    this.RaiseDataMemberChanged("MajorLCID");
                }
            }
        }
        
        private int? _publicNumRequired;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PublicNumRequired
        {
            get
            {
                return this._publicNumRequired;
            }
            set
            {
                if ((this._publicNumRequired != value))
                {
                    this.RaiseDataMemberChanging("PublicNumRequired");
                    this.ValidateProperty("PublicNumRequired", value);
                    this._publicNumRequired = value;
                    this.RaiseDataMemberChanged("PublicNumRequired");
                }
            }
        }
        
        private int? _salestaxMethod;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? SalestaxMethod
        {
            get
            {
                return this._salestaxMethod;
            }
            set
            {
                if ((this._salestaxMethod != value))
                {
                    this.RaiseDataMemberChanging("SalestaxMethod");
                    this.ValidateProperty("SalestaxMethod", value);
                    this._salestaxMethod = value;
                    this.RaiseDataMemberChanged("SalestaxMethod");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as object, which is 0 for a country whose CountryId was never set.
        /// </summary>
        public override object GetIdentity()
        {
            return _countryId;
        }
        
        /// <summary>
        /// Returns CountryName as is, so the result is null when no name has been set.
        /// </summary>
        public override string ToString()
        {
            return this.CountryName;
        }
    }
}
