/*
 * Defines a client-side RIA Services entity for an activity type: a name, optional category and
 * icon ids, an active flag and a database-generated integer key. Scalar setters use the same
 * sequence as the other entities here: skip if equal, raise changing, validate, store, raise
 * changed. The ResourceActivityCategory navigation property is resolved lazily through an
 * EntityRef that matches loaded categories by CategoryId. Its setter keeps the CategoryId foreign
 * key, the reference and both categories' ResourceActivityTypes collections in step.
 */
namespace WorkBook.Server.Services.Setup
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'ResourceActivityType' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup")]
    public sealed class ResourceActivityType : Entity
    {
        
        private string _activityName;
        
        private System.Nullable<int> _categoryId;
        
        private System.Nullable<int> _iconID;
        
        private bool _isActive;
        
        /// <summary>
        /// Created on the first read of ResourceActivityCategory, so it stays null until that
        /// getter has run once.
        /// </summary>
        private EntityRef<ResourceActivityCategory> _resourceActivityCategory;
        
        private int _resourceActivityTypeId;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string ActivityName
        {
            get
            {
                return this._activityName;
            }
            set
            {
                if ((this._activityName != value))
                {
                    this.RaiseDataMemberChanging("ActivityName");
                    this.ValidateProperty("ActivityName", value);
                    this._activityName = value;
                    this.RaiseDataMemberChanged("ActivityName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CategoryId
        {
            get
            {
                return this._categoryId;
            }
            set
            {
                if ((this._categoryId != value))
                {
                    this.RaiseDataMemberChanging("CategoryId");
                    this.ValidateProperty("CategoryId", value);
                    this._categoryId = value;
                    this.RaiseDataMemberChanged("CategoryId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> IconID
        {
            get
            {
                return this._iconID;
            }
            set
            {
                if ((this._iconID != value))
                {
                    this.RaiseDataMemberChanging("IconID");
                    this.ValidateProperty("IconID", value);
                    this._iconID = value;
                    this.RaiseDataMemberChanged("IconID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceActivityCategory' value of the 'ResourceActivityCategory_ResourceActivityType' relationship.
        /// </summary>
        [Association("ResourceActivityCategory_ResourceActivityType", "CategoryId", "CategoryId", IsForeignKey=true)]
        public ResourceActivityCategory ResourceActivityCategory
        {
            get
            {
                if ((this._resourceActivityCategory == null))
                {
                    // The EntityRef finds the related category by applying
                    // FilterResourceActivityCategory, which ties the lookup to the current
                    // CategoryId.
                    this._resourceActivityCategory = new EntityRef<ResourceActivityCategory>(this, "ResourceActivityCategory", this.FilterResourceActivityCategory);
                }
                return this._resourceActivityCategory.Entity;
            }
            set
            {
                // Reading through the getter, not the field, yields the current category and also
                // guarantees _resourceActivityCategory exists before the lines below dereference
                // it.
                ResourceActivityCategory previous = this.ResourceActivityCategory;
                if ((previous != value))
                {
                    this.ValidateProperty("ResourceActivityCategory", value);
                    // Detach from the old category first: clear the reference, then remove this
                    // type from the old category's collection so the old side stops listing it.
                    if ((previous != null))
                    {
                        this._resourceActivityCategory.Entity = null;
                        previous.ResourceActivityTypes.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the reference is set, so the filter
                        // matches the new category. Assigning a category whose CategoryId is 7
                        // sets CategoryId to 7 here.
                        this.CategoryId = value.CategoryId;
                    }
                    else
                    {
                        // Clearing the category also clears the foreign key to null.
                        this.CategoryId = default(Nullable<int>);
                    }
                    this._resourceActivityCategory.Entity = value;
                    if ((value != null))
                    {
                        // Added to the new category's collection only after the reference points
                        // at it, keeping both sides consistent.
                        value.ResourceActivityTypes.Add(this);
                    }
                    // Only PropertyChanged is raised here; the CategoryId setter above already
                    // raised its own data-member notifications.
                    this.RaisePropertyChanged("ResourceActivityCategory");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) marks the value as assigned by the database on insert.
        /// Editable(false, AllowInitialValue=true) lets it be set initially but not edited later.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [Key()]
        public int ResourceActivityTypeId
        {
            get
            {
                return this._resourceActivityTypeId;
            }
            set
            {
                if ((this._resourceActivityTypeId != value))
                {
                    this.ValidateProperty("ResourceActivityTypeId", value);
                    this._resourceActivityTypeId = value;
                    this.RaisePropertyChanged("ResourceActivityTypeId");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the EntityRef: a category belongs here when the ids are equal. While this
        /// CategoryId is null, no category with a non-null CategoryId matches.
        /// </summary>
        private bool FilterResourceActivityCategory(ResourceActivityCategory entity)
        {
            return (entity.CategoryId == this.CategoryId);
        }

        /// <summary>
        /// Identity is the ResourceActivityTypeId key alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._resourceActivityTypeId;
        }
    }
}
