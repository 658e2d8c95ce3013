/*
 * Currency is a client-side entity for one currency record: a numeric key, an ISO code, unit and
 * fraction names in singular and plural, and two flags. Every setter first compares the new value
 * with the current one and returns silently when they are equal, so repeated assignments raise no
 * events. Otherwise, the non-key setters signal that the member is changing, validate the value
 * against the property's attributes, store it and signal that it changed. The key setter only
 * validates, stores and raises a property change. The entity is identified by CurrencyID and is
 * displayed by its ISO code.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.SubsistenceAllowance
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContractAttribute(Name="Currency", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySettings.Su" +
        "bsistenceAllowance")]
    public sealed class Currency : Entity
    {
        /// <summary>
        /// These backing fields hold the deserialized values; the setters below are the only paths
        /// shown that change them.
        /// </summary>
        private string _currencyFraction;
        private string _currencyFractionPlural;
        private int _currencyID;
        private string _currencyName;
        private string _currencyUnit;
        private string _currencyUnitPlural;
        private bool _isBlocked;
        private string _isoCode;
        private bool _isReportingCurrency;
        
        public Currency()
        {
        }
        
        /// <summary>
        /// StringLength(50) caps this text at 50 characters, so a 51-character value fails the
        /// ValidateProperty check in the setter. RoundtripOriginal and ConcurrencyCheck mark the
        /// value to be sent back with its original for change comparison.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string CurrencyFraction
        {
            get
            {
                return this._currencyFraction;
            }
            set
            {
                // Inequality on strings compares contents. Setting "cent" when the field already
                // holds "cent" does nothing, and null compared with null also counts as equal.
                if ((this._currencyFraction != value))
                {
                    // Changing is raised before validation and assignment so the entity can note
                    // the pending edit while the old value is still in place; changed follows once
                    // the field holds the new value.
                    this.RaiseDataMemberChanging("CurrencyFraction");
                    this.ValidateProperty("CurrencyFraction", value);
                    this._currencyFraction = value;
                    this.RaiseDataMemberChanged("CurrencyFraction");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string CurrencyFractionPlural
        {
            get
            {
                return this._currencyFractionPlural;
            }
            set
            {
                if ((this._currencyFractionPlural != value))
                {
                    this.RaiseDataMemberChanging("CurrencyFractionPlural");
                    this.ValidateProperty("CurrencyFractionPlural", value);
                    this._currencyFractionPlural = value;
                    this.RaiseDataMemberChanged("CurrencyFractionPlural");
                }
            }
        }
        
        /// <summary>
        /// CurrencyID is the entity key, and the database generates it as an identity column.
        /// Editable(false, AllowInitialValue=true) lets the value be set initially but not edited
        /// afterwards.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // Unlike the other setters, the key setter never raises a data-member changing
                // event; it only validates, stores and raises a plain property change.
                if ((this._currencyID != value))
                {
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                if ((this._currencyName != value))
                {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string CurrencyUnit
        {
            get
            {
                return this._currencyUnit;
            }
            set
            {
                if ((this._currencyUnit != value))
                {
                    this.RaiseDataMemberChanging("CurrencyUnit");
                    this.ValidateProperty("CurrencyUnit", value);
                    this._currencyUnit = value;
                    this.RaiseDataMemberChanged("CurrencyUnit");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLengthAttribute(50)]
        public string CurrencyUnitPlural
        {
            get
            {
                return this._currencyUnitPlural;
            }
            set
            {
                if ((this._currencyUnitPlural != value))
                {
                    this.RaiseDataMemberChanging("CurrencyUnitPlural");
                    this.ValidateProperty("CurrencyUnitPlural", value);
                    this._currencyUnitPlural = value;
                    this.RaiseDataMemberChanged("CurrencyUnitPlural");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            // Boolean flags go through the same change, validate, store and notify steps as the
            // text members; assigning the current value, such as false to false, raises nothing.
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
        
        /// <summary>
        /// IsoCode is the only required member, and it is limited to 10 characters. A null or empty
        /// value fails the Required check, and an 11-character value fails the length check.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(10)]
        public string IsoCode
        {
            get
            {
                return this._isoCode;
            }
            set
            {
                if ((this._isoCode != value))
                {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsReportingCurrency
        {
            get
            {
                return this._isReportingCurrency;
            }
            set
            {
                if ((this._isReportingCurrency != value))
                {
                    this.RaiseDataMemberChanging("IsReportingCurrency");
                    this.ValidateProperty("IsReportingCurrency", value);
                    this._isReportingCurrency = value;
                    this.RaiseDataMemberChanged("IsReportingCurrency");
                }
            }
        }
        
        /// <summary>
        /// Returns the key value that identifies this entity
        /// </summary>
        public override object GetIdentity()
        {
            // The identity is the CurrencyID key boxed as an object, so two Currency instances
            // with the same ID resolve to the same identity.
            return this._currencyID;
        }
        
        public override string ToString()
        {
            // ToString shows only the ISO code, so a currency whose IsoCode has not been set
            // returns null here.
            return this.IsoCode;
        }
    }
}
