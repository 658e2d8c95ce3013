/*
 * Client-side entity for one county record exchanged with a domain service: an identity key, the
 * owning country id, an optional state id, the county name and a state name. Every setter follows
 * one path: return early when the value is unchanged, validate it against the property's
 * attributes, store it, then notify. The key raises only a property-changed notice. The other
 * members go through the data-member changing and changed hooks, which the entity base uses to
 * track edits and keep original values that RoundtripOriginal and ConcurrencyCheck send back for
 * concurrency checks on submit.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'CountryCounty' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed class CountryCounty : Entity {
        
        /// <summary>
        /// Key backing field; as an int it starts at 0, and because the key is marked as
        /// database-generated a new county reports 0 until a stored value is loaded.
        /// </summary>
        private int _countryCountyId;
        
        private int _countryId;
        
        /// <summary>
        /// Nullable so a county can have no state; in the setter's comparison null and 0 are
        /// different values.
        /// </summary>
        private Nullable<int> _countryStateId;
        
        private string _countyName;
        
        /// <summary>
        /// Nothing in this class keeps this name in step with CountryStateId.
        /// </summary>
        private string _stateName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryCounty"/> class.
        /// </summary>
        public CountryCounty() {
        }
        
        /// <summary>
        /// Gets the unique identity of this instance.
        /// </summary>
        /// <returns>An <see cref="object"/> representing the unique identity of this instance.</returns>
        public override object GetIdentity() {
            // The boxed key is the identity the entity base matches instances by, so two counties
            // sharing a CountryCountyId count as the same entity.
            return this.CountryCountyId;
        }
        
        /// <summary>
        /// Gets or sets the 'CountryCountyId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CountryCountyId {
            get {
                return this._countryCountyId;
            }
            set {
                // The key skips the data-member changing and changed calls and raises only a
                // property-changed notice, so a key change is not tracked as a data edit.
                if ((this._countryCountyId != value)) {
                    this.ValidateProperty("CountryCountyId", value);
                    this._countryCountyId = value;
                    this.RaisePropertyChanged("CountryCountyId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountyName' value.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CountyName {
            get {
                return this._countyName;
            }
            set {
                // Required rejects null, empty and whitespace-only names, and StringLength caps
                // them at 250 characters; assigning an equal string returns here with no
                // validation or events.
                if ((this._countyName != value)) {
                    // Changing runs before the field is written so the base can still read the old
                    // value as the original to send back.
                    this.RaiseDataMemberChanging("CountyName");
                    this.ValidateProperty("CountyName", value);
                    this._countyName = value;
                    this.RaiseDataMemberChanged("CountyName");
                }
            }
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<int> CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                // Lifted comparison: null to null is no change, but null to 0 or 0 to null passes
                // and is validated and tracked.
                if ((this._countryStateId != value)) {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                // StateName has a 250-character cap but no Required attribute, so null or empty
                // passes validation.
                if ((this._stateName != value)) {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        
        public override string ToString() {
            // Returns the name unchanged, so a county whose CountyName is still unset yields null.
            return this.CountyName;
        }
    }
}

#pragma warning restore 1591
