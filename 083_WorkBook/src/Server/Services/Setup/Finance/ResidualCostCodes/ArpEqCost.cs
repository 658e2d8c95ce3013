/*
 * Client-side entity for a cost record keyed by the database-generated ArpEqCostId. It carries a
 * required code of up to 10 characters, a required title of up to 255, non-nullable MaxAmount and
 * MaxPct decimals, ArpScope and CompId integers, an AdminOnly flag, and nullable AccId and TmpId
 * values. AccId is the foreign key behind the CostAccount reference, whose setter keeps AccId, the
 * cached reference and the account's ArpEqCosts collection in step. Each non-key setter skips
 * equal values, validates, and raises RaiseDataMemberChanging and RaiseDataMemberChanged around
 * the assignment; the key raises only PropertyChanged.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;


namespace WorkBook.Server.Services.Setup.Finance.ResidualCostCodes
{
    /// <summary>
    /// The DataContract namespace fixes the XML namespace used when this type is serialized, so it
    /// has to match the namespace the service side uses for this contract.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance.ResidualCostCodes")]
    public sealed class ArpEqCost : Entity
    {
        
        /// <summary>
        /// Nullable foreign key to CostAccount.AccId; the CostAccount setter resets it to null when
        /// the account is cleared.
        /// </summary>
        private int? _accId;
        
        private bool _adminOnly;
        
        private string _arpEqCostCd;
        
        /// <summary>
        /// Backing field for the identity key; a new instance holds the int default 0 until a value
        /// is assigned.
        /// </summary>
        private int _arpEqCostId;
        
        private int _arpScope;
        
        private int _compId;
        
        /// <summary>
        /// Created lazily by the CostAccount getter and then reused by its setter.
        /// </summary>
        private EntityRef<CostAccount> _costAccount;
        
        private decimal _maxAmount;
        
        private decimal _maxPct;
        
        private string _title;
        
        private int? _tmpId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ArpEqCost"/> class.
        /// </summary>
        public ArpEqCost()
        {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AdminOnly
        {
            get
            {
                return this._adminOnly;
            }
            set
            {
                if ((this._adminOnly != value))
                {
                    this.RaiseDataMemberChanging("AdminOnly");
                    this.ValidateProperty("AdminOnly", value);
                    this._adminOnly = value;
                    this.RaiseDataMemberChanged("AdminOnly");
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(10): validation rejects a null or empty code, and any code
        /// longer than 10 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(10)]
        public string ArpEqCostCd
        {
            get
            {
                return this._arpEqCostCd;
            }
            set
            {
                if ((this._arpEqCostCd != value))
                {
                    this.RaiseDataMemberChanging("ArpEqCostCd");
                    this.ValidateProperty("ArpEqCostCd", value);
                    this._arpEqCostCd = value;
                    this.RaiseDataMemberChanged("ArpEqCostCd");
                }
            }
        }
        
        /// <summary>
        /// The key is generated by the database and allows an initial value only, so the setter
        /// skips the data-member change events and raises plain PropertyChanged.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int ArpEqCostId
        {
            get
            {
                return this._arpEqCostId;
            }
            set
            {
                if ((this._arpEqCostId != value))
                {
                    this.ValidateProperty("ArpEqCostId", value);
                    this._arpEqCostId = value;
                    this.RaisePropertyChanged("ArpEqCostId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpScope
        {
            get
            {
                return this._arpScope;
            }
            set
            {
                if ((this._arpScope != value))
                {
                    this.RaiseDataMemberChanging("ArpScope");
                    this.ValidateProperty("ArpScope", value);
                    this._arpScope = value;
                    this.RaiseDataMemberChanged("ArpScope");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey=true marks this record as the key holder: its AccId refers to
        /// CostAccount.AccId.
        /// </summary>
        [Association("CostAccount_ArpEqCost", "AccId", "AccId", IsForeignKey=true)]
        public CostAccount CostAccount
        {
            get
            {
                if ((this._costAccount == null))
                {
                    this._costAccount = new EntityRef<CostAccount>(this, "CostAccount", this.FilterCostAccount);
                }
                return this._costAccount.Entity;
            }
            set
            {
                // Reading through the getter creates _costAccount on first use, which the later
                // assignment to _costAccount.Entity needs.
                CostAccount previous = this.CostAccount;
                if ((previous != value))
                {
                    this.ValidateProperty("CostAccount", value);
                    if ((previous != null))
                    {
                        // The reference is cleared before this record is removed from the old
                        // account's ArpEqCosts. If that removal calls back into this setter, the
                        // callback finds no current account and stops.
                        this._costAccount.Entity = null;
                        previous.ArpEqCosts.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is stored. For example, an
                        // account with AccId 12 sets AccId to 12.
                        this.AccId = value.AccId;
                    }
                    else
                    {
                        // Clearing the account also clears the foreign key to null.
                        this.AccId = default(int?);
                    }
                    this._costAccount.Entity = value;
                    if ((value != null))
                    {
                        // The reference is already stored, so a re-entry from the account's
                        // collection finds previous equal to value and returns.
                        value.ArpEqCosts.Add(this);
                    }
                    this.RaisePropertyChanged("CostAccount");
                }
            }
        }
        
        /// <summary>
        /// MaxAmount is non-nullable, so a new instance starts at 0 and null cannot be stored.
        /// ValidateProperty still runs before each change.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal MaxAmount
        {
            get
            {
                return this._maxAmount;
            }
            set
            {
                if ((this._maxAmount != value))
                {
                    this.RaiseDataMemberChanging("MaxAmount");
                    this.ValidateProperty("MaxAmount", value);
                    this._maxAmount = value;
                    this.RaiseDataMemberChanged("MaxAmount");
                }
            }
        }
        
        /// <summary>
        /// MaxPct is non-nullable, like MaxAmount, and starts at 0 on a new instance.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal MaxPct
        {
            get
            {
                return this._maxPct;
            }
            set
            {
                if ((this._maxPct != value))
                {
                    this.RaiseDataMemberChanging("MaxPct");
                    this.ValidateProperty("MaxPct", value);
                    this._maxPct = value;
                    this.RaiseDataMemberChanged("MaxPct");
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(255): validation rejects a null or empty title, and any title
        /// longer than 255 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(255)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Nullable, and compared with lifted !=, so setting null over null raises nothing.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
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
            // Identity is the ArpEqCostId key, boxed as an object.
            return _arpEqCostId;
        }
        
        private bool FilterCostAccount(CostAccount entity)
        {
            // Selects the loaded CostAccount whose AccId equals this record's AccId.
            return ((entity.AccId == this.AccId));
        }
    }
}
