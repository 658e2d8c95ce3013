namespace WorkBook.Server.Services
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'Country' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class Country : Entity
    {
        
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Country"/> class.
        /// </summary>
        public Country()
        {
            // Runs after the fields hold their default values, so any extra setup in the partial
            // OnCreated sees an empty record rather than loaded data.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'BuildNo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> BuildNo
        {
            get
            {
                return this._buildNo;
            }
            set
            {
                // Assigning the value it already holds does nothing, so no change is recorded and
                // no notification is raised.
                if ((this._buildNo != value))
                {
                    // The changing notice comes first so change tracking can note the original
                    // value before the field is overwritten.
                    this.RaiseDataMemberChanging("BuildNo");
                    // Validation runs before the field is written, against the attributes on this
                    // property; for nullable numbers with no further attributes only the type
                    // applies.
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    // The changed notice comes last, so listeners read the new value.
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        private Nullable<int> _buildNo;

        /// <summary>
        /// Gets or sets the 'CountryCd' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(10)]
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
                    // Checks the Required and StringLength(10) rules: a null value or one longer
                    // than 10 characters fails here before it is stored.
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }
        private string _countryCd;

        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                // The key setter raises only a plain property-changed notice, not the data-member
                // changing and changed pair, so setting the key does not count as an edited data
                // member.
                if ((this._countryId != value))
                {
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }
        private int _countryId;

        /// <summary>
        /// Gets or sets the 'CountryName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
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
                    // Required with StringLength(255): a value must be given and may not exceed
                    // 255 characters.
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }
        private string _countryName;

        /// <summary>
        /// Gets or sets the 'ExternalCd' value.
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
                    // Optional, but a value longer than 200 characters fails validation.
                    this.ValidateProperty("ExternalCd", value);
                    this._externalCd = value;
                    this.RaiseDataMemberChanged("ExternalCd");
                }
            }
        }
        private string _externalCd;

        /// <summary>
        /// Gets or sets the 'ExternalNum' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ExternalNum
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
        private Nullable<int> _externalNum;

        /// <summary>
        /// Gets or sets the 'FlagIcon16px' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        private string _flagIcon16px;

        /// <summary>
        /// Gets or sets the 'FlagImage16px' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        private string _flagImage16px;

        /// <summary>
        /// Gets or sets the 'Iso2Cd' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    // Optional, with at most 5 characters, so a longer code fails validation.
                    this.ValidateProperty("Iso2Cd", value);
                    this._iso2Cd = value;
                    this.RaiseDataMemberChanged("Iso2Cd");
                }
            }
        }
        private string _iso2Cd;

        /// <summary>
        /// Gets or sets the 'Iso3Cd' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        private string _iso3Cd;

        /// <summary>
        /// Gets or sets the 'MajorLCID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> MajorLCID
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
        private Nullable<int> _majorLCID;
        
        /// <summary>
        /// Computes the server-generated identity value for this entity.
        /// </summary>
        /// <returns>Server-generated identity value.</returns>
        public override object GetIdentity()
        {
            // Returns the key field boxed; it is a plain int, so a new record that has not been
            // given a key reports 0.
            return _countryId;
        }
        
        /// <summary>
        /// Returns a string representing the Country instance.
        /// </summary>
        /// <returns>A string representing the Country instance.</returns>
        public override string ToString()
        {
            // Joins the two-letter code and the name, for example "DK" and "Denmark" give "DK -
            // Denmark"; a null part becomes empty, giving " - Denmark".
            return this.Iso2Cd + " - " + this.CountryName;
        }
    }
    
    /// <summary>
    /// The 'CountryCounty' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class CountryCounty : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryCounty"/> class.
        /// </summary>
        public CountryCounty()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'CountryCountyId' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CountryCountyId
        {
            get
            {
                return this._countryCountyId;
            }
            set
            {
                if ((this._countryCountyId != value))
                {
                    this.RaiseDataMemberChanging("CountryCountyId");
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaiseDataMemberChanged("CountryCountyId");
                }
            }
        }
        /// <summary>
        /// Nullable so a record not yet saved can hold no key.
        /// </summary>
        private Nullable<int> _countryCountyId;

        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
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
                if ((this._countryId != value))
                {
                    this.RaiseDataMemberChanging("CountryId");
                    // A plain int, so a record that is never assigned a country keeps 0.
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        private int _countryId;

        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                if ((this._countryStateId != value))
                {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        private Nullable<int> _countryStateId;

        /// <summary>
        /// Gets or sets the 'CountyName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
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
        private string _countyName;

        /// <summary>
        /// Gets or sets the 'Ressource' value.
        /// </summary>
        [Association("Ressource_CountryCounty", "CountryCountyId", "CountryCountyId", IsForeignKey=true)]
        public Ressource Ressource
        {
            get
            {
                // The reference is created on first read, so nothing is allocated until the
                // association is used.
                if ((this._ressource == null))
                {
                    this._ressource = new EntityRef<Ressource>(this, "Ressource", this.FilterRessource);
                }
                return this._ressource.Entity;
            }
            set
            {
                // Reading through the property builds the reference if needed, so the later writes
                // to _ressource cannot hit a null field.
                Ressource previous = this.Ressource;
                // Stops the two-way update below from looping, because the back-reference set on
                // the other record calls this setter again with the same value.
                if ((previous != value))
                {
                    this.ValidateProperty("Ressource", value);
                    // The old partner is detached first, on both sides, so it no longer points at
                    // this record once the new one is linked.
                    if ((previous != null))
                    {
                        this._ressource.Entity = null;
                        previous.CountryCounty = null;
                    }
                    if ((value != null))
                    {
                        // Copies the partner's key into this record's foreign key, so the key and
                        // the reference agree before the reference is stored.
                        this.CountryCountyId = value.CountryCountyId;
                    }
                    else
                    {
                        // With no partner the foreign key is cleared to null.
                        this.CountryCountyId = default(Nullable<int>);
                    }
                    // The reference is stored only after the key is set, so the filter below
                    // matches the new partner.
                    this._ressource.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference last so both records point at each other.
                        value.CountryCounty = this;
                    }
                    // Only a plain notice is raised; the key change above has already raised its
                    // own data-member notices.
                    this.RaisePropertyChanged("Ressource");
                }
            }
        }
        private EntityRef<Ressource> _ressource;
        
        /// <summary>
        /// Filter method for the 'Ressource' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>
        /// True if the 'Ressource' is related to this entity via the 'Ressource' association;
        /// otherwise false.
        /// </returns>
        private bool FilterRessource(Ressource entity)
        {
            // A record matches when the keys are equal; two null keys also match, so an unsaved
            // record links to another unsaved one.
            return (((this.CountryCountyId == entity.CountryCountyId) 
                        || ((this.CountryCountyId == null) 
                            && (entity.CountryCountyId == null))));
        }

        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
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
        private string _stateName;
        
        /// <summary>
        /// Computes the server-generated identity value for this entity.
        /// </summary>
        /// <returns>Server-generated identity value.</returns>
        public override object GetIdentity()
        {
            // Null until the database supplies the key.
            return _countryCountyId;
        }
        
        /// <summary>
        /// Returns a string representing the CountryCounty instance.
        /// </summary>
        /// <returns>A string representing the CountryCounty instance.</returns>
        public override string ToString()
        {
            // Returns the county name alone.
            return this.CountyName ?? string.Empty;
        }
    }
    
    /// <summary>
    /// The 'CountryState' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class CountryState : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="CountryState"/> class.
        /// </summary>
        public CountryState()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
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
                if ((this._countryId != value))
                {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        private int _countryId;

        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                if ((this._countryStateId != value))
                {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        private Nullable<int> _countryStateId;
        
        /// <summary>
        /// Gets or sets the 'Ressource' value.
        /// </summary>
        [Association("Ressource_CountryState", "CountryStateId", "CountryStateId", IsForeignKey=true)]
        public Ressource Ressource
        {
            get
            {
                if ((this._ressource == null))
                {
                    this._ressource = new EntityRef<Ressource>(this, "Ressource", this.FilterRessource);
                }
                return this._ressource.Entity;
            }
            set
            {
                // Reading through the property builds the reference if needed before it is used.
                Ressource previous = this.Ressource;
                // The equality check ends the recursion started by the back-reference write
                // further down.
                if ((previous != value))
                {
                    this.ValidateProperty("Ressource", value);
                    if ((previous != null))
                    {
                        // Both sides of the old link are cleared before the new partner is set.
                        this._ressource.Entity = null;
                        previous.CountryState = null;
                    }
                    if ((value != null))
                    {
                        // Takes the partner's key so the foreign key matches the stored reference.
                        this.CountryStateId = value.CountryStateId;
                    }
                    else
                    {
                        this.CountryStateId = default(Nullable<int>);
                    }
                    this._ressource.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set after this side is complete.
                        value.CountryState = this;
                    }
                    this.RaisePropertyChanged("Ressource");
                }
            }
        }
        private EntityRef<Ressource> _ressource;
        
        /// <summary>
        /// Filter method for the 'Ressource' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>
        /// True if the 'Ressource' is related to this entity via the 'Ressource' association;
        /// otherwise false.
        /// </returns>
        private bool FilterRessource(Ressource entity)
        {
            // Equal keys match, and two null keys match too, so records without a database key can
            // still be linked.
            return (((this.CountryStateId == entity.CountryStateId) 
                        || ((this.CountryStateId == null) 
                            && (entity.CountryStateId == null))));
        }

        /// <summary>
        /// Gets or sets the 'StateAbbreviation' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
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
        private string _stateAbbreviation;

        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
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
        private string _stateName;
        
        /// <summary>
        /// Computes the server-generated identity value for this entity.
        /// </summary>
        /// <returns>Server-generated identity value.</returns>
        public override object GetIdentity()
        {
            // Null until the database assigns the key on insert.
            return _countryStateId;
        }
        
        /// <summary>
        /// Returns a string representing the CountryState instance.
        /// </summary>
        /// <returns>A string representing the CountryState instance.</returns>
        public override string ToString()
        {
            // For example "CA" and "California" give "CA - California"; a null abbreviation gives
            // " - California".
            return this.StateAbbreviation + " - " + this.StateName;
        }
    }
    
    /// <summary>
    /// The 'EmpFilter' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class EmpFilter : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpFilter"/> class.
        /// </summary>
        public EmpFilter()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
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
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        private int _compId;

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        private int _empId;
        
        /// <summary>
        /// Gets or sets the 'Ressource' value.
        /// </summary>
        [Association("Ressource_EmpFilter", "EmpId", "RessourceID", IsForeignKey=true)]
        public Ressource Ressource
        {
            get
            {
                if ((this._ressource == null))
                {
                    this._ressource = new EntityRef<Ressource>(this, "Ressource", this.FilterRessource);
                }
                return this._ressource.Entity;
            }
            set
            {
                // Reading through the property builds the reference if needed.
                Ressource previous = this.Ressource;
                // Stops the back-reference write from calling this setter again without end.
                if ((previous != value))
                {
                    this.ValidateProperty("Ressource", value);
                    if ((previous != null))
                    {
                        // The old resource is unlinked on both sides first.
                        this._ressource.Entity = null;
                        previous.EmpFilter = null;
                    }
                    if ((value != null))
                    {
                        // Takes the resource's id as this record's key.
                        this.EmpId = value.RessourceID;
                    }
                    else
                    {
                        // With no resource the key falls back to 0, because the key is not
                        // nullable.
                        this.EmpId = default(int);
                    }
                    this._ressource.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set last so both sides agree.
                        value.EmpFilter = this;
                    }
                    this.RaisePropertyChanged("Ressource");
                }
            }
        }
        private EntityRef<Ressource> _ressource;
        
        /// <summary>
        /// Filter method for the 'Ressource' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>
        /// True if the 'Ressource' is related to this entity via the 'Ressource' association;
        /// otherwise false.
        /// </returns>
        private bool FilterRessource(Ressource entity)
        {
            // Matches only on equal ids; a record whose EmpId is 0 matches a resource whose
            // RessourceID is 0.
            return (entity.RessourceID == this.EmpId);
        }
        
        /// <summary>
        /// Computes the server-generated identity value for this entity.
        /// </summary>
        /// <returns>Server-generated identity value.</returns>
        public override object GetIdentity()
        {
            // Returns the int key boxed; a new record with no key set reports 0.
            return _empId;
        }
    }
    
    /// <summary>
    /// The 'EmpResponsible' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class EmpResponsible : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpResponsible"/> class.
        /// </summary>
        public EmpResponsible()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        public Nullable<int> EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        private Nullable<int> _empId;

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        private string _empName;
        
        /// <summary>
        /// Gets or sets the 'Ressource' value.
        /// </summary>
        [Association("Ressource_EmpResponsible", "EmpId", "RessAnsvar", IsForeignKey=true)]
        public Ressource Ressource
        {
            get
            {
                if ((this._ressource == null))
                {
                    this._ressource = new EntityRef<Ressource>(this, "Ressource", this.FilterRessource);
                }
                return this._ressource.Entity;
            }
            set
            {
                // Reading through the property builds the reference if needed.
                Ressource previous = this.Ressource;
                // Stops the back-reference write from calling this setter again without end.
                if ((previous != value))
                {
                    this.ValidateProperty("Ressource", value);
                    if ((previous != null))
                    {
                        // The old resource is unlinked on both sides first.
                        this._ressource.Entity = null;
                        previous.EmpResponsible = null;
                    }
                    if ((value != null))
                    {
                        // Copies the resource's RessAnsvar into this record's key.
                        this.EmpId = value.RessAnsvar;
                    }
                    else
                    {
                        // With no resource the key is cleared to null.
                        this.EmpId = default(Nullable<int>);
                    }
                    this._ressource.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set last so both sides agree.
                        value.EmpResponsible = this;
                    }
                    this.RaisePropertyChanged("Ressource");
                }
            }
        }
        private EntityRef<Ressource> _ressource;
        
        /// <summary>
        /// Filter method for the 'Ressource' association.
        /// </summary>
        /// <param name="entity">The entity to check.</param>
        /// <returns>
        /// True if the 'Ressource' is related to this entity via the 'Ressource' association;
        /// otherwise false.
        /// </returns>
        private bool FilterRessource(Ressource entity)
        {
            // Equal values match, and a null EmpId matches a null RessAnsvar.
            return (((this.EmpId == entity.RessAnsvar) 
                        || ((this.EmpId == null) 
                            && (entity.RessAnsvar == null))));
        }
        
        /// <summary>
        /// Computes the server-generated identity value for this entity.
        /// </summary>
        /// <returns>Server-generated identity value.</returns>
        public override object GetIdentity()
        {
            // Returns the nullable key boxed; null when no employee id is set.
            return _empId;
        }
    }
    
    /// <summary>
    /// The 'GenerateTwoFactorAuthentcationResult' complex type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class GenerateTwoFactorAuthentcationResult : ComplexObject
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GenerateTwoFactorAuthentcationResult"/> class.
        /// </summary>
        public GenerateTwoFactorAuthentcationResult()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'QRCodeUrl' value.
        /// </summary>
        [DataMember()]
        public string QRCodeUrl
        {
            get
            {
                return this._qRCodeUrl;
            }
            set
            {
                // For arrays this compares references, so an array with the same bytes but a
                // different instance still counts as a change.
                if ((this._qRCodeUrl != value))
                {
                    this.RaiseDataMemberChanging("QRCodeUrl");
                    this.ValidateProperty("QRCodeUrl", value);
                    this._qRCodeUrl = value;
                    this.RaiseDataMemberChanged("QRCodeUrl");
                }
            }
        }
        private string _qRCodeUrl;

        /// <summary>
        /// Gets or sets the 'SecretKey' value.
        /// </summary>
        [DataMember()]
        public byte[] SecretKey
        {
            get
            {
                return this._secretKey;
            }
            set
            {
                // Compares array references, not contents.
                if ((this._secretKey != value))
                {
                    this.RaiseDataMemberChanging("SecretKey");
                    this.ValidateProperty("SecretKey", value);
                    this._secretKey = value;
                    this.RaiseDataMemberChanged("SecretKey");
                }
            }
        }
        private byte[] _secretKey;

        /// <summary>
        /// Gets or sets the 'SecretKeyPlainText' value.
        /// </summary>
        [DataMember()]
        public string SecretKeyPlainText
        {
            get
            {
                return this._secretKeyPlainText;
            }
            set
            {
                if ((this._secretKeyPlainText != value))
                {
                    this.RaiseDataMemberChanging("SecretKeyPlainText");
                    this.ValidateProperty("SecretKeyPlainText", value);
                    this._secretKeyPlainText = value;
                    this.RaiseDataMemberChanged("SecretKeyPlainText");
                }
            }
        }
        private string _secretKeyPlainText;
    }
    
    /// <summary>
    /// The 'InterCountry' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class InterCountry : Entity
    {
        #region Extensibility Method Definitions
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InterCountry"/> class.
        /// </summary>
        public InterCountry()
        {
            // Runs after the fields hold their default values.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'CountryCd' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(10)]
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
        private string _countryCd;

        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                // Setting the key raises only a plain property-changed notice, not the data-member
                // changing and changed pair.
                if ((this._countryId != value))
                {
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }
        private int _countryId;

        /// <summary>
        /// Gets or sets the 'CountryName' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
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
        private string _countryName;
        
        /// <summary>
        /// Computes the server-generated identity value for this entity.
        /// </summary>
        /// <returns>Server-generated identity value.</returns>
        public override object GetIdentity()
        {
            // Returns the key field boxed; 0 until it is assigned.
            return _countryId;
        }
        
        /// <summary>
        /// Returns a string representing the InterCountry instance.
        /// </summary>
        /// <returns>A string representing the InterCountry instance.</returns>
        public override string ToString()
        {
            // Returns the name alone, which is null when no name has been set.
            return this.CountryName;
        }
    }
}
