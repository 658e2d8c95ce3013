/*
 * Client-side entity for one currency row: identity key, display name, a blocked flag and a
 * required ISO code. Each setter returns when the value is unchanged, otherwise it validates,
 * stores and notifies. The key raises only a property-changed notice, while the other members go
 * through the data-member hooks that track edits and keep originals for submit-time concurrency
 * checks. ToString joins code and name into a label.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Selvovo.RessourceCreateion {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Currency' domain class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreateion")]
    public sealed class Currency : Entity {
        
        /// <summary>
        /// Key backing field; 0 until a database-generated value is loaded.
        /// </summary>
        private int _currencyID;
        
        private string _currencyName;
        
        /// <summary>
        /// Defaults to false, so a new currency is not blocked until set.
        /// </summary>
        private bool _isBlocked;
        
        private string _isoCode;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Currency"/> class.
        /// </summary>
        public Currency() {
        }
        
        /// <summary>
        /// Gets the unique identity of this instance.
        /// </summary>
        /// <returns>An <see cref="object"/> representing the unique identity of this instance.</returns>
        public override object GetIdentity() {
            // The boxed CurrencyID serves as identity, so instances sharing it count as one
            // entity.
            return this.CurrencyID;
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyID' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                // Key change: validated and announced with a property-changed notice only, outside
                // the data-member change tracking the other setters use.
                if ((this._currencyID != value)) {
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CurrencyName' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                // CurrencyName has no validation attributes, so null, empty or any length passes
                // validation and only the change hooks matter.
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                // Toggling the flag counts as a data edit; setting it to its current value does
                // nothing.
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsoCode' value.
        /// </summary>
        [Required()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                // Required rejects null, empty or whitespace-only codes and StringLength caps them
                // at 10 characters, so an 11-character code fails validation.
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        public override string ToString() {
            // Code "EUR" with a null name gives "EUR - "; a null code and null name give " - ".
            return this.IsoCode + " - " + this.CurrencyName;
        }
    }
}

#pragma warning restore 1591
