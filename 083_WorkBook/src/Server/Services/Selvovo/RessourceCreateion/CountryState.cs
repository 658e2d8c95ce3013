/*
 * Client-side entity for one state or province row: identity key, owning country id, an optional
 * abbreviation and a required name. Setters compare, validate, store and notify in that order. The
 * key only raises a property-changed notice, while the other members pass through the data-member
 * changing and changed hooks so the base tracks edits and keeps originals for the concurrency
 * check on submit. ToString gives a combined label for display.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CountryState' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed class CountryState : Entity {
        
        /// <summary>
        /// A plain int with no Required attribute, so an unassigned state carries country 0.
        /// </summary>
        private int _countryId;
        
        /// <summary>
        /// Key backing field, 0 on a new instance until a database-generated value is loaded.
        /// </summary>
        private int _countryStateId;
        
        private string _stateAbbreviation;
        
        private string _stateName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryState"/> class.
        /// </summary>
        public CountryState() {
        }
        
        /// <summary>
        /// Gets the unique identity of this instance.
        /// </summary>
        /// <returns>An <see cref="object"/> representing the unique identity of this instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed CountryStateId as identity; a new state returns 0 unless a key has
            // been set.
            return this.CountryStateId;
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CountryId {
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
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                // Unlike the other setters, no changing or changed data-member hook runs here; the
                // key change only raises a property-changed notice.
                if ((this._countryStateId != value)) {
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaisePropertyChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateAbbreviation' value.
        /// </summary>
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string StateAbbreviation {
            get {
                return this._stateAbbreviation;
            }
            set {
                // The abbreviation is optional and capped at 50 characters; assigning an equal
                // string returns without events.
                if ((this._stateAbbreviation != value)) {
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                // Required rejects null, empty or whitespace-only names; StringLength allows up to
                // 250 characters.
                if ((this._stateName != value)) {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        
        public override string ToString() {
            // Abbreviation "TX" and name "Texas" give "TX - Texas"; a null abbreviation
            // concatenates as empty, giving " - Texas", so the separator is always present.
            return this.StateAbbreviation + " - " + StateName;
        }
    }
}

#pragma warning restore 1591
