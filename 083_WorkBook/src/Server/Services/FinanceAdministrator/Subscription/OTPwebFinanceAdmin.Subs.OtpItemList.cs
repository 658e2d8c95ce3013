/*
 * Defines three client-side entity types for subscription items, built on the WCF RIA Services
 * Entity base, which tracks their changes and serializes them under one data-contract namespace.
 * Every scalar property setter follows the same sequence: return early if the value is unchanged,
 * raise the changing notice, validate, store the value, then raise the changed notice. Two
 * one-to-one associations link the types by ItemId: SubsItem to SubsCustItemList, and SubsItemList
 * to SubsItemPx. The foreign-key side of each pair copies its partner's ItemId, and both sides
 * write back into each other so the two references stay in agreement. GetIdentity exposes each
 * type's key field as its identity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'SubsItem' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator.Subscription")]
    public sealed class SubsItem : Entity
    {
        
        /// <summary>
        /// Backing value for AId. Null means no value, and the setter treats an assignment of null
        /// while the field is already null as no change.
        /// </summary>
        private int? _aId;
        
        private decimal? _costPrice;
        
        private int? _creditorId;
        
        private int? _currencyId;
        
        private decimal? _defaultPriceOneOff;
        
        private decimal? _defaultSubsFeePrice;
        
        /// <summary>
        /// Backing text for Descr, limited to 1000 characters by the annotation on the property. It
        /// may be null because the property has no Required rule.
        /// </summary>
        private string _descr;
        
        private bool _isDependent;
        
        private int? _itemGroupId;
        
        /// <summary>
        /// Key value of the entity. The SubsCustItemList setter overwrites it with the partner's
        /// ItemId, and GetIdentity returns this field directly.
        /// </summary>
        private int _itemId;
        
        private string _itemName;
        
        private int _itemNum;
        
        private int? _minimumQty;
        
        private int? _priceModel;
        
        /// <summary>
        /// Created lazily by the SubsCustItemList getter, so it stays null until that getter is
        /// first read.
        /// </summary>
        private EntityRef<SubsCustItemList> _subsCustItemList;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsItem"/> class.
        /// </summary>
        public SubsItem()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal keeps the value as first loaded and sends it
        /// back with updates, so the server can compare it against the stored row. Every scalar
        /// property of this class carries both attributes, so all of them take part in that check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // The lifted comparison on int? treats null and 5 as unequal but two nulls as
                // equal. Repeating the current value therefore raises no events and runs no
                // validation.
                if ((this._aId != value))
                {
                    // The changing notice comes before validation and assignment, so change
                    // tracking can record the entity while it still holds the old value.
                    this.RaiseDataMemberChanging("AId");
                    // Validation runs against the incoming value before the field is written, so
                    // any annotation rules on the property are checked first.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    // The changed notice fires only after the field is stored, so listeners read
                    // the new value.
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? CostPrice
        {
            get
            {
                return this._costPrice;
            }
            set
            {
                // Decimal equality compares numeric value and ignores scale. Assigning 1.00 over a
                // stored 1.0 counts as unchanged, so the field keeps 1.0 and no events fire.
                if ((this._costPrice != value))
                {
                    this.RaiseDataMemberChanging("CostPrice");
                    this.ValidateProperty("CostPrice", value);
                    this._costPrice = value;
                    this.RaiseDataMemberChanged("CostPrice");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CreditorId
        {
            get
            {
                return this._creditorId;
            }
            set
            {
                if ((this._creditorId != value))
                {
                    this.RaiseDataMemberChanging("CreditorId");
                    this.ValidateProperty("CreditorId", value);
                    this._creditorId = value;
                    this.RaiseDataMemberChanged("CreditorId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? DefaultPriceOneOff
        {
            get
            {
                return this._defaultPriceOneOff;
            }
            set
            {
                if ((this._defaultPriceOneOff != value))
                {
                    this.RaiseDataMemberChanging("DefaultPriceOneOff");
                    this.ValidateProperty("DefaultPriceOneOff", value);
                    this._defaultPriceOneOff = value;
                    this.RaiseDataMemberChanged("DefaultPriceOneOff");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? DefaultSubsFeePrice
        {
            get
            {
                return this._defaultSubsFeePrice;
            }
            set
            {
                if ((this._defaultSubsFeePrice != value))
                {
                    this.RaiseDataMemberChanging("DefaultSubsFeePrice");
                    this.ValidateProperty("DefaultSubsFeePrice", value);
                    this._defaultSubsFeePrice = value;
                    this.RaiseDataMemberChanged("DefaultSubsFeePrice");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000) is checked by the ValidateProperty call in the setter. Null passes
        /// because there is no Required attribute.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string Descr
        {
            get
            {
                return this._descr;
            }
            set
            {
                // String inequality compares contents, so a different string instance with the
                // same text is skipped. Null and any text value compare as different and go
                // through the full update.
                if ((this._descr != value))
                {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable flag that starts as false on a new instance. Any change still takes part in
        /// the concurrency check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDependent
        {
            get
            {
                return this._isDependent;
            }
            set
            {
                if ((this._isDependent != value))
                {
                    this.RaiseDataMemberChanging("IsDependent");
                    this.ValidateProperty("IsDependent", value);
                    this._isDependent = value;
                    this.RaiseDataMemberChanged("IsDependent");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ItemGroupId
        {
            get
            {
                return this._itemGroupId;
            }
            set
            {
                if ((this._itemGroupId != value))
                {
                    this.RaiseDataMemberChanging("ItemGroupId");
                    this.ValidateProperty("ItemGroupId", value);
                    this._itemGroupId = value;
                    this.RaiseDataMemberChanged("ItemGroupId");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity, marked as generated by the store. The SubsCustItemList setter also
        /// writes to this property, and GetIdentity returns its field, so reassigning the
        /// association changes the entity's identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                if ((this._itemId != value))
                {
                    this.RaiseDataMemberChanging("ItemId");
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                }
            }
        }
        
        /// <summary>
        /// Required means null fails validation, and StringLength(254) caps the length. Both rules
        /// are applied by ValidateProperty before the field is written.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(254)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemName
        {
            get
            {
                return this._itemName;
            }
            set
            {
                if ((this._itemName != value))
                {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable number that is 0 until it is assigned.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemNum
        {
            get
            {
                return this._itemNum;
            }
            set
            {
                if ((this._itemNum != value))
                {
                    this.RaiseDataMemberChanging("ItemNum");
                    this.ValidateProperty("ItemNum", value);
                    this._itemNum = value;
                    this.RaiseDataMemberChanged("ItemNum");
                }
            }
        }
        
        /// <summary>
        /// Nullable count. The setter itself checks no range, so any limits come only from whatever
        /// validation ValidateProperty applies.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? MinimumQty
        {
            get
            {
                return this._minimumQty;
            }
            set
            {
                if ((this._minimumQty != value))
                {
                    this.RaiseDataMemberChanging("MinimumQty");
                    this.ValidateProperty("MinimumQty", value);
                    this._minimumQty = value;
                    this.RaiseDataMemberChanged("MinimumQty");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PriceModel
        {
            get
            {
                return this._priceModel;
            }
            set
            {
                if ((this._priceModel != value))
                {
                    this.RaiseDataMemberChanging("PriceModel");
                    this.ValidateProperty("PriceModel", value);
                    this._priceModel = value;
                    this.RaiseDataMemberChanged("PriceModel");
                }
            }
        }
        
        /// <summary>
        /// This end is marked IsForeignKey, so SubsItem holds the key. The association pairs this
        /// entity's ItemId with the ItemId of SubsCustItemList.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsCustItemList_SubsItem", "ItemId", "ItemId", IsForeignKey=true)]
        public SubsCustItemList SubsCustItemList
        {
            get
            {
                // The EntityRef is created on first read, bound to this entity, the property name
                // and the filter method below.
                if ((this._subsCustItemList == null))
                {
                    this._subsCustItemList = new EntityRef<SubsCustItemList>(this, "SubsCustItemList", this.FilterSubsCustItemList);
                }
                // Returns the referenced entity, which is null when no matching partner is
                // attached.
                return this._subsCustItemList.Entity;
            }
            set
            {
                // Reading through the property getter also creates _subsCustItemList if needed, so
                // the field is not null when it is dereferenced further down.
                SubsCustItemList previousValue = this.SubsCustItemList;
                // Reference comparison. Assigning the same partner again does nothing, and this
                // check also ends the chain when the partner's setter calls back into this one.
                if ((previousValue != value))
                {
                    this.ValidateProperty("SubsCustItemList", value);
                    if ((previousValue != null))
                    {
                        // The old partner is detached first, and its inverse reference is cleared,
                        // so it no longer points at this item.
                        this._subsCustItemList.Entity = null;
                        previousValue.SubsItems = null;
                    }
                    if ((value != null))
                    {
                        // The partner's key is copied into this entity's key. For example, a list
                        // with ItemId 42 sets this ItemId to 42, which raises the usual ItemId
                        // change events.
                        this.ItemId = value.ItemId;
                    }
                    else
                    {
                        // Clearing the association resets the key to 0, which also changes what
                        // GetIdentity returns.
                        this.ItemId = default(int);
                    }
                    // The reference is stored after ItemId has been updated, so
                    // FilterSubsCustItemList already matches the new partner by key.
                    this._subsCustItemList.Entity = value;
                    if ((value != null))
                    {
                        // Sets the inverse reference on the new partner so both ends agree.
                        value.SubsItems = this;
                    }
                    // Only a plain property-changed notice is raised here, because the data change
                    // that gets tracked is the ItemId assignment made above through its own
                    // setter.
                    this.RaisePropertyChanged("SubsCustItemList");
                }
            }
        }

        /// <summary>
        /// Used by the EntityRef to decide which SubsCustItemList matches this item. A candidate
        /// matches when its ItemId equals this entity's ItemId.
        /// </summary>
        private bool FilterSubsCustItemList(SubsCustItemList entity)
        {
            return (entity.ItemId == this.ItemId);
        }
        
        /// <summary>
        /// Returns the key of the entity.
        /// </summary>
        /// <returns>Key of the entity.</returns>
        public override object GetIdentity()
        {
            // Returns the raw key field without raising events.
            return this._itemId;
        }
    }
    
    /// <summary>
    /// The 'SubsItemList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator.Subscription")]
    public sealed class SubsItemList : Entity
    {
        
        private decimal? _costPrice;
        
        private int? _creditorId;
        
        private int? _currencyId;
        
        private decimal? _defaultPriceOneOff;
        
        private decimal? _defaultSubsFeePrice;
        
        private bool _isDependent;
        
        private int _itemId;
        
        private int? _minimumQty;
        
        private int? _priceModel;
        
        /// <summary>
        /// Backing value for Qty. Null means no quantity has been set.
        /// </summary>
        private int? _qty;
        
        /// <summary>
        /// Non-nullable reference number that is 0 until assigned.
        /// </summary>
        private int _subsId;
        
        /// <summary>
        /// Key of this entity and the value GetIdentity returns. It can be set initially but not
        /// edited afterwards.
        /// </summary>
        private int _subsItemId;
        
        /// <summary>
        /// Created lazily by the SubsItemPxes getter and stays null until that getter is first
        /// read.
        /// </summary>
        private EntityRef<SubsItemPx> _subsItemPxes;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsItemList"/> class.
        /// </summary>
        public SubsItemList()
        {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? CostPrice
        {
            get
            {
                return this._costPrice;
            }
            set
            {
                if ((this._costPrice != value))
                {
                    this.RaiseDataMemberChanging("CostPrice");
                    this.ValidateProperty("CostPrice", value);
                    this._costPrice = value;
                    this.RaiseDataMemberChanged("CostPrice");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CreditorId
        {
            get
            {
                return this._creditorId;
            }
            set
            {
                if ((this._creditorId != value))
                {
                    this.RaiseDataMemberChanging("CreditorId");
                    this.ValidateProperty("CreditorId", value);
                    this._creditorId = value;
                    this.RaiseDataMemberChanged("CreditorId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? DefaultPriceOneOff
        {
            get
            {
                return this._defaultPriceOneOff;
            }
            set
            {
                if ((this._defaultPriceOneOff != value))
                {
                    this.RaiseDataMemberChanging("DefaultPriceOneOff");
                    this.ValidateProperty("DefaultPriceOneOff", value);
                    this._defaultPriceOneOff = value;
                    this.RaiseDataMemberChanged("DefaultPriceOneOff");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal? DefaultSubsFeePrice
        {
            get
            {
                return this._defaultSubsFeePrice;
            }
            set
            {
                if ((this._defaultSubsFeePrice != value))
                {
                    this.RaiseDataMemberChanging("DefaultSubsFeePrice");
                    this.ValidateProperty("DefaultSubsFeePrice", value);
                    this._defaultSubsFeePrice = value;
                    this.RaiseDataMemberChanged("DefaultSubsFeePrice");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDependent
        {
            get
            {
                return this._isDependent;
            }
            set
            {
                if ((this._isDependent != value))
                {
                    this.RaiseDataMemberChanging("IsDependent");
                    this.ValidateProperty("IsDependent", value);
                    this._isDependent = value;
                    this.RaiseDataMemberChanged("IsDependent");
                }
            }
        }
        
        /// <summary>
        /// Not the key here. This value is what SubsItemPx entities are matched on, and changing it
        /// does not update an attached SubsItemPx's ItemId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                if ((this._itemId != value))
                {
                    this.RaiseDataMemberChanging("ItemId");
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? MinimumQty
        {
            get
            {
                return this._minimumQty;
            }
            set
            {
                if ((this._minimumQty != value))
                {
                    this.RaiseDataMemberChanging("MinimumQty");
                    this.ValidateProperty("MinimumQty", value);
                    this._minimumQty = value;
                    this.RaiseDataMemberChanged("MinimumQty");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? PriceModel
        {
            get
            {
                return this._priceModel;
            }
            set
            {
                if ((this._priceModel != value))
                {
                    this.RaiseDataMemberChanging("PriceModel");
                    this.ValidateProperty("PriceModel", value);
                    this._priceModel = value;
                    this.RaiseDataMemberChanged("PriceModel");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? Qty
        {
            get
            {
                return this._qty;
            }
            set
            {
                if ((this._qty != value))
                {
                    this.RaiseDataMemberChanging("Qty");
                    this.ValidateProperty("Qty", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("Qty");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubsId
        {
            get
            {
                return this._subsId;
            }
            set
            {
                if ((this._subsId != value))
                {
                    this.RaiseDataMemberChanging("SubsId");
                    this.ValidateProperty("SubsId", value);
                    this._subsId = value;
                    this.RaiseDataMemberChanged("SubsId");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows an initial value but rejects later edits.
        /// It is also the key and is marked as generated by the store.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubsItemId
        {
            get
            {
                return this._subsItemId;
            }
            set
            {
                if ((this._subsItemId != value))
                {
                    // Unlike the other setters, this one raises neither the changing nor the
                    // changed data-member notice; it only validates, stores the value and raises a
                    // plain property-changed notice.
                    this.ValidateProperty("SubsItemId", value);
                    this._subsItemId = value;
                    this.RaisePropertyChanged("SubsItemId");
                }
            }
        }
        
        /// <summary>
        /// This end is not marked IsForeignKey, so assigning a SubsItemPx leaves this entity's
        /// ItemId unchanged; the SubsItemPx side copies the key instead.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsItemList_SubsItemPx", "ItemId", "ItemId")]
        public SubsItemPx SubsItemPxes
        {
            get
            {
                if ((this._subsItemPxes == null))
                {
                    this._subsItemPxes = new EntityRef<SubsItemPx>(this, "SubsItemPxes", this.FilterSubsItemPxes);
                }
                return this._subsItemPxes.Entity;
            }
            set
            {
                SubsItemPx previousValue = this.SubsItemPxes;
                // Reference check that ends the mutual assignment. Here, setting list.SubsItemPxes
                // = px stores px and then sets px.SubsItemList = list. That setter stores list and
                // calls back here, where px now equals previousValue, so the chain stops.
                if ((previousValue != value))
                {
                    this.ValidateProperty("SubsItemPxes", value);
                    if ((previousValue != null))
                    {
                        // The old partner is detached and its reference back to this list is
                        // cleared before the new one is stored.
                        this._subsItemPxes.Entity = null;
                        previousValue.SubsItemList = null;
                    }
                    // The new partner is stored before the back reference is written, so when the
                    // partner's setter calls back into this one it sees an equal value and
                    // returns.
                    this._subsItemPxes.Entity = value;
                    if ((value != null))
                    {
                        value.SubsItemList = this;
                    }
                    this.RaisePropertyChanged("SubsItemPxes");
                }
            }
        }

        /// <summary>
        /// Matches a SubsItemPx when its ItemId equals this list's ItemId, not its SubsItemId key.
        /// </summary>
        private bool FilterSubsItemPxes(SubsItemPx entity)
        {
            return (entity.ItemId == this.ItemId);
        }
        
        /// <summary>
        /// Returns the key of the entity.
        /// </summary>
        /// <returns>Key of the entity.</returns>
        public override object GetIdentity()
        {
            // Identity is SubsItemId, not ItemId, even though the association is matched on
            // ItemId.
            return this._subsItemId;
        }
    }
    
    /// <summary>
    /// The 'SubsItemPx' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmi" +
        "nistrator.Subscription")]
    public sealed class SubsItemPx : Entity
    {
        
        /// <summary>
        /// Key of the entity. The SubsItemList setter overwrites it with the partner's ItemId.
        /// </summary>
        private int _itemId;
        
        private string _itemName;
        
        /// <summary>
        /// Created lazily by the SubsItemList getter and stays null until that getter is first
        /// read.
        /// </summary>
        private EntityRef<SubsItemList> _subsItemList;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsItemPx"/> class.
        /// </summary>
        public SubsItemPx()
        {
        }
        
        /// <summary>
        /// Key of the entity, marked as generated by the store. It also serves as the foreign key
        /// to SubsItemList, so assigning that association changes the identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ItemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                if ((this._itemId != value))
                {
                    this.RaiseDataMemberChanging("ItemId");
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and StringLength caps the text at 254 characters. Both rules are
        /// checked before the field is written.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(254)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ItemName
        {
            get
            {
                return this._itemName;
            }
            set
            {
                if ((this._itemName != value))
                {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }
        
        /// <summary>
        /// This is the IsForeignKey end of the pair with SubsItemList.SubsItemPxes, so this entity
        /// copies the partner's ItemId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsItemList_SubsItemPx", "ItemId", "ItemId", IsForeignKey=true)]
        public SubsItemList SubsItemList
        {
            get
            {
                if ((this._subsItemList == null))
                {
                    this._subsItemList = new EntityRef<SubsItemList>(this, "SubsItemList", this.FilterSubsItemList);
                }
                return this._subsItemList.Entity;
            }
            set
            {
                // Reading through the getter also creates _subsItemList if needed, so the field is
                // not null when it is dereferenced below.
                SubsItemList previousValue = this.SubsItemList;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SubsItemList", value);
                    if ((previousValue != null))
                    {
                        // The old list is detached and its SubsItemPxes reference is cleared,
                        // which runs that list's setter with null.
                        this._subsItemList.Entity = null;
                        previousValue.SubsItemPxes = null;
                    }
                    if ((value != null))
                    {
                        // The key is copied from the partner. A list with ItemId 7 sets this
                        // ItemId to 7, so FilterSubsItemList then matches that list.
                        this.ItemId = value.ItemId;
                    }
                    else
                    {
                        // Clearing the association resets ItemId to 0, which also changes this
                        // entity's identity.
                        this.ItemId = default(int);
                    }
                    // The reference is stored before the back reference is set, so the re-entrant
                    // call from the list's setter sees an equal value and stops.
                    this._subsItemList.Entity = value;
                    if ((value != null))
                    {
                        // Runs the SubsItemList.SubsItemPxes setter, which stores this entity and
                        // calls back into this setter. That call returns at once because the
                        // reference is already stored.
                        value.SubsItemPxes = this;
                    }
                    // Only a plain property-changed notice, because the tracked data change is the
                    // ItemId assignment made above.
                    this.RaisePropertyChanged("SubsItemList");
                }
            }
        }

        /// <summary>
        /// Matches a SubsItemList when its ItemId equals this entity's ItemId.
        /// </summary>
        private bool FilterSubsItemList(SubsItemList entity)
        {
            return (entity.ItemId == this.ItemId);
        }
        
        /// <summary>
        /// Returns the key of the entity.
        /// </summary>
        /// <returns>Key of the entity.</returns>
        public override object GetIdentity()
        {
            // Returns the raw ItemId field, so the identity follows every reassignment of the
            // association.
            return this._itemId;
        }
    }
}
