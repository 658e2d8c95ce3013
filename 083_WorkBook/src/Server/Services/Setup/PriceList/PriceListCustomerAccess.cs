#region Generated Entity Classes

namespace WorkBook.Server.Services.Setup.PriceList
{
    using System.Runtime.Serialization;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    // using WorkBook.Server.Entities; (namespace held by no part)
    // using WorkBook.Server.Web.Models; (namespace held by no part)
    
    
    /// <summary>
    /// Class reflecting the Entity Framework 'PricelistCustomerAccess' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed partial class PricelistCustomerAccess : Entity
    {
        /// <summary>
        /// CustomerId and PricelistId are both nullable, so an access row may name neither a
        /// customer nor a price list.
        /// </summary>
        private int? _customerId;
        private EntityRef<Pricelist> _pricelist;
        private int? _pricelistId;
        private int _recordId;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCustomerIdChanging(int? value);
        partial void OnCustomerIdChanged();
        partial void OnPricelistIdChanging(int? value);
        partial void OnPricelistIdChanged();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="PricelistCustomerAccess"/> class.
        /// </summary>
        public PricelistCustomerAccess()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'CustomerId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CustomerId
        {
            get
            {
                return this._customerId;
            }
            set
            {
                if ((this._customerId != value))
                {
                    this.OnCustomerIdChanging(value);
                    this.RaiseDataMemberChanging("CustomerId");
                    this.ValidateProperty("CustomerId", value);
                    this._customerId = value;
                    this.RaiseDataMemberChanged("CustomerId");
                    this.OnCustomerIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Pricelist' navigation property for the related 'Pricelist' entity.
        /// </summary>
        [Association("Pricelist_PricelistCustomerAccess", "PricelistId", "PriceListId", IsForeignKey=true)]
        public Pricelist Pricelist
        {
            get
            {
                if ((this._pricelist == null))
                {
                    this._pricelist = new EntityRef<Pricelist>(this, "Pricelist", this.FilterPricelist);
                }
                return this._pricelist.Entity;
            }
            set
            {
                // Reading through the getter creates the EntityRef before the setter clears or
                // assigns it.
                Pricelist previous = this.Pricelist;
                if ((previous != value))
                {
                    this.ValidateProperty("Pricelist", value);
                    if ((previous != null))
                    {
                        this._pricelist.Entity = null;
                        // The row is taken out of the old price list's collection. That
                        // collection's detach callback sets Pricelist back to null, and that
                        // nested call returns at once because the value is already null.
                        previous.PricelistCustomerAccesses.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the reference is stored. For a new
                        // price list this copies the default key 0, not a server-assigned id.
                        this.PricelistId = value.PriceListId;
                    }
                    else
                    {
                        this.PricelistId = null;
                    }
                    // Setting the entity before Add means that, when the collection's attach
                    // callback assigns Pricelist = this, the nested call sees an equal value and
                    // does nothing.
                    this._pricelist.Entity = value;
                    if ((value != null))
                    {
                        value.PricelistCustomerAccesses.Add(this);
                    }
                    this.RaisePropertyChanged("Pricelist");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PricelistId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PricelistId
        {
            get
            {
                return this._pricelistId;
            }
            set
            {
                if ((this._pricelistId != value))
                {
                    this.OnPricelistIdChanging(value);
                    this.RaiseDataMemberChanging("PricelistId");
                    this.ValidateProperty("PricelistId", value);
                    this._pricelistId = value;
                    this.RaiseDataMemberChanged("PricelistId");
                    this.OnPricelistIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // RecordId is the key. Like PriceListId, it raises only PropertyChanged, and it
                // can be set only at creation.
                if ((this._recordId != value))
                {
                    this.OnRecordIdChanging(value);
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Access rows that have not yet been saved all have RecordId 0 and so share the same
            // identity.
            return this._recordId;
        }
        
        private bool FilterPricelist(Pricelist entity)
        {
            // A null PricelistId matches no price list, because comparing a non-null int with a
            // null int? is always false.
            return (entity.PriceListId == this.PricelistId);
        }
    }
}
#endregion
