/*
 * Client-side RIA Services entity for one rate record: a nullable rate and start date, linked to a
 * currency through CurrencyID and to a currency table through CurrencyTableId, keyed by a
 * database-generated RecordID. Each scalar setter returns early on an equal value; otherwise it
 * validates, stores and notifies. Non-key members go through RaiseDataMemberChanging/Changed so
 * change tracking records them, while the key raises only PropertyChanged. The Currency setter
 * keeps the CurrencyID foreign key, the cached reference and the currency's CurrencyRates
 * collection in step, and GetIdentity exposes RecordID for the entity set's identity map.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
    /// <summary>
    /// The 'CurrencyRate' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions")]
    public sealed class CurrencyRate : Entity
    {
        
        /// <summary>
        /// Created lazily by the Currency getter; the Currency setter reads that getter first, so
        /// this field is non-null when the setter assigns Entity.
        /// </summary>
        private EntityRef<Currency> _currency;
        private int? _currencyID;
        private int? _currencyTableId;
        private decimal? _rate;
        private int _recordID;
        private DateTime? _startDate;
        /// <summary>
        /// Initializes a new instance of the <see cref="CurrencyRate"/> class.
        /// </summary>
        public CurrencyRate()
        {
        }
        /// <summary>
        /// RecordID is the key and is generated by the database. Editable(false,
        /// AllowInitialValue=true) allows an initial value but no later edits, so the setter raises
        /// plain PropertyChanged instead of the data-member change events.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordID
        {
            get
            {
                return this._recordID;
            }
            set
            {
                if ((this._recordID != value))
                {
                    this.ValidateProperty("RecordID", value);
                    this._recordID = value;
                    this.RaisePropertyChanged("RecordID");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyID
        {
            get
            {
                return this._currencyID;
            }
            set
            {
                // This is a lifted comparison on int?, so null against null counts as equal and
                // assigning null twice raises nothing.
                if ((this._currencyID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyTableId
        {
            get
            {
                return this._currencyTableId;
            }
            set
            {
                if ((this._currencyTableId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyTableId");
                    this.ValidateProperty("CurrencyTableId", value);
                    this._currencyTableId = value;
                    this.RaiseDataMemberChanged("CurrencyTableId");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Rate
        {
            get
            {
                return this._rate;
            }
            set
            {
                if ((this._rate != value))
                {
                    this.RaiseDataMemberChanging("Rate");
                    this.ValidateProperty("Rate", value);
                    this._rate = value;
                    this.RaiseDataMemberChanged("Rate");
                }
            }
        }
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks this side as the key holder: this record's CurrencyID refers to
        /// Currency.CurrencyID.
        /// </summary>
        [Association("Currency_CurrencyRate", "CurrencyID", "CurrencyID", IsForeignKey=true)]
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
                // Reading through the getter both fetches the current currency and creates
                // _currency on first use, which the assignment to _currency.Entity below depends
                // on.
                Currency previous = this.Currency;
                if ((previous != value))
                {
                    this.ValidateProperty("Currency", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before this record is removed from the old
                        // currency's CurrencyRates. If that removal calls back into this setter,
                        // the callback finds no current currency and returns without looping.
                        this._currency.Entity = null;
                        previous.CurrencyRates.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the reference is stored. For example,
                        // assigning a currency whose CurrencyID is 5 sets CurrencyID to 5, and
                        // assigning null resets it to null.
                        this.CurrencyID = value.CurrencyID;
                    }
                    else
                    {
                        this.CurrencyID = default(int?);
                    }
                    this._currency.Entity = value;
                    if ((value != null))
                    {
                        // The reference is already stored here. If adding to the new currency's
                        // collection re-enters this setter, previous then equals value and the
                        // setter stops.
                        value.CurrencyRates.Add(this);
                    }
                    this.RaisePropertyChanged("Currency");
                }
            }
        }

        /// <summary>
        /// This is the match rule the EntityRef uses to find the related Currency among loaded
        /// entities: the one whose CurrencyID equals this record's CurrencyID.
        /// </summary>
        private bool FilterCurrency(Currency entity)
        {
            return ((entity.CurrencyID == this.CurrencyID));
        }

        /// <summary>
        /// Returns the value of the key for this instance.
        /// This value can be used as a key in a map and is suitable for change tracking.
        /// </summary>
        /// <returns>An object that is the key for this instance.</returns>
        public override object GetIdentity()
        {
            // Identity is the generated RecordID, boxed as an object.
            return _recordID;
        }
    }
}
