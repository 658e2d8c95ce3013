/*
 * Holds one price-list record as a client-side RIA Services entity whose property setters feed the
 * framework's change tracking and validation. Each non-key setter returns early when the new value
 * equals the stored one. Otherwise it announces that the member is changing, validates the value
 * against its annotations, stores it, and announces the change. The key, PriceListId, differs: it
 * raises only a plain property notification, and GetIdentity returns it so the entity container
 * can tell instances apart. Every member carries RoundtripOriginal and ConcurrencyCheck, so
 * original values travel back with submitted changes and take part in concurrency checks.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.FetchData
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The <see cref="WorkBook.Server.Services.JobBook.FetchData.PriceList"/> entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.FetchData")]
    public sealed class PriceList : Entity
    {
        
        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                // Nullable comparison is lifted. Assigning null over 5, or 5 over null, counts as
                // a change. Assigning null over null is a no-op that raises no events and skips
                // validation.
                if ((this._currencyId != value))
                {
                    // The changing notice must come before the field is written so the framework
                    // can snapshot the original value for the round trip. Writing first would let
                    // the new value be captured as the original.
                    this.RaiseDataMemberChanging("CurrencyId");
                    // The incoming value is validated before it replaces the stored one, so the
                    // field still holds the old value while validation runs.
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        private int? _currencyId;

        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        private bool _isBlocked;

        /// <summary>
        /// Gets or sets the 'PriceListDescription' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PriceListDescription
        {
            get
            {
                return this._priceListDescription;
            }
            set
            {
                // String inequality compares by value, ordinally. Reassigning an equal string
                // built elsewhere is a no-op, but changing only letter case, such as "Retail" to
                // "retail", counts as a change.
                if ((this._priceListDescription != value))
                {
                    this.RaiseDataMemberChanging("PriceListDescription");
                    this.ValidateProperty("PriceListDescription", value);
                    this._priceListDescription = value;
                    this.RaiseDataMemberChanged("PriceListDescription");
                }
            }
        }
        private string _priceListDescription;

        /// <summary>
        /// Gets or sets the 'PriceListId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PriceListId
        {
            get
            {
                return this._priceListId;
            }
            set
            {
                // The key setter omits RaiseDataMemberChanging and RaiseDataMemberChanged, so
                // assigning it is not tracked as a data-member edit. Editable(false,
                // AllowInitialValue=true) still permits the initial assignment, and the Identity
                // option marks the value as generated by the database.
                if ((this._priceListId != value))
                {
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaisePropertyChanged("PriceListId");
                }
            }
        }
        private int _priceListId;

        /// <summary>
        /// Gets or sets the 'PriceListName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string PriceListName
        {
            get
            {
                return this._priceListName;
            }
            set
            {
                if ((this._priceListName != value))
                {
                    this.RaiseDataMemberChanging("PriceListName");
                    // StringLength(255) lets a 255-character name, an empty string or null pass
                    // validation and rejects a 256-character name.
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                }
            }
        }
        private string _priceListName;

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed int key, so the identity follows any reassignment of PriceListId.
            // Two instances that both hold 7 report equal identities.
            return this._priceListId;
        }
    }
}
