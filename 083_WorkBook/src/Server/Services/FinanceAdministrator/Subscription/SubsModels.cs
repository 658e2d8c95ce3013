#pragma warning disable 1591

namespace WorkBook.Server.Services.FinanceAdministrator.Subscription
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Collections.Generic;
    
    
    /// <summary>
    /// The 'SubsCustItemList' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'SubsCustItemList' entity type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
public sealed class SubsCustItemList : Entity
{
        
        /// <summary>
        /// Backing field for the CostPrice property.
        /// </summary>
private Nullable<decimal> _costPrice;
        
        /// <summary>
        /// Backing field for the CreatedDate property.
        /// </summary>
private Nullable<System.DateTime> _createdDate;
        
        /// <summary>
        /// Backing field for the CreateResourceId property.
        /// </summary>
private Nullable<int> _createResourceId;
        
        /// <summary>
        /// Backing field for the CreditorId property.
        /// </summary>
private Nullable<int> _creditorId;
        
        /// <summary>
        /// Backing field for the CurrencyId property.
        /// </summary>
private Nullable<int> _currencyId;
        
        /// <summary>
        /// Backing field for the DiscountPrc property.
        /// </summary>
private Nullable<decimal> _discountPrc;
        
        /// <summary>
        /// Backing field for the EndDate property.
        /// </summary>
private Nullable<System.DateTime> _endDate;
        
        /// <summary>
        /// Backing field for the InvoiceText property.
        /// </summary>
private string _invoiceText;
        
        /// <summary>
        /// Backing field for the IsDeleted property.
        /// </summary>
private Nullable<int> _isDeleted;
        
        /// <summary>
        /// Backing field for the IsDependent property.
        /// </summary>
private bool _isDependent;
        
        /// <summary>
        /// Backing field for the ItemId property.
        /// </summary>
private int _itemId;
        
        /// <summary>
        /// Backing field for the LastInvoiceDate property.
        /// </summary>
private Nullable<System.DateTime> _lastInvoiceDate;
        
        /// <summary>
        /// Backing field for the MinimumQty property.
        /// </summary>
private Nullable<int> _minimumQty;
        
        /// <summary>
        /// Backing field for the PriceModel property.
        /// </summary>
private Nullable<int> _priceModel;
        
        /// <summary>
        /// Backing field for the PriceOneOff property.
        /// </summary>
private Nullable<decimal> _priceOneOff;
        
        /// <summary>
        /// Backing field for the Qty property.
        /// </summary>
private Nullable<int> _qty;
        
        /// <summary>
        /// Backing field for the Resses property.
        /// </summary>
private EntityRef<Ress> _resses;
        
        /// <summary>
        /// Backing field for the StartDate property.
        /// </summary>
private Nullable<System.DateTime> _startDate;
        
        /// <summary>
        /// Backing field for the SubsCustId property.
        /// </summary>
private int _subsCustId;
        
        /// <summary>
        /// Backing field for the SubsCustItemId property.
        /// </summary>
private int _subsCustItemId;
        
        /// <summary>
        /// Backing field for the SubsFeePrice property.
        /// </summary>
private Nullable<decimal> _subsFeePrice;
        
        /// <summary>
        /// Backing field for the SubsItems property.
        /// </summary>
private EntityRef<SubsItem> _subsItems;
        
        /// <summary>
        /// Backing field for the SubsShareId property.
        /// </summary>
private Nullable<int> _subsShareId;
        
        /// <summary>
        /// Backing field for the UpdateDate property.
        /// </summary>
private Nullable<System.DateTime> _updateDate;
        
        /// <summary>
        /// Backing field for the UpdateResourceId property.
        /// </summary>
private Nullable<int> _updateResourceId;
        
        /// <summary>
        /// Backing field for the UpdateType property.
        /// </summary>
private Nullable<int> _updateType;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsCustItemList"/> class.
        /// </summary>
public SubsCustItemList()
{
}
        
