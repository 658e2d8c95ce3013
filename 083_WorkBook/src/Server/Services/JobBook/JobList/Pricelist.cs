/*
 * Client-side entity for a price list, holding its key id, name, description, currency, blocked
 * flag, an optional job id and a link to a related Job. The scalar setters share one pattern:
 * return early on an equal value, then call the partial Changing hook, raise the data-member
 * changing notice, validate, store, raise the changed notice and call the partial Changed hook.
 * The Job association lives in a lazily created EntityRef, whose filter matches a Job's
 * PricelistID against this PriceListId. Its setter keeps both sides of the link and that key in
 * step. GetIdentity returns the PriceListId key.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;


namespace WorkBook.Server.Services.JobBook.JobList
{
    /// <summary>
    /// Implementation of 'Pricelist'.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed partial class Pricelist : Entity
    {
        
        private int _currencyId;
        
        private bool _isBlocked;
        
        /// <summary>
        /// Stays null until the Job getter first runs. The setter reads Job before using this
        /// field, so the field is allocated by the time the setter dereferences it.
        /// </summary>
        private EntityRef<Job> _job;
        
        /// <summary>
        /// This field is nullable and separate from the Job association, which goes through
        /// PriceListId instead.
        /// </summary>
        private global::System.Nullable<int> _jobId;
        
        private string _priceListDescription;
        
        /// <summary>
        /// This is the entity key and also the value that FilterJob compares against, so assigning
        /// a Job overwrites it.
        /// </summary>
        private int _priceListId;
        
        private string _priceListName;
        
        #region Extensibility Method Definitions

        partial void OnCurrencyIdChanging(int value);
        partial void OnCurrencyIdChanged();
        partial void OnIsBlockedChanging(bool value);
        partial void OnIsBlockedChanged();
        partial void OnJobChanging(Job value);
        partial void OnJobChanged();
        partial void OnJobIdChanging(global::System.Nullable<int> value);
        partial void OnJobIdChanged();
        partial void OnPriceListDescriptionChanging(string value);
        partial void OnPriceListDescriptionChanged();
        partial void OnPriceListIdChanging(int value);
        partial void OnPriceListIdChanged();
        partial void OnPriceListNameChanging(string value);
        partial void OnPriceListNameChanged();

        #endregion
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Pricelist()
        {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CurrencyId
        {
            get
            {
                return this._currencyId;
            }
            set
            {
                if ((this._currencyId != value))
                {
                    this.OnCurrencyIdChanging(value);
                    this.RaiseDataMemberChanging("CurrencyId");
                    this.ValidateProperty("CurrencyId", value);
                    this._currencyId = value;
                    this.RaiseDataMemberChanged("CurrencyId");
                    this.OnCurrencyIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                    this.OnIsBlockedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the associated <see cref="Job"/> entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_Pricelist", "PriceListId", "PricelistID", IsForeignKey=true)]
        public Job Job
        {
            get
            {
                // Created on first read with FilterJob as its predicate, so the related Job is the
                // one whose PricelistID equals this PriceListId at lookup time. For PriceListId 7,
                // a Job with PricelistID 7 matches.
                if ((this._job == null))
                {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set
            {
                // Reading through the getter rather than the field both resolves the current Job
                // and ensures _job is allocated for the assignments below.
                Job previousValue = this.Job;
                // Reference comparison, so assigning the Job that is already linked returns
                // without any notices or key change.
                if ((previousValue != value))
                {
                    this.OnJobChanging(value);
                    this.ValidateProperty("Job", value);
                    if ((previousValue != null))
                    {
                        // This side's link is cleared first, so this.Job already reads null while
                        // the previous Job is told to drop its Pricelist.
                        this._job.Entity = null;
                        previousValue.Pricelist = null;
                    }
                    if ((value != null))
                    {
                        // The Job's PricelistID is copied into this entity's own key, and the
                        // write goes through the PriceListId setter with its notices and
                        // validation. For example, a Job with PricelistID 7 sets PriceListId to 7.
                        this.PriceListId = value.PricelistID;
                    }
                    else
                    {
                        // Clearing the Job resets PriceListId to 0, the int default, instead of
                        // leaving the old key in place.
                        this.PriceListId = default(int);
                    }
                    // The key is set before the EntityRef is assigned, so FilterJob already
                    // compares against the new id when the reference changes.
                    this._job.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference so the Job also points at this price list, once
                        // this side is fully updated.
                        value.Pricelist = this;
                    }
                    // The association raises only a property-changed notice, not the data-member
                    // changing/changed pair used by the scalar setters.
                    this.RaisePropertyChanged("Job");
                    this.OnJobChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string PriceListDescription
        {
            get
            {
                return this._priceListDescription;
            }
            set
            {
                // String inequality compares content, so assigning an equal string from a
                // different instance does nothing.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.OnPriceListIdChanging(value);
                    this.RaiseDataMemberChanging("PriceListId");
                    this.ValidateProperty("PriceListId", value);
                    this._priceListId = value;
                    this.RaiseDataMemberChanged("PriceListId");
                    this.OnPriceListIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    // Checks the Required and StringLength(255) annotations. Under Required's
                    // defaults, null and empty strings fail, and a 256-character name exceeds the
                    // limit.
                    this.ValidateProperty("PriceListName", value);
                    this._priceListName = value;
                    this.RaiseDataMemberChanged("PriceListName");
                    this.OnPriceListNameChanged();
                }
            }
        }
        
        private bool FilterJob(Job entity)
        {
            // The EntityRef uses this predicate, which reads PriceListId at call time, so a later
            // change to PriceListId changes which Job matches.
            return (entity.PricelistID == this.PriceListId);
        }


        /// <summary>
        /// Computes a value from the key properties of this object that uniquely identifies the entity.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity.</returns>
        public override object GetIdentity()
        {
            // Returns PriceListId boxed. Because the Job setter rewrites PriceListId, assigning a
            // Job also changes the value returned here.
            return this._priceListId;
        }
    }
}
