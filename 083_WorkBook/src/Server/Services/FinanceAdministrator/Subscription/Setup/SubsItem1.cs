/*
 * Defines a client-side RIA Services entity whose scalar values each live in a private field and
 * are exposed through a property that validates and raises change notices on every real change.
 * Each data member carries ConcurrencyCheck and RoundtripOriginal, so its original value goes back
 * with submitted updates. ItemId is the database-generated key, and GetIdentity returns it to the
 * entity container. A lazily created EntityRef links the entity to one SubsItemList whose ItemId
 * equals this ItemId, and its setter keeps both ends of that link in step.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'SubsItem1' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".Subscription.Setup")]
    public sealed class SubsItem1 : Entity {
        
        /// <summary>
        /// Backing fields hold the current values, and the nullable ones use null for an absent
        /// value. Setters compare with the lifted != operator, so assigning null over null, or 5
        /// over 5, raises nothing.
        /// </summary>
        private int? _aId;
        
        /// <summary>
        /// Decimal fields compare by numeric value, so a stored 1.0 and an incoming 1.00 count as
        /// equal and the setter does nothing.
        /// </summary>
        private decimal? _costPrice;
        
        private int? _creditorId;
        
        private int? _currencyId;
        
        private decimal? _defaultPriceOneOff;
        
        private decimal? _defaultSubsFeePrice;
        
        private string _descr;
        
        /// <summary>
        /// Unlike most fields here this is a plain bool, so a new instance starts as false rather
        /// than null.
        /// </summary>
        private bool _isDependent;
        
        private int? _itemGroupId;
        
        /// <summary>
        /// Key value, 0 on a new instance until it is assigned.
        /// </summary>
        private int _itemId;
        
        private string _itemName;
        
        private int? _itemNum;
        
        private int? _minimumQty;
        
        private int? _priceModel;
        
        /// <summary>
        /// Stays null until the SubsItemLists getter first runs and creates it. The setter reads
        /// that getter before touching this field.
        /// </summary>
        private EntityRef<SubsItemList> _subsItemLists;

        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal makes the original value travel with updates, so
        /// the server can compare it against the stored column. The same pair is on every data
        /// member in this class.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? AId {
            get {
                return this._aId;
            }
            set {
                // Only a real change goes on. The changing notice, validation, store and changed
                // notice then run in that order, so validation sees the incoming value while the
                // field still holds the old one.
                if ((this._aId != value)) {
                    // Raised while the field still holds the old value, which is when the base
                    // Entity records the original for change tracking.
                    this.RaiseDataMemberChanging("AId");
                    // Checks the value against the property's validation attributes. AId has none
                    // beyond the concurrency markers, so any int or null passes.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    // Raised after the store, so a listener that reads AId gets the new value.
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? CostPrice {
            get {
                return this._costPrice;
            }
            set {
                // For example, with 10.5 stored, assigning 10.50 is not a change and raises no
                // notices.
                if ((this._costPrice != value)) {
                    this.RaiseDataMemberChanging("CostPrice");
                    this.ValidateProperty("CostPrice", value);
                    this._costPrice = value;
                    this.RaiseDataMemberChanged("CostPrice");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CreditorId {
            get {
                return this._creditorId;
            }
            set {
                if ((this._creditorId != value)) {
                    this.RaiseDataMemberChanging("CreditorId");
                    this.ValidateProperty("CreditorId", value);
                    this._creditorId = value;
                    this.RaiseDataMemberChanged("CreditorId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CurrencyId {
            get {
                return this._currencyId;
            }
            set {
                if ((this._currencyId != value)) {
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? DefaultPriceOneOff {
            get {
                return this._defaultPriceOneOff;
            }
            set {
                // Null and a value always differ here, so clearing a set price or setting a
                // cleared one always raises the full notice sequence.
                if ((this._defaultPriceOneOff != value)) {
                    this.RaiseDataMemberChanging("DefaultPriceOneOff");
                    this.ValidateProperty("DefaultPriceOneOff", value);
                    this._defaultPriceOneOff = value;
                    this.RaiseDataMemberChanged("DefaultPriceOneOff");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? DefaultSubsFeePrice {
            get {
                return this._defaultSubsFeePrice;
            }
            set {
                if ((this._defaultSubsFeePrice != value)) {
                    this.RaiseDataMemberChanging("DefaultSubsFeePrice");
                    this.ValidateProperty("DefaultSubsFeePrice", value);
                    this._defaultSubsFeePrice = value;
                    this.RaiseDataMemberChanged("DefaultSubsFeePrice");
                }
            }
        }

        /// <summary>
        /// StringLength(1000) makes validation reject text over 1000 characters. Null passes
        /// because the property has no Required marker.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                // String != compares content, so an equal string built elsewhere counts as no
                // change.
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsDependent {
            get {
                return this._isDependent;
            }
            set {
                // Both true and false are real values, so only a flip between them raises notices.
                if ((this._isDependent != value)) {
                    this.RaiseDataMemberChanging("IsDependent");
                    this.ValidateProperty("IsDependent", value);
                    this._isDependent = value;
                    this.RaiseDataMemberChanged("IsDependent");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ItemGroupId {
            get {
                return this._itemGroupId;
            }
            set {
                if ((this._itemGroupId != value)) {
                    this.RaiseDataMemberChanging("ItemGroupId");
                    this.ValidateProperty("ItemGroupId", value);
                    this._itemGroupId = value;
                    this.RaiseDataMemberChanged("ItemGroupId");
                }
            }
        }

        /// <summary>
        /// This is the key. Editable(false, AllowInitialValue=true) permits only an initial
        /// assignment, and DatabaseGenerated(Identity) means the database supplies the value on
        /// insert. The same value is returned by GetIdentity and matched by FilterSubsItemLists.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int ItemId {
            get {
                return this._itemId;
            }
            set {
                if ((this._itemId != value)) {
                    // Unlike the data-member setters, this one skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and raises only PropertyChanged.
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaisePropertyChanged("ItemId");
                }
            }
        }

        /// <summary>
        /// Required plus StringLength(254) makes validation reject null, empty or whitespace-only
        /// names and names over 254 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(254)]
        public string ItemName {
            get {
                return this._itemName;
            }
            set {
                if ((this._itemName != value)) {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ItemNum {
            get {
                return this._itemNum;
            }
            set {
                // Same sequence as the other nullable setters: a change between two numbers, or
                // between a number and null, raises the changing notice, validation, store and
                // changed notice.
                if ((this._itemNum != value)) {
                    this.RaiseDataMemberChanging("ItemNum");
                    this.ValidateProperty("ItemNum", value);
                    this._itemNum = value;
                    this.RaiseDataMemberChanged("ItemNum");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? MinimumQty {
            get {
                return this._minimumQty;
            }
            set {
                if ((this._minimumQty != value)) {
                    this.RaiseDataMemberChanging("MinimumQty");
                    this.ValidateProperty("MinimumQty", value);
                    this._minimumQty = value;
                    this.RaiseDataMemberChanged("MinimumQty");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? PriceModel {
            get {
                return this._priceModel;
            }
            set {
                if ((this._priceModel != value)) {
                    this.RaiseDataMemberChanging("PriceModel");
                    this.ValidateProperty("PriceModel", value);
                    this._priceModel = value;
                    this.RaiseDataMemberChanged("PriceModel");
                }
            }
        }

        /// <summary>
        /// The association joins ItemId on both ends and is not marked IsForeignKey. Its setter
        /// therefore only moves references and never writes ItemId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsItem1_SubsItemList", "ItemId", "ItemId")]
        public SubsItemList SubsItemLists {
            get {
                // The EntityRef is created on first read, bound to this entity, the member name
                // and FilterSubsItemLists, which it uses to pick the matching SubsItemList.
                if ((this._subsItemLists == null)) {
                    this._subsItemLists = new EntityRef<SubsItemList>(this, "SubsItemLists", this.FilterSubsItemLists);
                }
                return this._subsItemLists.Entity;
            }
            set {
                // Reading through the getter fetches the current partner and also makes sure
                // _subsItemLists exists before the steps below dereference it.
                SubsItemList previousValue = this.SubsItemLists;
                if ((previousValue != value)) {
                    this.ValidateProperty("SubsItemLists", value);
                    // Detaches the old partner. The local reference is cleared before the
                    // partner's back-reference, so a read of SubsItemLists during that second step
                    // already returns null.
                    if ((previousValue != null)) {
                        this._subsItemLists.Entity = null;
                        previousValue.SubsItem1 = null;
                    }
                    // Stores the new partner before pointing its SubsItem1 back at this entity, so
                    // both ends of the one-to-one link end up naming each other.
                    this._subsItemLists.Entity = value;
                    if ((value != null)) {
                        value.SubsItem1 = this;
                    }
                    // Raised only after both ends are updated. Assigning the entity already held
                    // returns early and raises nothing.
                    this.RaisePropertyChanged("SubsItemLists");
                }
            }
        }
        
        /// <summary>
        /// Matches on equal ItemId. While this entity's ItemId is still 0, it matches a
        /// SubsItemList whose ItemId is also 0.
        /// </summary>
        private bool FilterSubsItemLists(SubsItemList entity) {
            return (entity.ItemId == this.ItemId);
        }
        /// <summary>
        /// Returns the boxed key, which the entity container uses to tell instances of this type
        /// apart.
        /// </summary>
        public override object GetIdentity() {
            return this._itemId;
        }
    }
}