        /// <summary>
        /// Gets or sets the 'CostPrice' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<decimal> CostPrice
{
get
{
    return this._costPrice;
}
set
{
    // The equality check keeps a same-value assignment from raising events or marking the entity
    // changed. Comparison is lifted: null against null counts as equal, null against 0m does not.
    if ((this._costPrice != value))
    {
        // Order matters: Changing is raised before validation and storing, so the old value can
        // still be captured as the original. RoundtripOriginal sends that original back, and
        // ConcurrencyCheck has the server compare it on update.
        this.RaiseDataMemberChanging("CostPrice");
        // Validation runs on the incoming value before it is stored, so attribute rules such as
        // StringLength see the new value, not the old one.
        this.ValidateProperty("CostPrice", value);
        this._costPrice = value;
        this.RaiseDataMemberChanged("CostPrice");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'CreatedDate' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<System.DateTime> CreatedDate
{
get
{
    return this._createdDate;
}
set
{
    if ((this._createdDate != value))
    {
        this.RaiseDataMemberChanging("CreatedDate");
        this.ValidateProperty("CreatedDate", value);
        this._createdDate = value;
        this.RaiseDataMemberChanged("CreatedDate");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'CreateResourceId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> CreateResourceId
{
get
{
    return this._createResourceId;
}
set
{
    if ((this._createResourceId != value))
    {
        this.RaiseDataMemberChanging("CreateResourceId");
        this.ValidateProperty("CreateResourceId", value);
        this._createResourceId = value;
        this.RaiseDataMemberChanged("CreateResourceId");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'CreditorId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> CreditorId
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
        
        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> CurrencyId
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
        
        /// <summary>
        /// Gets or sets the 'DiscountPrc' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<decimal> DiscountPrc
{
get
{
    return this._discountPrc;
}
set
{
    if ((this._discountPrc != value))
    {
        this.RaiseDataMemberChanging("DiscountPrc");
        this.ValidateProperty("DiscountPrc", value);
        this._discountPrc = value;
        this.RaiseDataMemberChanged("DiscountPrc");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<System.DateTime> EndDate
{
get
{
    return this._endDate;
}
set
{
    if ((this._endDate != value))
    {
        this.RaiseDataMemberChanging("EndDate");
        this.ValidateProperty("EndDate", value);
        this._endDate = value;
        this.RaiseDataMemberChanged("EndDate");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'InvoiceText' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[StringLength(200)]
[ConcurrencyCheck()]
public string InvoiceText
{
get
{
    return this._invoiceText;
}
set
{
    // String comparison here is by value. Changing null to an empty string counts as a change,
    // because null and "" are not equal.
    if ((this._invoiceText != value))
    {
        this.RaiseDataMemberChanging("InvoiceText");
        // StringLength(200) caps the length at 200 characters. A null value passes this check.
        this.ValidateProperty("InvoiceText", value);
        this._invoiceText = value;
        this.RaiseDataMemberChanged("InvoiceText");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'IsDeleted' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> IsDeleted
{
get
{
    return this._isDeleted;
}
set
{
    if ((this._isDeleted != value))
    {
        this.RaiseDataMemberChanging("IsDeleted");
        this.ValidateProperty("IsDeleted", value);
        this._isDeleted = value;
        this.RaiseDataMemberChanged("IsDeleted");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'IsDependent' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public bool IsDependent
{
get
{
    return this._isDependent;
}
set
{
    // IsDependent is a plain bool, so it cannot be null. A new instance starts at false.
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
        /// Gets or sets the 'ItemId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public int ItemId
{
get
{
    return this._itemId;
}
set
{
    // ItemId is a non-nullable int and also the key the SubsItems association matches on. Changing
    // it changes which SubsItem FilterSubsItems accepts.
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
        /// Gets or sets the 'LastInvoiceDate' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<System.DateTime> LastInvoiceDate
{
get
{
    return this._lastInvoiceDate;
}
set
{
    if ((this._lastInvoiceDate != value))
    {
        this.RaiseDataMemberChanging("LastInvoiceDate");
        this.ValidateProperty("LastInvoiceDate", value);
        this._lastInvoiceDate = value;
        this.RaiseDataMemberChanged("LastInvoiceDate");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'MinimumQty' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> MinimumQty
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
        
        /// <summary>
        /// Gets or sets the 'PriceModel' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> PriceModel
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
        /// Gets or sets the 'PriceOneOff' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<decimal> PriceOneOff
{
get
{
    return this._priceOneOff;
}
set
{
    if ((this._priceOneOff != value))
    {
        this.RaiseDataMemberChanging("PriceOneOff");
        this.ValidateProperty("PriceOneOff", value);
        this._priceOneOff = value;
        this.RaiseDataMemberChanged("PriceOneOff");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'Qty' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> Qty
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
        /// Gets or sets the 'Resses' value.
        /// </summary>
[Association("SubsCustItemList_Ress", "UpdateResourceId", "RessID")]
public Ress Resses
{
get
{
    // The EntityRef is created lazily on first access. It is tied to this entity and resolves
    // through FilterResses.
    if ((this._resses == null))
    {
        this._resses = new EntityRef<Ress>(this, "Resses", this.FilterResses);
    }
    return this._resses.Entity;
}
set
{
    // Reading through the getter, not the field, creates the EntityRef on first use. Without it,
    // _resses could still be null when the clearing step below touches _resses.Entity.
    var previousValue = this.Resses;
    if ((previousValue != value))
    {
        this.ValidateProperty("Resses", value);
        if ((previousValue != null))
        {
            // The reference is cleared before the old Ress drops its back link. That way, if the
            // Ress side sets SubsCustItemList in turn, it sees this side already detached and does
            // not loop back into this setter.
            this._resses.Entity = null;
            previousValue.SubsCustItemList = null;
        }
        this._resses.Entity = value;
        if ((value != null))
        {
            // The back link on the new Ress is set only after this side holds it. When that
            // assignment comes back here, previousValue equals value and the setter stops.
            value.SubsCustItemList = this;
        }
        // Associations are not data members, so this raises plain PropertyChanged instead of the
        // Changing/Changed pair. The foreign key UpdateResourceId is its own member and is not
        // touched here.
        this.RaisePropertyChanged("Resses");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<System.DateTime> StartDate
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
        /// Gets or sets the 'SubsCustId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public int SubsCustId
{
get
{
    return this._subsCustId;
}
set
{
    // SubsCustId is non-nullable on this type but nullable on SubsCustNote. Code moving values
    // between the two must handle null.
    if ((this._subsCustId != value))
    {
        this.RaiseDataMemberChanging("SubsCustId");
        this.ValidateProperty("SubsCustId", value);
        this._subsCustId = value;
        this.RaiseDataMemberChanged("SubsCustId");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'SubsCustItemId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[Editable(false, AllowInitialValue=true)]
[Key()]
[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
[ConcurrencyCheck()]
public int SubsCustItemId
{
get
{
    return this._subsCustItemId;
}
set
{
    // Key setter: there is no RaiseDataMemberChanging here, so the key is not reported as a
    // tracked data change. Editable(false, AllowInitialValue=true) permits only an initial value.
    // DatabaseGenerated(Identity) means the server assigns the real number.
    if ((this._subsCustItemId != value))
    {
        this.ValidateProperty("SubsCustItemId", value);
        this._subsCustItemId = value;
        this.RaisePropertyChanged("SubsCustItemId");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'SubsFeePrice' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<decimal> SubsFeePrice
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
        /// Gets or sets the 'SubsItems' value.
        /// </summary>
[Association("SubsCustItemList_SubsItem", "ItemId", "ItemId")]
public SubsItem SubsItems
{
get
{
    // The EntityRef is created lazily on first access and resolves through FilterSubsItems.
    if ((this._subsItems == null))
    {
        this._subsItems = new EntityRef<SubsItem>(this, "SubsItems", this.FilterSubsItems);
    }
    return this._subsItems.Entity;
}
set
{
    // Reading through the getter creates the EntityRef on first use, so _subsItems is never null
    // in the steps below.
    var previousValue = this.SubsItems;
    if ((previousValue != value))
    {
        this.ValidateProperty("SubsItems", value);
        if ((previousValue != null))
        {
            // Detach order matches Resses: this side is cleared first, then the old item's back
            // link, so a return call from SubsItem finds nothing left to undo.
            this._subsItems.Entity = null;
            previousValue.SubsCustItemList = null;
        }
        this._subsItems.Entity = value;
        if ((value != null))
        {
            value.SubsCustItemList = this;
        }
        // Plain PropertyChanged is raised because an association is not a data member. ItemId, the
        // key this link filters on, stays as it was.
        this.RaisePropertyChanged("SubsItems");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'SubsShareId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> SubsShareId
{
get
{
    return this._subsShareId;
}
set
{
    if ((this._subsShareId != value))
    {
        this.RaiseDataMemberChanging("SubsShareId");
        this.ValidateProperty("SubsShareId", value);
        this._subsShareId = value;
        this.RaiseDataMemberChanged("SubsShareId");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<System.DateTime> UpdateDate
{
get
{
    return this._updateDate;
}
set
{
    if ((this._updateDate != value))
    {
        this.RaiseDataMemberChanging("UpdateDate");
        this.ValidateProperty("UpdateDate", value);
        this._updateDate = value;
        this.RaiseDataMemberChanged("UpdateDate");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'UpdateResourceId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> UpdateResourceId
{
get
{
    return this._updateResourceId;
}
set
{
    // UpdateResourceId is the foreign key behind Resses, so the Resses getter resolves to a
    // different Ress once this changes.
    if ((this._updateResourceId != value))
    {
        this.RaiseDataMemberChanging("UpdateResourceId");
        this.ValidateProperty("UpdateResourceId", value);
        this._updateResourceId = value;
        this.RaiseDataMemberChanged("UpdateResourceId");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'UpdateType' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> UpdateType
{
get
{
    return this._updateType;
}
set
{
    if ((this._updateType != value))
    {
        this.RaiseDataMemberChanging("UpdateType");
        this.ValidateProperty("UpdateType", value);
        this._updateType = value;
        this.RaiseDataMemberChanged("UpdateType");
    }
}
}
private bool FilterResses(Ress entity)
{
	int? ressId = entity.RessID;
	int? updateResourceId = this.UpdateResourceId;
	// Both sides are nullable, so equality is checked by hand in two parts: the values must match
	// and so must their presence. A RessID of null and an UpdateResourceId of 0 give 0 from
	// GetValueOrDefault on both sides, but HasValue differs, so the pair does not match. Two nulls
	// match. This is the same result as C# lifted == on int?.
	return ((ressId.GetValueOrDefault() == updateResourceId.GetValueOrDefault()) 
				&& (ressId.HasValue == updateResourceId.HasValue));
}
private bool FilterSubsItems(SubsItem entity)
{
	// ItemId is a non-nullable int on both sides, so a plain comparison is enough. The filter
	// decides which loaded SubsItem this reference resolves to.
	return entity.ItemId == this.ItemId;
}
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
public override object GetIdentity()
{
    // Identity is the single key field. An unsaved instance keeps the int default 0 until the
    // server returns the generated value, so new instances share 0 here.
    return this._subsCustItemId;
}
}
    
    /// <summary>
    /// The 'SubsCustNote' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'SubsCustNote' entity type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Subscription")]
public sealed class SubsCustNote : Entity
{
        
        /// <summary>
        /// Backing field for the Note property.
        /// </summary>
private string _note;
        
        /// <summary>
        /// Backing field for the NoteDate property.
        /// </summary>
private Nullable<System.DateTime> _noteDate;
        
        /// <summary>
        /// Backing field for the RecId property.
        /// </summary>
private int _recId;
        
        /// <summary>
        /// Backing field for the Resses property.
        /// </summary>
private EntityRef<Ress> _resses;
        
        /// <summary>
        /// Backing field for the SubsCustId property.
        /// </summary>
private Nullable<int> _subsCustId;
        
        /// <summary>
        /// Backing field for the UpdateDate property.
        /// </summary>
private Nullable<System.DateTime> _updateDate;
        
        /// <summary>
        /// Backing field for the UpdateResId property.
        /// </summary>
private Nullable<int> _updateResId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsCustNote"/> class.
        /// </summary>
public SubsCustNote()
{
}
        
        /// <summary>
        /// Gets or sets the 'Note' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[StringLength(1000)]
[ConcurrencyCheck()]
public string Note
{
get
{
    return this._note;
}
set
{
    if ((this._note != value))
    {
        this.RaiseDataMemberChanging("Note");
        // StringLength(1000) limits the note to 1000 characters. A null note passes.
        this.ValidateProperty("Note", value);
        this._note = value;
        this.RaiseDataMemberChanged("Note");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'NoteDate' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<System.DateTime> NoteDate
{
get
{
    return this._noteDate;
}
set
{
    if ((this._noteDate != value))
    {
        this.RaiseDataMemberChanging("NoteDate");
        this.ValidateProperty("NoteDate", value);
        this._noteDate = value;
        this.RaiseDataMemberChanged("NoteDate");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[Editable(false, AllowInitialValue=true)]
[Key()]
[DatabaseGenerated(DatabaseGeneratedOption.Identity)]
[ConcurrencyCheck()]
public int RecId
{
get
{
    return this._recId;
}
set
{
    // Key setter: no Changing/Changed pair is raised. Editable allows only the initial value, and
    // the server fills the identity on insert.
    if ((this._recId != value))
    {
        this.ValidateProperty("RecId", value);
        this._recId = value;
        this.RaisePropertyChanged("RecId");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'Resses' value.
        /// </summary>
[Association("SubsCustNote_Ress", "UpdateResId", "RessID")]
public Ress Resses
{
get
{
    // The EntityRef is created lazily on first access and resolves through FilterResses.
    if ((this._resses == null))
    {
        this._resses = new EntityRef<Ress>(this, "Resses", this.FilterResses);
    }
    return this._resses.Entity;
}
set
{
    // Going through the getter ensures _resses is created before its Entity is cleared below.
    var previousValue = this.Resses;
    if ((previousValue != value))
    {
        this.ValidateProperty("Resses", value);
        if ((previousValue != null))
        {
            // This side is cleared before the old Ress loses its SubsCustNote link, so a call back
            // into this setter sees the change already made and does nothing.
            this._resses.Entity = null;
            previousValue.SubsCustNote = null;
        }
        this._resses.Entity = value;
        if ((value != null))
        {
            value.SubsCustNote = this;
        }
        // Plain PropertyChanged is raised because an association is not a data member. UpdateResId
        // keeps its value.
        this.RaisePropertyChanged("Resses");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'SubsCustId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> SubsCustId
{
get
{
    return this._subsCustId;
}
set
{
    // The comparison is lifted: null against null skips the update, while null against any value
    // counts as a change.
    if ((this._subsCustId != value))
    {
        this.RaiseDataMemberChanging("SubsCustId");
        this.ValidateProperty("SubsCustId", value);
        this._subsCustId = value;
        this.RaiseDataMemberChanged("SubsCustId");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'UpdateDate' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<System.DateTime> UpdateDate
{
get
{
    return this._updateDate;
}
set
{
    if ((this._updateDate != value))
    {
        this.RaiseDataMemberChanging("UpdateDate");
        this.ValidateProperty("UpdateDate", value);
        this._updateDate = value;
        this.RaiseDataMemberChanged("UpdateDate");
    }
}
}
        
        /// <summary>
        /// Gets or sets the 'UpdateResId' value.
        /// </summary>
[RoundtripOriginal()]
[DataMember()]
[ConcurrencyCheck()]
public Nullable<int> UpdateResId
{
get
{
    return this._updateResId;
}
set
{
    // UpdateResId is the foreign key FilterResses matches against RessID, so changing it changes
    // which Ress the Resses getter resolves to.
    if ((this._updateResId != value))
    {
        this.RaiseDataMemberChanging("UpdateResId");
        this.ValidateProperty("UpdateResId", value);
        this._updateResId = value;
        this.RaiseDataMemberChanged("UpdateResId");
    }
}
}
private bool FilterResses(Ress entity)
{
	int? ressId = entity.RessID;
	int? updateResId = this.UpdateResId;
	// Equality is checked by hand in two parts: matching values and matching presence. A RessID of
	// null against an UpdateResId of 0 fails on HasValue even though both defaults are 0. Two
	// nulls count as a match.
	return ((ressId.GetValueOrDefault() == updateResId.GetValueOrDefault()) 
				&& (ressId.HasValue == updateResId.HasValue));
}
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
public override object GetIdentity()
{
    // Identity is RecId alone. It stays 0 on unsaved notes until the server-generated value
    // arrives.
    return this._recId;
}
}
}
#pragma warning restore 1591
