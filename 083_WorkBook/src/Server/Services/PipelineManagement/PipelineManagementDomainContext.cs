/*
 * Defines the client-side entity types of the pipeline management domain context: country, county,
 * country list, country prospect and state rows, each a sealed subclass of the RIA Services
 * Entity. The non-key data members share one setter pattern. The setter compares the value with
 * the backing field, and only on a change it announces the change, validates the value, stores it
 * and then announces completion. Key setters skip that changing/changed pair and raise only
 * PropertyChanged. GetIdentity returns each type's key field, and ToString returns a display text.
 * The types share no state, and no navigation property links them, though CountryCounty and
 * CountryState carry plain integer CountryId and CountryStateId columns.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'Country' entity represents a row of data in the 'Country' domain service query result set.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class Country : Entity
    {
        /// <summary>
        /// The backing fields hold the raw column values. In this class each field is written only
        /// by its own property setter, so every edit made through a property passes the equality
        /// check, validation and the change notifications.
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
        /// Default constructor.
        /// </summary>
        public Country()
        {
        }
        /// <summary>
        /// BuildNo is nullable and carries no Required or length rule. ConcurrencyCheck with
        /// RoundtripOriginal means the value first loaded is kept and sent back with a submit, so
        /// the server can compare it for optimistic concurrency. Every data member in this document
        /// carries that pair.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // For int? the lifted != treats two nulls as equal. Setting null over null raises
                // nothing and leaves the entity untouched. Setting 3 over null runs the full
                // changing, validate, store, changed sequence.
                if ((this._buildNo != value))
                {
                    // The changing notice is raised before validation and storage, so the entity
                    // is told about the edit while the field still holds the old value.
                    this.RaiseDataMemberChanging("BuildNo");
                    // ValidateProperty checks the incoming value against this property's
                    // validation attributes before the field is overwritten.
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    // The changed notice comes only after the field holds the new value, so any
                    // handler that reads BuildNo sees the update.
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        /// <summary>
        /// Required with StringLength(10) means a null, an empty string or a code longer than ten
        /// characters fails validation when it is set.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CountryCd
        {
            get
            {
                return this._countryCd;
            }
            set
            {
                // String != compares by content, so assigning a different instance with the same
                // characters raises no events.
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
        /// CountryId is the key of Country and is returned by GetIdentity. The Editable attribute
        /// marks it as not editable apart from its initial value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                // The key setter leaves out RaiseDataMemberChanging and RaiseDataMemberChanged. It
                // validates, stores and then raises only PropertyChanged, so bindings update but
                // the edit is not announced as a data member change.
                if ((this._countryId != value))
                {
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }
        /// <summary>
        /// CountryName is required and limited to 255 characters. It is the text that ToString
        /// shows.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// ExternalCd is optional: null passes, and a set value may be up to 200 characters.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [ConcurrencyCheck()]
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
        /// ExternalNum is an optional nullable integer with no range rule, so any int or null is
        /// stored once the value differs from the current one.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// FlagIcon16px and FlagImage16px are optional strings, each capped at 100 characters by
        /// StringLength.
        /// </summary>
        [DataMember()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [DataMember()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Iso2Cd and Iso3Cd are both optional and both allow up to five characters. The limit does
        /// not force two or three characters.
        /// </summary>
        [DataMember()]
        [StringLength(5)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [DataMember()]
        [StringLength(5)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// MajorLCID is an optional nullable integer with no validation attribute, so
        /// ValidateProperty has no rule to apply to it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// <summary>
        /// GetIdentity returns the CountryId key boxed as object. The entity container tells loaded
        /// Country entities apart by this value, so two rows with the same CountryId count as the
        /// same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._countryId;
        }
        /// <summary>
        /// Computes a string representation for the current instance.
        /// </summary>
        /// <returns>A string representation for the current instance. Will not return <c>null</c>.</returns>
        public override string ToString()
        {
            // A Country whose name is not yet set shows as an empty string.
            return this.CountryName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'CountryCounty' entity represents a row of data in the 'CountryCounty' domain service query result set.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class CountryCounty : Entity
    {
        /// <summary>
        /// This field backs the key CountryCountyId, which GetIdentity also reads directly.
        /// </summary>
        private int _countryCountyId;
        private int _countryId;
        private int? _countryStateId;
        private string _countyName;
        private string _stateName;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CountryCounty()
        {
        }
        /// <summary>
        /// CountryCountyId is the key. DatabaseGenerated(Identity) marks its value as produced by
        /// the database, so a new county holds the default 0 until a value is assigned. Like the
        /// other keys, it raises only PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                if ((this._countryCountyId != value))
                {
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaisePropertyChanged("CountryCountyId");
                }
            }
        }
        /// <summary>
        /// CountryId is a plain int, so it always has a value (0 when unset). It is an ordinary
        /// tracked member here, not a key, and it has no Required rule.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CountryId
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
        /// CountryStateId is nullable, so a county row may carry no state id. A change from 5 to
        /// null counts as an edit and raises both notices.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                // The lifted comparison counts null over null as unchanged, but null against any
                // number as a change.
                if ((this._countryStateId != value))
                {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        /// <summary>
        /// Required, at most 250 characters. ToString returns it, or an empty string while it is not set.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CountyName
        {
            get
            {
                return this._countyName;
            }
            set
            {
                if ((this._countyName != value))
                {
                    this.RaiseDataMemberChanging("CountyName");
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                }
            }
        }
        /// <summary>
        /// StateName is optional, with the same 250-character cap as CountyName.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string StateName
        {
            get
            {
                return this._stateName;
            }
            set
            {
                if ((this._stateName != value))
                {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        /// <summary>
        /// The identity is CountryCountyId, so many counties can share one CountryId and still be
        /// separate entities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._countryCountyId;
        }
        /// <summary>
        /// Computes a string representation for the current instance.
        /// </summary>
        /// <returns>A string representation for the current instance. Will not return <c>null</c>.</returns>
        public override string ToString()
        {
            return this.CountyName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'CountryList' entity represents a row of data in the 'CountryList' domain service query result set.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class CountryList : Entity
    {
        /// <summary>
        /// Unlike Country, this type is keyed by the string code rather than by CountryId.
        /// </summary>
        private string _countryCd;
        private int _countryId;
        private string _countryText;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CountryList()
        {
        }
        /// <summary>
        /// CountryCd is the key and is required, but it has no StringLength limit here, unlike
        /// Country.CountryCd, which allows at most ten characters.
        /// </summary>
        [DataMember()]
        [Key()]
        [Required()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CountryCd
        {
            get
            {
                return this._countryCd;
            }
            set
            {
                // The key setter follows the same path as the other keys: it validates, stores and
                // then raises only PropertyChanged, without the data member changing/changed pair.
                if ((this._countryCd != value))
                {
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaisePropertyChanged("CountryCd");
                }
            }
        }
        /// <summary>
        /// CountryId is a normal tracked member in this type, not the key. Nothing here stops two
        /// entities with different codes from holding the same CountryId.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CountryId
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
        /// CountryText is required but has no length limit. ToString returns it as the display
        /// text.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CountryText
        {
            get
            {
                return this._countryText;
            }
            set
            {
                if ((this._countryText != value))
                {
                    this.RaiseDataMemberChanging("CountryText");
                    this.ValidateProperty("CountryText", value);
                    this._countryText = value;
                    this.RaiseDataMemberChanged("CountryText");
                }
            }
        }
        /// <summary>
        /// GetIdentity returns the string code, so two CountryList rows with equal CountryCd share
        /// one identity whatever their CountryId. While the code is unset, the identity is null.
        /// </summary>
        public override object GetIdentity()
        {
            return this._countryCd;
        }
        /// <summary>
        /// Computes a string representation for the current instance.
        /// </summary>
        /// <returns>A string representation for the current instance.</returns>
        public override string ToString()
        {
            // ToString returns CountryText as stored, with no fallback, so it gives null while the
            // text is unset.
            return this.CountryText;
        }
    }
    
    /// <summary>
    /// The 'CountryProspect' entity represents a row of data in the 'CountryProspect' domain service query result set.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class CountryProspect : Entity
    {
        /// <summary>
        /// CountryProspect holds the same columns as Country, with the same attributes and limits
        /// on the shared ones, plus four extra nullable integers.
        /// </summary>
        private int? _buildNo;
        private string _countryCd;
        private int _countryId;
        private string _countryName;
        private string _externalCd;
        private int? _externalNum;
        private string _flagIcon16px;
        private string _flagImage16px;
        /// <summary>
        /// HasCounty and HasState are nullable ints rather than bools. No attribute limits their
        /// values, so any integer or null is stored.
        /// </summary>
        private int? _hasCounty;
        private int? _hasState;
        private string _iso2Cd;
        private string _iso3Cd;
        private int? _majorLCID;
        /// <summary>
        /// PublicNumRequired and SalestaxMethod are likewise unconstrained nullable integers.
        /// </summary>
        private int? _publicNumRequired;
        private int? _salestaxMethod;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CountryProspect()
        {
        }
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                if ((this._buildNo != value))
                {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        /// <summary>
        /// As on Country, CountryCd is required and at most ten characters, checked in the setter
        /// before the value is stored.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(10)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CountryCd
        {
            get
            {
                return this._countryCd;
            }
            set
            {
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
        /// CountryId is the key and identity of the prospect, with the same non-editable attribute
        /// and PropertyChanged-only setter as Country.CountryId.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                if ((this._countryId != value))
                {
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }
        /// <summary>
        /// CountryName is required and at most 255 characters. Unlike Country, ToString here has no
        /// empty-string fallback for it.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [DataMember()]
        [StringLength(200)]
        [ConcurrencyCheck()]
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
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [DataMember()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [DataMember()]
        [StringLength(100)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Setting HasCounty from 1 to 1 raises nothing. Setting it from null to 0 is a change,
        /// because null and 0 differ under the lifted comparison.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// <summary>
        /// HasState has the same rule as HasCounty: no validation attribute, and only real changes
        /// raise events.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [DataMember()]
        [StringLength(5)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [DataMember()]
        [StringLength(5)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// <summary>
        /// PublicNumRequired is tracked and roundtripped like every other member, though it carries
        /// no validation attribute.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// <summary>
        /// SalestaxMethod follows the same unconstrained nullable pattern as the other extra
        /// prospect columns.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// The identity is CountryId, the same key column as Country. CountryProspect is still a
        /// separate entity type, so the same id may exist in both sets.
        /// </summary>
        public override object GetIdentity()
        {
            return this._countryId;
        }
        /// <summary>
        /// Computes a string representation for the current instance.
        /// </summary>
        /// <returns>A string representation for the current instance.</returns>
        public override string ToString()
        {
            // ToString returns CountryName directly, so it gives null while the name is unset.
            return this.CountryName;
        }
    }
    
    /// <summary>
    /// The 'CountryState' entity represents a row of data in the 'CountryState' domain service query result set.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class CountryState : Entity
    {
        /// <summary>
        /// The backing fields for a state row. _countryStateId backs the key and is the value
        /// GetIdentity returns.
        /// </summary>
        private int _countryId;
        private int _countryStateId;
        private string _stateAbbreviation;
        private string _stateName;
        /// <summary>
        /// Default constructor.
        /// </summary>
        public CountryState()
        {
        }
        /// <summary>
        /// CountryId is a plain int: it holds 0 when unset and is tracked as an ordinary data
        /// member, not a key.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CountryId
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
        /// CountryStateId is the database-generated key. Editable marks it as not editable apart
        /// from its initial value, and its setter raises only PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                if ((this._countryStateId != value))
                {
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaisePropertyChanged("CountryStateId");
                }
            }
        }
        /// <summary>
        /// StateAbbreviation is optional, up to 50 characters.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string StateAbbreviation
        {
            get
            {
                return this._stateAbbreviation;
            }
            set
            {
                if ((this._stateAbbreviation != value))
                {
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                }
            }
        }
        /// <summary>
        /// StateName is required and at most 250 characters. ToString reads it.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string StateName
        {
            get
            {
                return this._stateName;
            }
            set
            {
                if ((this._stateName != value))
                {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        /// <summary>
        /// The identity is CountryStateId, so states with the same CountryId remain distinct
        /// entities.
        /// </summary>
        public override object GetIdentity()
        {
            return this._countryStateId;
        }
        /// <summary>
        /// Computes a string representation for the current instance.
        /// </summary>
        /// <returns>A string representation for the current instance. Will not return <c>null</c>.</returns>
        public override string ToString()
        {
            return this.StateName.ToString();
        }
    }
}
