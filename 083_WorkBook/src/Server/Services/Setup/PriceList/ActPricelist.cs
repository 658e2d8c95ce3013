/*
 * Client-side RIA Services entity for one price line, identified by the pair ActPriceID and AID,
 * with nullable decimal price fields and two flags. Each key is also the foreign key of an
 * association. AID links to an Act and ActPriceID links to an ActPriceView, and each link is held
 * in a lazily created EntityRef. The association setters unlink the line from the old parent's
 * ActPricelists, copy the new parent's key (0 for null), store the reference and then add the line
 * to the new parent. Plain data setters ignore unchanged values, then raise changing, validate,
 * store and raise changed.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Setup.PriceList
{
    /// <summary>
    /// The 'ActPricelist' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed class ActPricelist : Entity
    {
        /// <summary>
        /// Lazily created reference to the parent Act, matched through FilterAct by AID.
        /// </summary>
        private EntityRef<Act> _act;
        
        /// <summary>
        /// First key part, also the foreign key into ActPriceView.
        /// </summary>
        private byte _actPriceID;
        
        /// <summary>
        /// Lazily created reference to the parent ActPriceView, matched through FilterActPriceView.
        /// </summary>
        private EntityRef<ActPriceView> _actPriceView;
        
        /// <summary>
        /// Second key part, also the foreign key into Act.
        /// </summary>
        private int _aid;
        
        /// <summary>
        /// Nullable price fields: in the setters' change checks null is distinct from 0.
        /// </summary>
        private decimal? _extProfit;
        
        private decimal? _extUnitCost;
        
        private bool _forceTSale;
        
        private decimal? _matSale;
        
        private decimal? _matSaleIC;
        
        /// <summary>
        /// A plain data member; RecId plays no part in GetIdentity.
        /// </summary>
        private int _recId;
        
        private decimal? _tSale;
        
        private decimal? _tSaleIC;
        
        private bool _vat;

        #region Extensibility
        
        #endregion

        /// <summary>
        /// Gets the 'Act' association.
        /// </summary>
        [Association("Act_ActPricelist", "AID", "AID", IsForeignKey=true)]
        public Act Act
        {
            get
            {
                // The EntityRef is built on first use. The setter reads this getter first, which
                // guarantees _act is non-null before the setter writes _act.Entity.
                if ((this._act == null))
                {
                    this._act = new EntityRef<Act>(this, "Act", this.FilterAct);
                }
                return this._act.Entity;
            }
            set
            {
                Act previous = this.Act;
                // Reference comparison; reassigning the same Act, or null over null, does nothing.
                if ((previous != value))
                {
                    this.ValidateProperty("Act", value);
                    // The old parent is unlinked first: its reference is cleared, then this line
                    // is removed from that Act's ActPricelists.
                    if ((previous != null))
                    {
                        this._act.Entity = null;
                        previous.ActPricelists.Remove(this);
                    }
                    // The foreign key follows the new parent. An Act with AID 42 sets AID to 42,
                    // null resets AID to 0, and the AID setter raises its own notifications.
                    if ((value != null))
                    {
                        this.AID = value.AID;
                    }
                    else
                    {
                        this.AID = default(int);
                    }
                    // The reference is stored before the Add, so while the new parent's collection
                    // is adding this line, the line already points back to that parent.
                    this._act.Entity = value;
                    if ((value != null))
                    {
                        value.ActPricelists.Add(this);
                    }
                    this.RaisePropertyChanged("Act");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActPriceID' value.
        /// </summary>
        [Key()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public byte ActPriceID
        {
            get
            {
                return this._actPriceID;
            }
            set
            {
                // ActPriceID is a key part and is written by the ActPriceView setter. Changing it
                // therefore also changes GetIdentity.
                if ((this._actPriceID != value))
                {
                    this.RaiseDataMemberChanging("ActPriceID");
                    this.ValidateProperty("ActPriceID", value);
                    this._actPriceID = value;
                    this.RaiseDataMemberChanged("ActPriceID");
                }
            }
        }

        /// <summary>
        /// Gets the 'ActPriceView' association.
        /// </summary>
        [Association("ActPriceView_ActPricelist", "ActPriceID", "ActPriceId", IsForeignKey=true)]
        public ActPriceView ActPriceView
        {
            get
            {
                // Same lazy creation as Act. The ActPriceView setter depends on it through its
                // first read of this getter.
                if ((this._actPriceView == null))
                {
                    this._actPriceView = new EntityRef<ActPriceView>(this, "ActPriceView", this.FilterActPriceView);
                }
                return this._actPriceView.Entity;
            }
            set
            {
                ActPriceView previous = this.ActPriceView;
                if ((previous != value))
                {
                    this.ValidateProperty("ActPriceView", value);
                    // The reference is cleared before the removal. If that removal runs
                    // ActPriceView's detach callback, which sets this property to null, the setter
                    // re-enters with previous already null and exits at the equality check.
                    if ((previous != null))
                    {
                        this._actPriceView.Entity = null;
                        previous.ActPricelists.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Example: a view with ActPriceId 3 makes ActPriceID 3, and null resets it
                        // to 0, which changes this line's identity.
                        this.ActPriceID = value.ActPriceId;
                    }
                    else
                    {
                        this.ActPriceID = default(byte);
                    }
                    // Stored before the Add for the same reason. If the Add runs the view's attach
                    // callback, which assigns this property again, previous already equals value
                    // and nothing repeats.
                    this._actPriceView.Entity = value;
                    if ((value != null))
                    {
                        value.ActPricelists.Add(this);
                    }
                    this.RaisePropertyChanged("ActPriceView");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [Key()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // AID is a key part that the Act setter rewrites. A new AID means a new
                // GetIdentity result.
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExtProfit' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? ExtProfit
        {
            get
            {
                return this._extProfit;
            }
            set
            {
                // Nullable comparison: null to 0 counts as a change and raises both notifications,
                // but null to null does not.
                if ((this._extProfit != value))
                {
                    this.RaiseDataMemberChanging("ExtProfit");
                    this.ValidateProperty("ExtProfit", value);
                    this._extProfit = value;
                    this.RaiseDataMemberChanged("ExtProfit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExtUnitCost' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? ExtUnitCost
        {
            get
            {
                return this._extUnitCost;
            }
            set
            {
                if ((this._extUnitCost != value))
                {
                    this.RaiseDataMemberChanging("ExtUnitCost");
                    this.ValidateProperty("ExtUnitCost", value);
                    this._extUnitCost = value;
                    this.RaiseDataMemberChanged("ExtUnitCost");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ForceTSale' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ForceTSale
        {
            get
            {
                return this._forceTSale;
            }
            set
            {
                if ((this._forceTSale != value))
                {
                    this.RaiseDataMemberChanging("ForceTSale");
                    this.ValidateProperty("ForceTSale", value);
                    this._forceTSale = value;
                    this.RaiseDataMemberChanged("ForceTSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatSale' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? MatSale
        {
            get
            {
                return this._matSale;
            }
            set
            {
                if ((this._matSale != value))
                {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MatSaleIC' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? MatSaleIC
        {
            get
            {
                return this._matSaleIC;
            }
            set
            {
                if ((this._matSaleIC != value))
                {
                    this.RaiseDataMemberChanging("MatSaleIC");
                    this.ValidateProperty("MatSaleIC", value);
                    this._matSaleIC = value;
                    this.RaiseDataMemberChanged("MatSaleIC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TSale' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? TSale
        {
            get
            {
                return this._tSale;
            }
            set
            {
                if ((this._tSale != value))
                {
                    this.RaiseDataMemberChanging("TSale");
                    this.ValidateProperty("TSale", value);
                    this._tSale = value;
                    this.RaiseDataMemberChanged("TSale");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TSaleIC' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? TSaleIC
        {
            get
            {
                return this._tSaleIC;
            }
            set
            {
                if ((this._tSaleIC != value))
                {
                    this.RaiseDataMemberChanging("TSaleIC");
                    this.ValidateProperty("TSaleIC", value);
                    this._tSaleIC = value;
                    this.RaiseDataMemberChanged("TSaleIC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VAT' value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool VAT
        {
            get
            {
                return this._vat;
            }
            set
            {
                if ((this._vat != value))
                {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }

        /// <summary>
        /// Computed a key value to use as identity.
        /// </summary>
        /// <returns>The identity value.</returns>
        public override object GetIdentity()
        {
            // Composite identity in the order ActPriceID, AID. For example, ActPriceID 2 and AID
            // 15 give the key (2, 15), and RecId and the price fields are ignored.
            return EntityKey.Create(this._actPriceID, this._aid);
        }
        
        private bool FilterAct(Act entity)
        {
            // Matches the Act whose AID equals this line's AID.
            return (entity.AID == this.AID);
        }
        
        private bool FilterActPriceView(ActPriceView entity)
        {
            // Matches the view whose ActPriceId equals this line's ActPriceID; the two key names
            // differ only in the case of the final letter.
            return (entity.ActPriceId == this.ActPriceID);
        }
    }
}
