/*
 * A WCF RIA Services entity for a price list that holds its scalar fields, nullable foreign keys
 * to a currency and a job, and two child collections, and keeps them in step with the Entity base
 * class's notifications and validation. Most scalar setters ignore equal values, then run in order
 * the changing hook, the data-member changing notice, validation, the assignment, the changed
 * notice and the changed hook. The navigation properties build their EntityRef or EntityCollection
 * on first read and pass in private filter, attach and detach callbacks, which pick related
 * entities by key and keep both sides of each link pointing at each other. ToString joins the
 * name, currency code and key for display.
 */
#region Generated Entity Classes

namespace WorkBook.Server.Services.Setup.PriceList
{
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    // using WorkBook.Server.Entities; (namespace held by no part)
    // using WorkBook.Server.Web.Models; (namespace held by no part)
    
    
    /// <summary>
    /// Class reflecting the Entity Framework 'Pricelist' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed partial class Pricelist : Entity
    {
        
        /// <summary>
        /// Reference and collection fields stay null until their property is first read, which
        /// creates them bound to this entity and a filter callback.
        /// </summary>
        private EntityRef<Currency> _currency;
        private int? _currencyId;
        private bool _isBlocked;
        private EntityRef<Job> _job;
        private int? _jobId;
        private EntityCollection<PricelistCustomerAccess> _pricelistCustomerAccesses;
        private EntityCollection<PricelistPresentationLayer> _pricelistPresentationLayers;
        private string _priceListDescription;
        private int _priceListId;
        private string _priceListName;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// If no other part of this partial class implements one of these hooks, the language
        /// removes the calls to it; each Changing hook gets the new value before validation, and
        /// each Changed hook runs after the field is updated.
        /// </summary>
        partial void OnCurrencyIdChanging(int? value);
        partial void OnCurrencyIdChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        partial void OnJobIdChanging(int? value);
        partial void OnJobIdChanged();
        partial void OnPriceListDescriptionChanging(string value);
        partial void OnPriceListDescriptionChanged();
        partial void OnPriceListIdChanging(int value);
        partial void OnPriceListIdChanged();
        partial void OnPriceListNameChanging(string value);
        partial void OnPriceListNameChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Pricelist"/> class.
        /// </summary>
        public Pricelist()
        {
            // Runs after field initialization, so every field is still at its default (ids 0 or
            // null, IsBlocked false) when the hook sees the object.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'Currency' navigation property for the related 'Currency' entity.
        /// </summary>
        [Association("Pricelist_Currency", "CurrencyId", "CurrencyID")]
        public Currency Currency
        {
            get
            {
                // The reference is created on first access, and FilterCurrency is what it uses to
                // pick the matching Currency among loaded entities.
                if ((this._currency == null))
                {
                    this._currency = new EntityRef<Currency>(this, "Currency", this.FilterCurrency);
                }
                return this._currency.Entity;
            }
            set
            {
                // Reading through the getter guarantees _currency exists before the lines below
                // assign its Entity.
                Currency previous = this.Currency;
                if ((previous != value))
                {
                    this.ValidateProperty("Currency", value);
                    // The old link is cleared on both sides before the new one is set, so the
                    // previous currency no longer points back at this price list.
                    if ((previous != null))
                    {
                        this._currency.Entity = null;
                        previous.Pricelist = null;
                    }
                    this._currency.Entity = value;
                    if ((value != null))
                    {
                        value.Pricelist = this;
                    }
                    // Navigation changes raise only a plain property-changed notice, not the
                    // data-member pair used for the serialized fields.
                    this.RaisePropertyChanged("Currency");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CurrencyId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                // Equal values return early, so assigning the same id again runs no hooks and
                // raises no notices.
                if ((this._currencyId != value))
                {
                    this.OnCurrencyIdChanging(value);
                    // Validation sits after the changing notice and before the assignment, so if
                    // ValidateProperty throws, _currencyId keeps its old value.
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.OnIsBlockedChanging(value);
                    this.RaiseDataMemberChanging("IsBlocked");
                    // Same order as CurrencyId: validation runs before the field changes.
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Job' navigation property for the related 'Job' entity.
        /// </summary>
        [Association("Pricelist_Job", "JobId", "JobID")]
        public Job Job
        {
            get
            {
                if ((this._job == null))
                {
                    // Built lazily like Currency, with FilterJob choosing the loaded Job that
                    // matches JobId.
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set
            {
                // Same two-sided relink as Currency: the old job's back-reference is cleared and
                // the new job's is set to this price list.
                Job previous = this.Job;
                if ((previous != value))
                {
                    this.ValidateProperty("Job", value);
                    if ((previous != null))
                    {
                        this._job.Entity = null;
                        previous.Pricelist = null;
                    }
                    this._job.Entity = value;
                    if ((value != null))
                    {
                        value.Pricelist = this;
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Null is a valid value; changing from 5 to null passes this inequality test and
                // runs the full notice sequence.
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets the 'PricelistCustomerAccess' navigation property for the related 'PricelistCustomerAccess' entity.
        /// </summary>
        [Association("Pricelist_PricelistCustomerAccess", "PriceListId", "PricelistId")]
        public EntityCollection<PricelistCustomerAccess> PricelistCustomerAccesses
        {
            get
            {
                if ((this._pricelistCustomerAccesses == null))
                {
                    // The filter picks loaded PricelistCustomerAccess entities whose PricelistId
                    // equals this PriceListId, and the attach and detach callbacks set or clear
                    // each item's Pricelist as it is added or removed.
                    this._pricelistCustomerAccesses = new EntityCollection<PricelistCustomerAccess>(this, "PricelistCustomerAccesses", this.FilterPricelistCustomerAccesses, this.AttachPricelistCustomerAccesses, this.DetachPricelistCustomerAccesses);
                }
                return this._pricelistCustomerAccesses;
            }
        }

        /// <summary>
        /// Gets the collection of associated <see cref="PricelistPresentationLayer"/> entity instances.
        /// </summary>
        [Association("Pricelist_PricelistPresentationLayer", "PriceListId", "PriceListId")]
        public EntityCollection<PricelistPresentationLayer> PricelistPresentationLayers
        {
            get
            {
                if ((this._pricelistPresentationLayers == null))
                {
                    // Built the same way as PricelistCustomerAccesses, with the
                    // PricelistPresentationLayer filter, attach and detach callbacks.
                    this._pricelistPresentationLayers = new EntityCollection<PricelistPresentationLayer>(this, "PricelistPresentationLayers", this.FilterPricelistPresentationLayers, this.AttachPricelistPresentationLayers, this.DetachPricelistPresentationLayers);
                }
                return this._pricelistPresentationLayers;
            }
        }

        /// <summary>
        /// Gets or sets the 'PriceListDescription' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PriceListDescription
        {
            get
            {
                return this._priceListDescription;
            }
            set
            {
                // String inequality compares content, so assigning an equal copy of the current
                // description changes nothing.
                if ((this._priceListDescription != value))
                {
                    this.OnPriceListDescriptionChanging(value);
                    this.RaiseDataMemberChanging("PriceListDescription");
                    this.ValidateProperty("PriceListDescription", value);
                    this._priceListDescription = value;
                    this.RaiseDataMemberChanged("PriceListDescription");
                    this.OnPriceListDescriptionChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PriceListId' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int PriceListId
        {
            get
            {
                return this._priceListId;
            }
            set
            {
                if ((this._priceListId != value))
                {
                    // The key setter skips the data-member changing and changed notices and raises
                    // only a plain property-changed notice; its attributes allow an initial value,
                    // mark it otherwise not editable, and mark it as generated by the database.
                    this.OnPriceListIdChanging(value);
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaisePropertyChanged("PriceListId");
                    this.OnPriceListIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PriceListName' value.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string PriceListName
        {
            get
            {
                return this._priceListName;
            }
            set
            {
                if ((this._priceListName != value))
                {
                    this.OnPriceListNameChanging(value);
                    this.RaiseDataMemberChanging("PriceListName");
                    // ValidateProperty checks the value against this property's attributes, so a
                    // name over 255 characters fails StringLength before the field is set.
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                    this.OnPriceListNameChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key; a new price list whose database identity has not yet been
            // assigned reports 0.
            return this._priceListId;
        }
        
        private bool FilterCurrency(Currency entity)
        {
            // Reads CurrencyId on each call, so the match uses the current foreign key value
            // rather than the one present when the reference was created.
            return (entity.CurrencyID == this.CurrencyId);
        }
        
        private bool FilterJob(Job entity)
        {
            // With JobId 4, a loaded Job whose JobID is 4 passes and every other Job is rejected.
            return (entity.JobID == this.JobId);
        }
        
        private void AttachPricelistCustomerAccesses(PricelistCustomerAccess entity)
        {
            // Setting the item's Pricelist runs its setter, which also copies this PriceListId
            // into the item's PricelistId.
            entity.Pricelist = this;
        }
        
        private void DetachPricelistCustomerAccesses(PricelistCustomerAccess entity)
        {
            // Clearing the reference also sets the item's PricelistId to null through its setter.
            entity.Pricelist = null;
        }
        
        private void AttachPricelistPresentationLayers(PricelistPresentationLayer entity)
        {
            // Same linking rule as for customer access items, applied to presentation layers added
            // to the collection.
            entity.Pricelist = this;
        }
        
        private void DetachPricelistPresentationLayers(PricelistPresentationLayer entity)
        {
            entity.Pricelist = null;
        }
        
        private bool FilterPricelistPresentationLayers(PricelistPresentationLayer entity)
        {
            // object.Equals compares the boxed values by value, so an item whose id boxes to null
            // never matches this key.
            return object.Equals(entity.PriceListId, this.PriceListId);
        }
        
        private bool FilterPricelistCustomerAccesses(PricelistCustomerAccess entity)
        {
            // With PriceListId 7, an access row whose PricelistId is 7 is listed, while one whose
            // PricelistId is null is not, since lifted equality with null is false.
            return (entity.PricelistId == this.PriceListId);
        }
		
        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            // A price list with no loaded Currency shows "?" in place of the ISO code.
            string isoCode = this.Currency != null ? this.Currency.IsoCode : "?";
            // For example, name Retail, currency code EUR and key 12 give "Retail, EUR(12)"; a
            // null name joins as nothing, giving ", ?(12)" when there is also no currency.
            return PriceListName + ", " + isoCode + "(" + PriceListId + ")";
        }

    }
}
#endregion
