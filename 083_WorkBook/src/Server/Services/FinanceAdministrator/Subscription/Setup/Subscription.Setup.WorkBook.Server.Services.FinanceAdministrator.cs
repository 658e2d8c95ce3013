/*
 * Client-side entity types for subscription setup data: delivery types, dimension links and
 * subscription items, each derived from the RIA Services client Entity so that a domain context
 * can track, validate and submit them. Every data setter follows one pattern. It returns early
 * when the new value equals the old one, then announces the pending change, validates, stores the
 * field and announces the finished change. Related entities are reached through EntityRef and
 * EntityCollection wrappers that are built on first read, each with a predicate that matches a
 * foreign key against this entity's key. Reference setters update both ends of a link, so the
 * other entity's back-reference stays in step.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'SubsDeleveryType' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator." +
        "Subscription.Setup")]
    public sealed class SubsDeleveryType : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing field for Comment; edits made through the Comment setter pass through validation
        /// and change notification.
        /// </summary>
        private string _comment;
        /// <summary>
        /// Database-generated key; holds int's default 0 until a value is assigned, and GetIdentity
        /// returns it.
        /// </summary>
        private int _subsDeliveryID;
        private string _titel;
        /// <summary>
        /// Empty constructor; fields start at their defaults, which are null strings and a key of
        /// 0.
        /// </summary>
        public SubsDeleveryType()
        {
        }
        /// <summary>
        /// Comment is capped at 200 characters, and the concurrency and round-trip attributes send
        /// its original value back with an update so the server can compare it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // String != compares by value, so assigning the same text again raises no events
                // and runs no validation.
                if ((this._comment != value))
                {
                    // The pending edit is announced before validation and storage, so the entity
                    // can record the change to this data member before the field moves.
                    this.RaiseDataMemberChanging("Comment");
                    // Runs the attribute checks above, here the 200-character limit, before the
                    // field is overwritten.
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    // The completion notice comes after the store, so listeners reading Comment
                    // see the new text.
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        /// <summary>
        /// Gets the key of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // The int key is boxed as the identity, so entities with equal SubsDeliveryID values
            // share one identity.
            return this._subsDeliveryID;
        }
        /// <summary>
        /// Key property: database-generated, editable only for its initial value, and still
        /// round-tripped for concurrency checks like the data members.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SubsDeliveryID
        {
            get
            {
                return this._subsDeliveryID;
            }
            set
            {
                if ((this._subsDeliveryID != value))
                {
                    // Unlike the data-member setters, the key setter skips the changing/changed
                    // pair and raises only a plain property change notice after validation.
                    this.ValidateProperty("SubsDeliveryID", value);
                    this._subsDeliveryID = value;
                    this.RaisePropertyChanged("SubsDeliveryID");
                }
            }
        }
        /// <summary>
        /// Titel is limited to 50 characters and is round-tripped for concurrency in the same way
        /// as Comment.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string Titel
        {
            get
            {
                return this._titel;
            }
            set
            {
                if ((this._titel != value))
                {
                    this.RaiseDataMemberChanging("Titel");
                    this.ValidateProperty("Titel", value);
                    this._titel = value;
                    this.RaiseDataMemberChanged("Titel");
                }
            }
        }
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsDeleveryType"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsDeleveryType"/>.</returns>
        public override string ToString()
        {
            // The title serves as display text, so the result is null while Titel is unset.
            return this.Titel;
        }
    }
    
    /// <summary>
    /// The 'SubsDim' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator." +
        "Subscription.Setup")]
    public sealed class SubsDim : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Wrapper for the single related DimensionPx; it stays null until Dimensions is first
        /// read.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<DimensionPx> _dimensions;
        private int _dimId;
        /// <summary>
        /// DimNo, DimValue and SubsId are nullable, so an unset value is null rather than 0.
        /// </summary>
        private System.Nullable<int> _dimNo;
        private System.Nullable<int> _dimValue;
        private int _recId;
        private System.Nullable<int> _subsId;
        public SubsDim()
        {
        }
        /// <summary>
        /// Associates this entity's DimId with DimensionPx.DimNum; the wrapper picks the related
        /// entity with FilterDimensions.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsDim_DimensionPx", "DimId", "DimNum")]
        public DimensionPx Dimensions
        {
            get
            {
                // The first read builds the EntityRef bound to this entity, the member name and
                // the filter, and later reads reuse it.
                if ((this._dimensions == null))
                {
                    this._dimensions = new global::System.ServiceModel.DomainServices.Client.EntityRef<DimensionPx>(this, "Dimensions", this.FilterDimensions);
                }
                // Returns whatever entity the wrapper currently holds, which can be null.
                return this._dimensions.Entity;
            }
            set
            {
                // Reading through the getter also guarantees that _dimensions exists before the
                // lines below dereference it.
                DimensionPx previous = this.Dimensions;
                // Reference comparison, so assigning the DimensionPx that is already linked does
                // nothing.
                if ((previous != value))
                {
                    this.ValidateProperty("Dimensions", value);
                    if ((previous != null))
                    {
                        // The old target is released on this side first, then its own SubsDim is
                        // cleared, so neither end still points at the other.
                        this._dimensions.Entity = null;
                        previous.SubsDim = null;
                    }
                    // The new target is stored and then pointed back at this SubsDim; a null value
                    // leaves the link empty.
                    this._dimensions.Entity = value;
                    if ((value != null))
                    {
                        value.SubsDim = this;
                    }
                    // Only a property change notice is raised, and this setter leaves DimId as it
                    // is.
                    this.RaisePropertyChanged("Dimensions");
                }
            }
        }
        /// <summary>
        /// DimId is the foreign key that FilterDimensions compares with DimensionPx.DimNum.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DimId
        {
            get
            {
                return this._dimId;
            }
            set
            {
                if ((this._dimId != value))
                {
                    this.RaiseDataMemberChanging("DimId");
                    this.ValidateProperty("DimId", value);
                    this._dimId = value;
                    this.RaiseDataMemberChanged("DimId");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimNo
        {
            get
            {
                return this._dimNo;
            }
            set
            {
                // The lifted != counts null to 0 as a change, so it goes through the full
                // notify-and-validate path.
                if ((this._dimNo != value))
                {
                    this.RaiseDataMemberChanging("DimNo");
                    this.ValidateProperty("DimNo", value);
                    this._dimNo = value;
                    this.RaiseDataMemberChanged("DimNo");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> DimValue
        {
            get
            {
                return this._dimValue;
            }
            set
            {
                if ((this._dimValue != value))
                {
                    this.RaiseDataMemberChanging("DimValue");
                    this.ValidateProperty("DimValue", value);
                    this._dimValue = value;
                    this.RaiseDataMemberChanged("DimValue");
                }
            }
        }
        /// <summary>
        /// Gets the key of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // RecId, not DimId, is the identity, because nothing in this class makes DimId unique.
            return this._recId;
        }
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    // Same key pattern as the other types: validate, store, then a plain property
                    // change notice.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SubsId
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
        /// Default predicate for the 'Dimensions' association.
        /// </summary>
        private bool FilterDimensions(DimensionPx entity)
        {
            // Example: with DimId 4, only a DimensionPx whose DimNum is 4 is accepted.
            return (entity.DimNum == this.DimId);
        }
    }
    
    /// <summary>
    /// The 'SubsItem' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator." +
        "Subscription.Setup")]
    public sealed class SubsItem : global::System.ServiceModel.DomainServices.Client.Entity
    {
        private System.Nullable<int> _aId;
        /// <summary>
        /// Price fields are nullable decimals, so an unset price is null and not 0.
        /// </summary>
        private System.Nullable<decimal> _costPrice;
        private System.Nullable<int> _creditorId;
        private System.Nullable<int> _currencyId;
        private System.Nullable<decimal> _defaultPriceOneOff;
        private System.Nullable<decimal> _defaultSubsFeePrice;
        private string _descr;
        /// <summary>
        /// IsDependent is a plain bool and starts false.
        /// </summary>
        private bool _isDependent;
        private System.Nullable<int> _itemGroupId;
        /// <summary>
        /// Database-generated key and the value that every association filter in this class
        /// compares against.
        /// </summary>
        private int _itemId;
        private string _itemName;
        private System.Nullable<int> _itemNum;
        private System.Nullable<int> _minimumQty;
        private System.Nullable<int> _priceModel;
        /// <summary>
        /// Wrappers for the related dependents, language rows and the single list entry, each built
        /// on first read.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<SubsItemDependent> _subsItemDependents;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<SubsItemLang> _subsItemLangs;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<SubsItemList> _subsItemLists;
        public SubsItem()
        {
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                if ((this._aId != value))
                {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> CostPrice
        {
            get
            {
                return this._costPrice;
            }
            set
            {
                // Decimal comparison is numeric, so replacing 1.0 with 1.00 counts as no change
                // and raises nothing.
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
        public System.Nullable<int> CreditorId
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
        public System.Nullable<int> CurrencyId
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
        public System.Nullable<decimal> DefaultPriceOneOff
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
        public System.Nullable<decimal> DefaultSubsFeePrice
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
        /// Descr allows up to 1000 characters.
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
                if ((this._descr != value))
                {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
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
                // For a bool the early return means that only an actual flip from false to true,
                // or back, raises events.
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
        public System.Nullable<int> ItemGroupId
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
        /// Gets the key of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // ItemId is boxed as the entity's identity.
            return this._itemId;
        }
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    // The key setter validates and then raises only a property change notice,
                    // without the data-member pair.
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaisePropertyChanged("ItemId");
                }
            }
        }
        /// <summary>
        /// ItemName is required and limited to 254 characters; ValidateProperty checks each
        /// assignment against both attributes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ItemNum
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> MinimumQty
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
        public System.Nullable<int> PriceModel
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
        /// Collection of SubsItemDependent rows, joined on ItemId at both ends.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsItem_SubsItemDependent", "ItemId", "ItemId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<SubsItemDependent> SubsItemDependents
        {
            get
            {
                if ((this._subsItemDependents == null))
                {
                    // Built with a filter that selects members, plus attach and detach actions
                    // that set or clear each member's SubsItem as it is added or removed.
                    this._subsItemDependents = new global::System.ServiceModel.DomainServices.Client.EntityCollection<SubsItemDependent>(this, "SubsItemDependents", this.FilterSubsItemDependents, this.AttachSubsItemDependents, this.DetachSubsItemDependents);
                }
                // Later reads return the same collection instance.
                return this._subsItemDependents;
            }
        }
        /// <summary>
        /// Language rows are joined by their SubsItemId to this item's ItemId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsItem_SubsItemLang", "ItemId", "SubsItemId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<SubsItemLang> SubsItemLangs
        {
            get
            {
                if ((this._subsItemLangs == null))
                {
                    this._subsItemLangs = new global::System.ServiceModel.DomainServices.Client.EntityCollection<SubsItemLang>(this, "SubsItemLangs", this.FilterSubsItemLangs, this.AttachSubsItemLangs, this.DetachSubsItemLangs);
                }
                return this._subsItemLangs;
            }
        }
        /// <summary>
        /// Despite the plural name, this is a single reference: one SubsItemList joined on ItemId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsItem_SubsItemList", "ItemId", "ItemId")]
        public SubsItemList SubsItemLists
        {
            get
            {
                if ((this._subsItemLists == null))
                {
                    this._subsItemLists = new global::System.ServiceModel.DomainServices.Client.EntityRef<SubsItemList>(this, "SubsItemLists", this.FilterSubsItemLists);
                }
                // Returns the linked list entry, which can be null.
                return this._subsItemLists.Entity;
            }
            set
            {
                // Same two-sided relink as SubsDim.Dimensions: the getter creates the wrapper,
                // then the old entry's SubsItem is cleared and the new one is pointed at this
                // item.
                SubsItemList previous = this.SubsItemLists;
                if ((previous != value))
                {
                    this.ValidateProperty("SubsItemLists", value);
                    if ((previous != null))
                    {
                        this._subsItemLists.Entity = null;
                        previous.SubsItem = null;
                    }
                    this._subsItemLists.Entity = value;
                    if ((value != null))
                    {
                        value.SubsItem = this;
                    }
                    this.RaisePropertyChanged("SubsItemLists");
                }
            }
        }
        /// <summary>
        /// Attach action for the 'SubsItemDependents' association.
        /// </summary>
        private void AttachSubsItemDependents(SubsItemDependent entity)
        {
            // Runs when an entity joins the collection and makes the dependent's reference agree
            // with its membership.
            entity.SubsItem = this;
        }
        /// <summary>
        /// Detach action for the 'SubsItemDependents' association.
        /// </summary>
        private void DetachSubsItemDependents(SubsItemDependent entity)
        {
            // Runs on removal and clears the back-reference so that the removed dependent no
            // longer points here.
            entity.SubsItem = null;
        }
        /// <summary>
        /// Default predicate for the 'SubsItemDependents' association.
        /// </summary>
        private bool FilterSubsItemDependents(SubsItemDependent entity)
        {
            // Example: an item with ItemId 7 collects only dependents whose ItemId is 7.
            return (entity.ItemId == this.ItemId);
        }
        /// <summary>
        /// Attach action for the 'SubsItemLangs' association.
        /// </summary>
        private void AttachSubsItemLangs(SubsItemLang entity)
        {
            // Runs when a language row joins the collection and points the row at this item.
            entity.SubsItem = this;
        }
        /// <summary>
        /// Detach action for the 'SubsItemLangs' association.
        /// </summary>
        private void DetachSubsItemLangs(SubsItemLang entity)
        {
            // Runs on removal and clears the row's reference to this item.
            entity.SubsItem = null;
        }
        /// <summary>
        /// Default predicate for the 'SubsItemLangs' association.
        /// </summary>
        private bool FilterSubsItemLangs(SubsItemLang entity)
        {
            // Language rows are matched on SubsItemId rather than an ItemId column, so SubsItemId
            // 7 belongs to item 7.
            return (entity.SubsItemId == this.ItemId);
        }
        /// <summary>
        /// Default predicate for the 'SubsItemLists' association.
        /// </summary>
        private bool FilterSubsItemLists(SubsItemList entity)
        {
            // The list entry is matched on its own ItemId against this item's key.
            return (entity.ItemId == this.ItemId);
        }
        /// <summary>
        /// Returns a <see cref="System.String"/> that represents the current <see cref="WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItem"/>.
        /// </summary>
        /// <returns>A <see cref="System.String"/> that represents the current <see cref="WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup.SubsItem"/>.</returns>
        public override string ToString()
        {
            // Concat treats a null ItemNum as empty: ItemNum 12 with ItemName "Paper" gives "12 -
            // Paper", while a null ItemNum gives " - Paper".
            return string.Concat(this.ItemNum, " - ", this.ItemName);
        }
    }
}
