/*
 * Client-side entity for a named currency table with a nullable base currency, keyed by the
 * database-generated CurrencyTableId. BaseCurrencyId is the foreign key behind the Currency
 * reference; that setter copies the key and updates the currency's CurrencyTables collection.
 * RateTables holds a single RateTable matched by CurrencyTableId. Its setter and
 * RateTable.CurrencyTable call each other, and the order of their steps ends that mutual call
 * after one round trip. Validation limits Name to 50 characters.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
    /// <summary>
    /// The 'CurrencyTable' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions")]
    public sealed class CurrencyTable : Entity
    {
        
        private int? _baseCurrencyId;
        
        /// <summary>
        /// Cache for the base currency reference, built on the first read of Currency.
        /// </summary>
        private EntityRef<Currency> _currency;
        
        private int _currencyTableId;
        
        private string _name;
        
        /// <summary>
        /// Holds one RateTable rather than a collection. The RateTable side carries the foreign
        /// key.
        /// </summary>
        private EntityRef<RateTable> _rateTables;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyTable"/> class.
        /// </summary>
        public CurrencyTable()
        {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? BaseCurrencyId
        {
            get
            {
                return this._baseCurrencyId;
            }
            set
            {
                if ((this._baseCurrencyId != value))
                {
                    this.RaiseDataMemberChanging("BaseCurrencyId");
                    this.ValidateProperty("BaseCurrencyId", value);
                    this._baseCurrencyId = value;
                    this.RaiseDataMemberChanged("BaseCurrencyId");
                }
            }
        }
        
        /// <summary>
        /// This association maps BaseCurrencyId to Currency.CurrencyID, and IsForeignKey=true marks
        /// this side as the key holder.
        /// </summary>
        [Association("Currency_CurrencyTable", "BaseCurrencyId", "CurrencyID", IsForeignKey=true)]
        public Currency Currency
        {
            get
            {
                if ((this._currency == null))
                {
                    this._currency = new EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set
            {
                // Going through the getter guarantees that _currency exists before the assignment
                // to _currency.Entity further down.
                Currency previous = this.Currency;
                if ((previous != value))
                {
                    this.ValidateProperty("Currency", value);
                    if ((previous != null))
                    {
                        this._currency.Entity = null;
                        previous.CurrencyTables.Remove(this);
                    }
                    if ((value != null))
                    {
                        // For example, assigning a currency with CurrencyID 3 sets BaseCurrencyId
                        // to 3 before the reference is stored; assigning null sets BaseCurrencyId
                        // to null.
                        this.BaseCurrencyId = value.CurrencyID;
                    }
                    else
                    {
                        this.BaseCurrencyId = default(int?);
                    }
                    this._currency.Entity = value;
                    if ((value != null))
                    {
                        value.CurrencyTables.Add(this);
                    }
                    this.RaisePropertyChanged("Currency");
                }
            }
        }
        
        /// <summary>
        /// CurrencyTableId is the identity key generated by the database. Editable(false,
        /// AllowInitialValue=true) allows an initial value only, so the setter raises plain
        /// PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int CurrencyTableId
        {
            get
            {
                return this._currencyTableId;
            }
            set
            {
                if ((this._currencyTableId != value))
                {
                    this.ValidateProperty("CurrencyTableId", value);
                    this._currencyTableId = value;
                    this.RaisePropertyChanged("CurrencyTableId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string Name
        {
            get
            {
                return this._name;
            }
            set
            {
                if ((this._name != value))
                {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// This association is not the foreign-key side: RateTable.CurrencyTableID refers to this
        /// table's CurrencyTableId.
        /// </summary>
        [Association("CurrencyTable_RateTable", "CurrencyTableId", "CurrencyTableID")]
        public RateTable RateTables
        {
            get
            {
                if ((this._rateTables == null))
                {
                    this._rateTables = new EntityRef<RateTable>(this, "RateTables", this.FilterRateTables);
                }
                return this._rateTables.Entity;
            }
            set
            {
                RateTable previous = this.RateTables;
                if ((previous != value))
                {
                    this.ValidateProperty("RateTables", value);
                    if ((previous != null))
                    {
                        this._rateTables.Entity = null;
                        // This assignment runs RateTable's CurrencyTable setter, which resets that
                        // rate table's CurrencyTableID to 0. The reference here was cleared first,
                        // so that setter's call back into this one finds nothing to undo.
                        previous.CurrencyTable = null;
                    }
                    // The reference is stored before value.CurrencyTable is set. For example, with
                    // CurrencyTableId 7, assigning rate table r makes r copy 7 into its
                    // CurrencyTableID and then set RateTables back to r. At that point r equals
                    // the stored value, so the setter returns at once.
                    this._rateTables.Entity = value;
                    if ((value != null))
                    {
                        value.CurrencyTable = this;
                    }
                    this.RaisePropertyChanged("RateTables");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the key for this instance.
        /// This value can be used as a key in a map and is suitable for change tracking.
        /// </summary>
        /// <returns>
        /// An object that is the key for this instance.
        /// </returns>
        public override object GetIdentity()
        {
            return _currencyTableId;
        }
        
        private bool FilterCurrency(Currency entity)
        {
            // Picks the loaded Currency whose CurrencyID equals this table's BaseCurrencyId.
            return ((entity.CurrencyID == this.BaseCurrencyId));
        }
        
        private bool FilterRateTables(RateTable entity)
        {
            // Picks the loaded RateTable whose CurrencyTableID equals this table's key.
            return ((entity.CurrencyTableID == this.CurrencyTableId));
        }
    }
}
