/*
 * Defines a client-side currency record tracked by the domain-service Entity base class. Each
 * setter skips unchanged values, announces the pending change, validates against the property's
 * annotations, stores the value and announces completion. CurrencyID is the key, marked as
 * generated by the database on insert, and it is what GetIdentity reports. ToString joins IsoCode
 * and CurrencyName for display. All data members carry RoundtripOriginal and ConcurrencyCheck, so
 * loaded values travel back with updates for comparison.
 */
namespace WorkBook.Server.Services.Topbar.MySettings
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class Currency : Entity
    {
        /// <summary>
        /// Creates a new <see cref="Currency"/> instance.
        /// </summary>
        public Currency()
        {
        }
        
        /// <summary>
        /// CurrencyFraction and CurrencyFractionPlural are optional strings capped at 50 characters
        /// each.
        /// </summary>
        private string _currencyFraction;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string CurrencyFraction
        {
            get
            {
                return this._currencyFraction;
            }
            set
            {
                if ((this._currencyFraction != value))
                {
                    this.RaiseDataMemberChanging("CurrencyFraction");
                    this.ValidateProperty("CurrencyFraction", value);
                    this._currencyFraction = value;
                    this.RaiseDataMemberChanged("CurrencyFraction");
                }
            }
        }
        
        private string _currencyFractionPlural;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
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
        /// Key backing field. DatabaseGenerated(Identity) marks it as assigned by the database, and
        /// on the client it stays 0 until something sets it.
        /// </summary>
        private int _currencyID;
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // Raises only PropertyChanged, not the DataMemberChanging/Changed pair used by the
                // other setters. Editable(false, AllowInitialValue=true) lets a first assignment
                // through validation but treats later edits as not editable.
                if ((this._currencyID != value))
                {
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaisePropertyChanged("CurrencyID");
                }
            }
        }
        
        private string _currencyName;
        
        /// <summary>
        /// CurrencyName has no Required or StringLength attribute, so ValidateProperty accepts null
        /// and any length here.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        private string _currencyUnit;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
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
        
        private string _currencyUnitPlural;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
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
        
        /// <summary>
        /// Plain bool whose default is false, so assigning false to a fresh instance is a no-op.
        /// </summary>
        private bool _isBlocked;
        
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
                // Assigning true over true, or false over false, raises nothing and skips
                // validation.
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        private string _isoCode;
        
        /// <summary>
        /// IsoCode is Required and limited to 10 characters, and ToString puts it first.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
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
        
        /// <summary>
        /// IsReportingCurrency is a per-instance flag. Nothing in this class stops several
        /// currencies from having it set at once.
        /// </summary>
        private bool _isReportingCurrency;
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Boxes CurrencyID as the identity, which is 0 for a currency whose ID was never set.
        /// </summary>
        public override object GetIdentity()
        {
            return _currencyID;
        }
        
        public override string ToString()
        {
            // Null parts concatenate as empty text. IsoCode "EUR" with CurrencyName "Euro" gives
            // "EUR - Euro", and with CurrencyName null it gives "EUR - ", because the separator is
            // always added.
            return this.IsoCode + " - " + this.CurrencyName;
        }
    }
}
