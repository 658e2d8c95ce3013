/*
 * Client-side RIA Services entities for subscription setup: SubsItemList, SubsItemListPrice and
 * SubsSeq, all derived from Entity so a DomainContext can track, validate and submit them. Scalar
 * setters skip unchanged values, then raise DataMemberChanging, run ValidateProperty, assign, and
 * raise DataMemberChanged so change tracking records the edit. Association properties build their
 * EntityRef or EntityCollection lazily on first read, using a private filter that matches key
 * fields across the loaded entity sets. Association setters update both ends of a link, and
 * foreign-key setters also copy the related key into this entity's own key property.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;
    


    /// <summary>
    /// Row linking a subscription (SubsId) to an item (ItemId). It is keyed by the server-generated
    /// SubsItemId and owns a collection of SubsItemListPrice rows that point back through their own
    /// SubsItemId.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscrip" +
        "tion.Setup")]
    public sealed class SubsItemList : Entity
    {

        /// <summary>
        /// Stays null until SubsItemPxes is first read. The getter then creates it with
        /// FilterSubsItemPxes, so the related entity is resolved from the current ItemId.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItemPx> _subsItemPxes;

        /// <summary>
        /// Gets or sets the associated <see cref="SubsItemPx"/> entity (the other side of 'SubsItemList_SubsItemPx').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("SubsItemList_SubsItemPx", "ItemId", "ItemId")]
        public WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItemPx SubsItemPxes {
            // Creating the EntityRef here rather than in the constructor means an entity that
            // never touches this association never builds the reference.
            get {
                if ((this._subsItemPxes == null)) {
                    this._subsItemPxes = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItemPx>(this, "SubsItemPxes", this.FilterSubsItemPxes);
                }
                return this._subsItemPxes.Entity;
            }
            set {
                // The previous value is read through the getter, so the EntityRef exists before
                // the setter writes to it.
                WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItemPx previous = this.SubsItemPxes;
                if ((previous != value)) {
                    // Validation runs before either side of the link is changed, so a failed check
                    // leaves both old links in place.
                    this.ValidateProperty("SubsItemPxes", value);
                    if ((previous != null)) {
                        // This side is cleared before the old partner's back-reference is nulled.
                        // If that partner's setter reads this property back, it then sees no link.
                        this._subsItemPxes.Entity = null;
                        previous.SubsItemList = null;
                    }
                    // The new entity is stored before value.SubsItemList is set, so a setter on
                    // the other side that reads this property already finds the new link.
                    this._subsItemPxes.Entity = value;
                    if ((value != null)) {
                        value.SubsItemList = this;
                    }
                    // Only PropertyChanged is raised here, not the data-member events. The
                    // association holds no key, so there is nothing for change tracking to record.
                    this.RaisePropertyChanged("SubsItemPxes");
                }
            }
        }

        /// <summary>
        /// Uses object.Equals instead of == to compare SubsItemPx.ItemId with this entity's ItemId.
        /// An item with ItemId 7 matches any SubsItemPx whose ItemId holds 7.
        /// </summary>
        private bool FilterSubsItemPxes(WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItemPx entity) {
            return object.Equals(entity.ItemId, this.ItemId);
        }

        
        /// <summary>
        /// Nullable backing fields. Setters compare them with a lifted !=, so null to null counts
        /// as no change, while null to 0 counts as a change and raises the events.
        /// </summary>
        private decimal? _costPrice;
        
        private int? _creditorId;
        
        private int? _currencyId;
        
        private decimal? _defaultPriceOneOff;
        
        private decimal? _defaultSubsFeePrice;
        
        private bool _isDependent;
        
        private int _itemId;
        
        private int? _minimumQty;
        
        private int? _priceModel;
        
        private int? _qty;
        
        /// <summary>
        /// Like _subsItemPxes, these EntityRef and EntityCollection fields are created on first
        /// access by their property getters. They are never created in the constructor.
        /// </summary>
        private EntityRef<Sub> _sub;
        
        private int _subsId;
        
        private EntityRef<SubsItem> _subsItem;

        private EntityRef<SubsItem1> _subsItem1;
        
        private int _subsItemId;

        private EntityCollection<SubsItemListPrice> _subsItemListPrices;

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsItemList"/> class.
        /// </summary>
        public SubsItemList()
        {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal makes the loaded value travel back with
        /// an update, so the server can compare it with the stored row. Every scalar member in this
        /// class carries both attributes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? CostPrice
        {
            get
            {
                return this._costPrice;
            }
            set
            {
                // Assigning the current value again returns early, so no events fire and the
                // entity is not marked as modified.
                if ((this._costPrice != value))
                {
                    // DataMemberChanging must come before the assignment so the entity can record
                    // the original value before it is overwritten.
                    this.RaiseDataMemberChanging("CostPrice");
                    // ValidateProperty checks the incoming value against the property's data
                    // annotations before it is stored.
                    this.ValidateProperty("CostPrice", value);
                    this._costPrice = value;
                    this.RaiseDataMemberChanged("CostPrice");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// IsDependent is a non-nullable bool, so a new entity starts with false. Only a change to
        /// true reaches the change-tracking events.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// ItemId is the key read by FilterSubsItemPxes, FilterSubsItem and FilterSubsItem1. It is
        /// also overwritten whenever SubsItem or SubsItem1 is assigned.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ItemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                // A change to ItemId is not pushed into the cached EntityRefs here. They keep
                // whatever entity they already hold.
                if ((this._itemId != value))
                {
                    this.RaiseDataMemberChanging("ItemId");
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Qty is nullable like MinimumQty and PriceModel, so null is accepted and kept apart from
        /// zero.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        /// <summary>
        /// Gets or sets the 'Sub' value.
        /// </summary>
        [Association("SubsItemList_Sub", "SubsId", "SubsId")]
        public Sub Sub
        {
            get
            {
                // Built on first read with FilterSub, which matches Sub rows on SubsId.
                if ((this._sub == null))
                {
                    this._sub = new EntityRef<Sub>(this, "Sub", this.FilterSub);
                }
                return this._sub.Entity;
            }
            set
            {
                // Follows the same order as SubsItemPxes: validate, unlink the previous Sub, store
                // the new value, then point the new Sub back at this entity.
                Sub _previousValue = this.Sub;
                if ((_previousValue != value))
                {
                    this.ValidateProperty("Sub", value);
                    if ((_previousValue != null))
                    {
                        this._sub.Entity = null;
                        // The back-reference on Sub is a single SubsItemList property rather than
                        // a collection. Detaching therefore nulls it outright.
                        _previousValue.SubsItemList = null;
                    }
                    this._sub.Entity = value;
                    if ((value != null))
                    {
                        value.SubsItemList = this;
                    }
                    this.RaisePropertyChanged("Sub");
                }
            }
        }

        /// <summary>
        /// SubsId is the key that FilterSub compares. Unlike ItemId, no association setter here
        /// writes it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Gets or sets the 'SubsItem' value.
        /// </summary>
        [Association("SubsItem_SubsItemList", "ItemId", "ItemId", IsForeignKey=true)]
        public SubsItem SubsItem
        {
            get
            {
                // Created lazily with FilterSubsItem, which matches on ItemId.
                if ((this._subsItem == null))
                {
                    this._subsItem = new EntityRef<SubsItem>(this, "SubsItem", this.FilterSubsItem);
                }
                return this._subsItem.Entity;
            }
            set
            {
                // This association has IsForeignKey=true, so assigning it also rewrites this
                // entity's ItemId.
                SubsItem _previousValue = this.SubsItem;
                if ((_previousValue != value))
                {
                    this.ValidateProperty("SubsItem", value);
                    if ((_previousValue != null))
                    {
                        this._subsItem.Entity = null;
                        // SubsItem exposes the reverse side as SubsItemLists, assigned a single
                        // reference. Clearing it removes the old item's pointer to this row.
                        _previousValue.SubsItemLists = null;
                    }
                    // The foreign key is copied before the reference is stored. Assigning a
                    // SubsItem whose ItemId is 12 sets this.ItemId to 12 through the ItemId
                    // setter, which raises that property's own change events.
                    if ((value != null))
                    {
                        this.ItemId = value.ItemId;
                    } else
                    {
                        // Clearing the association resets ItemId to 0, not null, because ItemId is
                        // a non-nullable int.
                        this.ItemId = default(int);
                    }
                    // Stored after the key copy, so anything reacting to the ItemId change still
                    // sees the old reference in this field.
                    this._subsItem.Entity = value;
                    if ((value != null))
                    {
                        value.SubsItemLists = this;
                    }
                    this.RaisePropertyChanged("SubsItem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SubsItem1' value.
        /// </summary>
        [Association("SubsItem1_SubsItemList", "ItemId", "ItemId", IsForeignKey=true)]
        public SubsItem1 SubsItem1
        {
            get
            {
                // Same lazy pattern as SubsItem, using FilterSubsItem1.
                if ((this._subsItem1 == null))
                {
                    this._subsItem1 = new EntityRef<SubsItem1>(this, "SubsItem1", this.FilterSubsItem1);
                }
                return this._subsItem1.Entity;
            }
            set
            {
                // Writes the same ItemId as the SubsItem setter. Assigning either association
                // changes the key that the other one's filter compares.
                SubsItem1 _previousValue = this.SubsItem1;
                if ((_previousValue != value))
                {
                    this.ValidateProperty("SubsItem1", value);
                    if ((_previousValue != null))
                    {
                        this._subsItem1.Entity = null;
                        _previousValue.SubsItemLists = null;
                    }
                    if ((value != null))
                    {
                        this.ItemId = value.ItemId;
                    } else
                    {
                        // As with SubsItem, a null value sets ItemId to 0.
                        this.ItemId = default(int);
                    }
                    this._subsItem1.Entity = value;
                    if ((value != null))
                    {
                        value.SubsItemLists = this;
                    }
                    this.RaisePropertyChanged("SubsItem1");
                }
            }
        }

        /// <summary>
        /// Primary key that the database generates on insert. Editable(false,
        /// AllowInitialValue=true) allows only the first value to be set, so new rows normally keep
        /// 0 until the server assigns one.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    // Unlike the other scalars, the key setter raises only PropertyChanged and
                    // skips DataMemberChanging/Changed, so setting the key is not recorded as a
                    // data edit.
                    this.ValidateProperty("SubsItemId", value);
                    this._subsItemId = value;
                    this.RaisePropertyChanged("SubsItemId");
                }
            }
        }

        /// <summary>
        /// Gets the 'SubsItemListPrices' collection.
        /// </summary>
        [Association("SubsItemList_SubsItemListPrice", "SubsItemId", "SubsItemId")]
        public EntityCollection<SubsItemListPrice> SubsItemListPrices
        {
            get
            {
                if ((this._subsItemListPrices == null))
                {
                    // The collection gets three callbacks. FilterSubsItemListPrices picks matching
                    // prices from the loaded set, and AttachSubsItemListPrices and
                    // DetachSubsItemListPrices fix each child's back-reference when it is added or
                    // removed.
                    this._subsItemListPrices = new EntityCollection<SubsItemListPrice>(this, "SubsItemListPrices", this.FilterSubsItemListPrices, this.AttachSubsItemListPrices, this.DetachSubsItemListPrices);
                }
                return this._subsItemListPrices;
            }
        }

        private bool FilterSub(Sub entity)
        {
            // Plain int comparison on SubsId. A Sub with SubsId 3 matches only while this row's
            // SubsId is 3.
            return entity.SubsId == SubsId;
        }

        private bool FilterSubsItem(SubsItem entity)
        {
            // Matches SubsItem rows whose ItemId equals this row's ItemId.
            return entity.ItemId == ItemId;
        }

        private bool FilterSubsItem1(SubsItem1 entity)
        {
            // Same test as FilterSubsItem, applied to SubsItem1 rows.
            return entity.ItemId == ItemId;
        }

        private void AttachSubsItemListPrices(SubsItemListPrice entity)
        {
            // Called by the collection on Add. The child's SubsItemList setter then copies this
            // row's SubsItemId into the child's foreign key.
            entity.SubsItemList = this;
        }

        private void DetachSubsItemListPrices(SubsItemListPrice entity)
        {
            // Called on Remove. Setting the child's SubsItemList to null also resets the child's
            // SubsItemId to null.
            entity.SubsItemList = null;
        }

        private bool FilterSubsItemListPrices(SubsItemListPrice entity)
        {
            // The child's SubsItemId is int? and this key is int. The lifted == returns false for
            // a null child key, so a price with no parent never appears in any collection.
            return entity.SubsItemId == SubsItemId;
        }

        /// <summary>
        /// Returns the value of the object's identifying property.
        /// </summary>
        /// <returns>The value of the object's identifying property.</returns>
        public override object GetIdentity()
        {
            // Identity is the raw key field. New rows all report 0 until the server assigns a
            // value.
            return this._subsItemId;
        }
    }

    /// <summary>
    /// Price row attached to one SubsItemList through the nullable foreign key SubsItemId, keyed by
    /// the server-generated SubsItemPriceID.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscrip" +
        "tion.Setup")]
    public sealed class SubsItemListPrice : Entity
    {
        
        private int? _qty;
        
        private decimal? _subsFeePrice;

        /// <summary>
        /// Nullable foreign key. Null means the price belongs to no SubsItemList, and
        /// FilterSubsItemList then matches nothing.
        /// </summary>
        private int? _subsItemId;

        /// <summary>
        /// Created on first read of SubsItemList with FilterSubsItemList.
        /// </summary>
        private EntityRef<SubsItemList> _subsItemList;
        
        private int _subsItemPriceID;

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsItemListPrice"/> class.
        /// </summary>
        public SubsItemListPrice()
        {
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal? SubsFeePrice
        {
            get
            {
                return this._subsFeePrice;
            }
            set
            {
                if ((this._subsFeePrice != value))
                {
                    this.RaiseDataMemberChanging("SubsFeePrice");
                    this.ValidateProperty("SubsFeePrice", value);
                    this._subsFeePrice = value;
                    this.RaiseDataMemberChanged("SubsFeePrice");
                }
            }
        }

        /// <summary>
        /// Written directly by the SubsItemList setter whenever the parent changes, so editing it
        /// by hand can leave it out of step with a cached parent reference.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? SubsItemId
        {
            get
            {
                return this._subsItemId;
            }
            set
            {
                if ((this._subsItemId != value))
                {
                    this.RaiseDataMemberChanging("SubsItemId");
                    this.ValidateProperty("SubsItemId", value);
                    this._subsItemId = value;
                    this.RaiseDataMemberChanged("SubsItemId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SubsItemList' value.
        /// </summary>
        [Association("SubsItemList_SubsItemListPrice", "SubsItemId", "SubsItemId", IsForeignKey=true)]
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
                // The previous parent is read through the getter, which also creates _subsItemList
                // if needed.
                SubsItemList _previousValue = this.SubsItemList;
                if ((_previousValue != value))
                {
                    this.ValidateProperty("SubsItemList", value);
                    if ((_previousValue != null))
                    {
                        // The reference is cleared before removing from the old parent's
                        // collection. That Remove calls DetachSubsItemListPrices, which sets
                        // SubsItemList to null again; since the value is already null, the
                        // re-entrant call returns without doing anything.
                        this._subsItemList.Entity = null;
                        _previousValue.SubsItemListPrices.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the parent key. A parent with SubsItemId 42 sets this row's
                        // SubsItemId to 42 and raises its data-member events.
                        this.SubsItemId = value.SubsItemId;
                    } else
                    {
                        // Detaching sets the nullable key to null, unlike SubsItemList's ItemId,
                        // which falls back to 0.
                        this.SubsItemId = default(int?);
                    }
                    // Assigned before Add, because Add calls AttachSubsItemListPrices, which sets
                    // SubsItemList to this same value. The re-entrant setter then sees no change
                    // and stops, instead of looping.
                    this._subsItemList.Entity = value;
                    if ((value != null))
                    {
                        value.SubsItemListPrices.Add(this);
                    }
                    this.RaisePropertyChanged("SubsItemList");
                }
            }
        }

        /// <summary>
        /// Server-generated primary key with the same one-time-edit rules as
        /// SubsItemList.SubsItemId.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SubsItemPriceID
        {
            get
            {
                return this._subsItemPriceID;
            }
            set
            {
                // Like the other key setters, it raises only PropertyChanged.
                if ((this._subsItemPriceID != value))
                {
                    this.ValidateProperty("SubsItemPriceID", value);
                    this._subsItemPriceID = value;
                    this.RaisePropertyChanged("SubsItemPriceID");
                }
            }
        }

        /// <summary>
        /// Compares the parent's int key with this row's int? key. With SubsItemId null the result
        /// is false for every SubsItemList, so the getter finds no parent.
        /// </summary>
        private bool FilterSubsItemList(SubsItemList entity)
        {
            return entity.SubsItemId == SubsItemId;
        }

        /// <summary>
        /// Returns the value of the object's identifying property.
        /// </summary>
        /// <returns>The value of the object's identifying property.</returns>
        public override object GetIdentity()
        {
            // Returns the generated key, so unsaved price rows share the identity 0.
            return this._subsItemPriceID;
        }
    }

    /// <summary>
    /// Entity holding the settings of a numbered sequence: start and end values, last used value,
    /// prefix, suffix and an Uninterrupted flag. It has no associations, so every setter follows
    /// the plain scalar pattern.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscrip" +
        "tion.Setup")]
    public sealed class SubsSeq : Entity
    {
        
        /// <summary>
        /// LastUsed is a non-nullable int and starts at 0 on a new entity. TempLastUsed and TmpId
        /// are the nullable counterparts.
        /// </summary>
        private int _lastUsed;

        private string _prefix;

        private string _seqCd;
        
        private int _seqEnd;
        
        private string _seqName;
        
        private int _seqStart;

        private int _subsSeqId;

        private string _suffix;
        
        private int? _tempLastUsed;

        private int? _tmpId;

        private bool _uninterrupted;

        /// <summary>
        /// Initializes a new instance of the <see cref="SubsSeq"/> class.
        /// </summary>
        public SubsSeq()
        {
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int LastUsed
        {
            get
            {
                return this._lastUsed;
            }
            set
            {
                if ((this._lastUsed != value))
                {
                    this.RaiseDataMemberChanging("LastUsed");
                    this.ValidateProperty("LastUsed", value);
                    this._lastUsed = value;
                    this.RaiseDataMemberChanged("LastUsed");
                }
            }
        }

        /// <summary>
        /// StringLength(10) is one of the annotations ValidateProperty checks on each change of
        /// Prefix. Suffix carries the same limit.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string Prefix
        {
            get
            {
                return this._prefix;
            }
            set
            {
                if ((this._prefix != value))
                {
                    this.RaiseDataMemberChanging("Prefix");
                    this.ValidateProperty("Prefix", value);
                    this._prefix = value;
                    this.RaiseDataMemberChanged("Prefix");
                }
            }
        }

        /// <summary>
        /// Required and StringLength(20) are both enforced through ValidateProperty. A null or
        /// empty SeqCd fails the Required check.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(20)]
        public string SeqCd
        {
            get
            {
                return this._seqCd;
            }
            set
            {
                if ((this._seqCd != value))
                {
                    this.RaiseDataMemberChanging("SeqCd");
                    this.ValidateProperty("SeqCd", value);
                    this._seqCd = value;
                    this.RaiseDataMemberChanged("SeqCd");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SeqEnd
        {
            get
            {
                return this._seqEnd;
            }
            set
            {
                // SeqStart and SeqEnd are separate ints with no check between them. Each is
                // validated only against its own annotations.
                if ((this._seqEnd != value))
                {
                    this.RaiseDataMemberChanging("SeqEnd");
                    this.ValidateProperty("SeqEnd", value);
                    this._seqEnd = value;
                    this.RaiseDataMemberChanged("SeqEnd");
                }
            }
        }

        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string SeqName
        {
            get
            {
                return this._seqName;
            }
            set
            {
                if ((this._seqName != value))
                {
                    this.RaiseDataMemberChanging("SeqName");
                    this.ValidateProperty("SeqName", value);
                    this._seqName = value;
                    this.RaiseDataMemberChanged("SeqName");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SeqStart
        {
            get
            {
                return this._seqStart;
            }
            set
            {
                if ((this._seqStart != value))
                {
                    this.RaiseDataMemberChanging("SeqStart");
                    this.ValidateProperty("SeqStart", value);
                    this._seqStart = value;
                    this.RaiseDataMemberChanged("SeqStart");
                }
            }
        }

        /// <summary>
        /// Identity key generated by the database and editable only as an initial value. Like the
        /// other keys, its setter skips the data-member change events.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SubsSeqId
        {
            get
            {
                return this._subsSeqId;
            }
            set
            {
                if ((this._subsSeqId != value))
                {
                    this.ValidateProperty("SubsSeqId", value);
                    this._subsSeqId = value;
                    this.RaisePropertyChanged("SubsSeqId");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string Suffix
        {
            get
            {
                return this._suffix;
            }
            set
            {
                if ((this._suffix != value))
                {
                    this.RaiseDataMemberChanging("Suffix");
                    this.ValidateProperty("Suffix", value);
                    this._suffix = value;
                    this.RaiseDataMemberChanged("Suffix");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? TempLastUsed
        {
            get
            {
                return this._tempLastUsed;
            }
            set
            {
                if ((this._tempLastUsed != value))
                {
                    this.RaiseDataMemberChanging("TempLastUsed");
                    this.ValidateProperty("TempLastUsed", value);
                    this._tempLastUsed = value;
                    this.RaiseDataMemberChanged("TempLastUsed");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Uninterrupted
        {
            get
            {
                return this._uninterrupted;
            }
            set
            {
                // Uninterrupted starts false. Only a change of value raises the events.
                if ((this._uninterrupted != value))
                {
                    this.RaiseDataMemberChanging("Uninterrupted");
                    this.ValidateProperty("Uninterrupted", value);
                    this._uninterrupted = value;
                    this.RaiseDataMemberChanged("Uninterrupted");
                }
            }
        }

        /// <summary>
        /// Returns the value of the object's identifying property.
        /// </summary>
        /// <returns>The value of the object's identifying property.</returns>
        public override object GetIdentity()
        {
            // Returns the generated key as the entity's identity, boxed as object.
            return this._subsSeqId;
        }

        /// <summary>
        /// Returns a string representation of this 'SubsSeq' object.
        /// </summary>
        /// <returns>A string representation of this 'SubsSeq' object.</returns>
        public override string ToString()
        {
            // Returns SeqName directly, so a new SubsSeq whose SeqName is not yet set yields null
            // here.
            return this.SeqName;
        }
    }
}
