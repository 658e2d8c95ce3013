/*
 * Client-side entity for a rate table whose key, CurrencyTableID, is also its foreign key to a
 * CurrencyTable. This pairs it one-to-one with that table's RateTables reference. It holds a
 * required Name and IsoCode and a nullable Rate. It also exposes Comps, a lazily built collection
 * of Comp entities that share the same CurrencyTableID. Setting CurrencyTable copies the key and
 * sets the table's back reference, while adding or removing a Comp points that Comp's RateTable at
 * this instance or clears it. ToString builds a display label from Name and IsoCode.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions
{
    /// <summary>
    /// The 'RateTable' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance.CurrencyDefinitions")]
    public sealed class RateTable : Entity
    {
        
        /// <summary>
        /// Built on the first read of Comps, using the filter and the attach and detach callbacks
        /// defined at the end of the class.
        /// </summary>
        private EntityCollection<Comp> _comps;
        
        private EntityRef<CurrencyTable> _currencyTable;
        
        private int _currencyTableID;
        
        private string _isoCode;
        
        private string _name;
        
        private decimal? _rate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RateTable"/> class.
        /// </summary>
        public RateTable()
        {
        }
        
        /// <summary>
        /// Comps are matched by equal CurrencyTableID values on both sides. IsForeignKey is not
        /// set, so this side is not the key holder.
        /// </summary>
        [Association("RateTable_Comp", "CurrencyTableID", "CurrencyTableID")]
        public EntityCollection<Comp> Comps
        {
            get
            {
                if ((this._comps == null))
                {
                    // FilterComps selects the loaded Comps, AttachComps runs when one is added and
                    // DetachComps runs when one is removed.
                    this._comps = new EntityCollection<Comp>(this, "Comps", this.FilterComps, this.AttachComps, this.DetachComps);
                }
                return this._comps;
            }
        }
        
        [Association("CurrencyTable_RateTable", "CurrencyTableID", "CurrencyTableId", IsForeignKey=true)]
        public CurrencyTable CurrencyTable
        {
            get
            {
                if ((this._currencyTable == null))
                {
                    this._currencyTable = new EntityRef<CurrencyTable>(this, "CurrencyTable", this.FilterCurrencyTable);
                }
                return this._currencyTable.Entity;
            }
            set
            {
                // Reading through the getter creates _currencyTable on first use, before the
                // setter assigns its Entity.
                CurrencyTable previous = this.CurrencyTable;
                if ((previous != value))
                {
                    this.ValidateProperty("CurrencyTable", value);
                    if ((previous != null))
                    {
                        this._currencyTable.Entity = null;
                        // The reference is cleared first, so when the old table's RateTables
                        // setter calls back here with null, it finds no previous value and
                        // returns.
                        previous.RateTables = null;
                    }
                    if ((value != null))
                    {
                        this.CurrencyTableID = value.CurrencyTableId;
                    }
                    else
                    {
                        // CurrencyTableID is not nullable, so detaching resets it to the int
                        // default 0.
                        this.CurrencyTableID = default(int);
                    }
                    this._currencyTable.Entity = value;
                    if ((value != null))
                    {
                        // The reference is already stored, so the table's setter calling back into
                        // this one finds previous equal to value and stops.
                        value.RateTables = this;
                    }
                    this.RaisePropertyChanged("CurrencyTable");
                }
            }
        }
        
        /// <summary>
        /// This key has neither Editable(false) nor DatabaseGenerated. The CurrencyTable setter
        /// writes it, and it raises RaiseDataMemberChanging/Changed like the ordinary members.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CurrencyTableID
        {
            get
            {
                return this._currencyTableID;
            }
            set
            {
                if ((this._currencyTableID != value))
                {
                    this.RaiseDataMemberChanging("CurrencyTableID");
                    this.ValidateProperty("CurrencyTableID", value);
                    this._currencyTableID = value;
                    this.RaiseDataMemberChanged("CurrencyTableID");
                }
            }
        }
        
        /// <summary>
        /// Required: validation rejects a null or empty code.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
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
        /// Required: validation rejects a null or empty name, which ToString also relies on for its
        /// label.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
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
        
        /// <summary>
        /// Returns the value of the key for this instance.
        /// This value can be used as a key in a map and is suitable for change tracking.
        /// </summary>
        /// <returns>
        /// An object that is the key for this instance.
        /// </returns>
        public override object GetIdentity()
        {
            return _currencyTableID;
        }
        
        private void AttachComps(Comp entity)
        {
            // The Comps collection calls this when a Comp is added, so that Comp's RateTable
            // reference points at this instance.
            entity.RateTable = this;
        }
        
        private void DetachComps(Comp entity)
        {
            // Called when a Comp is removed from Comps; it clears that Comp's RateTable reference.
            entity.RateTable = null;
        }
        
        private bool FilterComps(Comp entity)
        {
            // A Comp belongs to this rate table when its CurrencyTableID equals this table's key.
            return ((entity.CurrencyTableID == this.CurrencyTableID));
        }
        
        private bool FilterCurrencyTable(CurrencyTable entity)
        {
            // Finds the loaded CurrencyTable whose CurrencyTableId equals this rate table's key.
            return ((entity.CurrencyTableId == this.CurrencyTableID));
        }        

        /// <summary>
        /// Returns a <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.String"></see> that represents the current <see cref="T:System.Object"></see>.
        /// </returns>
        public override string ToString()
        {
            // A null or empty IsoCode gives just the name; otherwise the two are joined with " -
            // ". For example, Name "Standard" with IsoCode "EUR" gives "Standard - EUR", and with
            // IsoCode "" gives "Standard".
            return string.IsNullOrEmpty(this.IsoCode) ? Name : Name + " - " + IsoCode;
        }
    }
}
