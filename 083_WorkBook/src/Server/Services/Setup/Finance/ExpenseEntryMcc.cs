/*
 * Client-side entity that links a merchant category code, held in MCC and used as its key, to
 * optional AId and ExpenseEntryTypeId values and a short name. A data setter acts only when the
 * value differs: it validates the value, stores it and raises change notifications, while the key
 * setter raises a plain property change instead. The MerchantCategoryCode navigation property is
 * backed by an EntityRef that is built on first read and matches candidates by equal MCC. Its
 * setter also updates the back-reference on the related object, so after an assignment both
 * objects point at each other.
 */
namespace WorkBook.Server.Services.Setup.Finance
{
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// ExpenseEntryMcc
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed class ExpenseEntryMcc : Entity
    {
        private int? _aId;
        
        private int? _expenseEntryTypeId;
        
        private int _mcc;
        
        /// <summary>
        /// Stays null until the MerchantCategoryCode getter first runs; code that reads this field
        /// directly must allow for that.
        /// </summary>
        private EntityRef<MerchantCategoryCode> _merchantCategoryCode;
        
        private string _shortName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseEntryMcc"/> class.
        /// </summary>
        public ExpenseEntryMcc()
        {
        }

        /// <summary>
        /// Gets or sets the a Id.
        /// </summary>
        /// <value>
        /// The a Id.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // Lifted int? comparison: null against null counts as equal, so assigning null to
                // an already-null AId raises no events.
                if ((_aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    _aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the expense entry type id.
        /// </summary>
        /// <value>
        /// The expense entry type id.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? ExpenseEntryTypeId
        {
            get
            {
                return this._expenseEntryTypeId;
            }
            set
            {
                if ((_expenseEntryTypeId != value))
                {
                    this.RaiseDataMemberChanging("ExpenseEntryTypeId");
                    this.ValidateProperty("ExpenseEntryTypeId", value);
                    _expenseEntryTypeId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the MCC.
        /// </summary>
        /// <value>
        /// The MCC.
        /// </value>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int MCC
        {
            get
            {
                return this._mcc;
            }
            set
            {
                // Unlike the other setters, the key raises only RaisePropertyChanged, with no
                // changing/changed data-member pair around the assignment.
                if ((_mcc != value))
                {
                    this.ValidateProperty("MCC", value);
                    _mcc = value;
                    this.RaisePropertyChanged("MCC");
                }
            }
        }

        /// <summary>
        /// Gets or sets the merchant category code.
        /// </summary>
        /// <value>
        /// The merchant category code.
        /// </value>
        [Association("ExpenseEntryMcc_MerchantCategoryCode", "MCC", "MCC")]
        public MerchantCategoryCode MerchantCategoryCode
        {
            get
            {
                // Lazy creation binds the reference to this entity under the name
                // "MerchantCategoryCode" and to FilterMerchantCategoryCode, which decides which
                // loaded entity counts as related.
                if ((this._merchantCategoryCode == null))
                {
                    this._merchantCategoryCode = new EntityRef<MerchantCategoryCode>(this, "MerchantCategoryCode", this.FilterMerchantCategoryCode);
                }
                return this._merchantCategoryCode.Entity;
            }
            set
            {
                // Reading through the getter rather than the field ensures _merchantCategoryCode
                // has been created before the .Entity assignments below.
                MerchantCategoryCode previous = this.MerchantCategoryCode;
                if ((previous != value))
                {
                    this.ValidateProperty("MerchantCategoryCode", value);
                    // The old partner is detached first and its back-reference cleared, so it no
                    // longer claims this entity once the new value is set.
                    if ((previous != null))
                    {
                        this._merchantCategoryCode.Entity = null;
                        previous.ExpenseEntryMcc = null;
                    }
                    this._merchantCategoryCode.Entity = value;
                    // Setting the back-reference on the new partner keeps both sides consistent; a
                    // null value simply leaves the reference empty.
                    if ((value != null))
                    {
                        value.ExpenseEntryMcc = this;
                    }
                    this.RaisePropertyChanged("MerchantCategoryCode");
                }
            }
        }
        
        private bool FilterMerchantCategoryCode(MerchantCategoryCode entity)
        {
            // Compares against the current MCC each time it runs, e.g. with MCC 5812 only a
            // MerchantCategoryCode whose MCC is 5812 passes.
            return (entity.MCC == MCC);
        }

        /// <summary>
        /// Gets or sets the short name.
        /// </summary>
        /// <value>
        /// The short name.
        /// </value>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ShortName
        {
            get
            {
                return _shortName;
            }
            set
            {
                if ((_shortName != value))
                {
                    this.RaiseDataMemberChanging("ShortName");
                    this.ValidateProperty("ShortName", value);
                    _shortName = value;
                    this.RaiseDataMemberChanged("ShortName");
                }
            }
        }

        /// <summary>
        /// Retrieves the unique identity of this instance.
        /// </summary>
        /// <returns>The identity of this instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key field boxed as object, matching the [Key] on MCC.
            return _mcc;
        }
    }
}
