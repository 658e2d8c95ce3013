/*
 * Defines a client-side entity with scalar data members and two references: a
 * FollowUpItemStructure matched on ItemId and a FollowUpListUserGroup matched on GroupDescription.
 * Each scalar setter exits on an equal value, then raises a changing notification, validates,
 * stores the field and raises a changed notification. Each reference setter removes this entity
 * from the old parent's FollowUpListUserViews, copies the new parent's key into the foreign-key
 * property, stores the parent and adds this entity to its collection. That order lets a parent's
 * attach or detach handler set the property back without effect. GetIdentity builds a composite
 * key from DisplayType, Id and ItemId.
 */
namespace WorkBook.Server.Services.Topbar
{
    #region Entities

    /// <summary>
    /// 'FollowUpListUserView' Entity
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed class FollowUpListUserView : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// In this class each backing field is assigned only inside its property's setter, so every
        /// write goes through the equality check, notifications and validation; nullable types
        /// allow a member to be absent.
        /// </summary>
        private int? _compId;
        private string _descriptionText;
        private int? _displayType;
        /// <summary>
        /// Created lazily by the FollowUpItemStructure getter and null until then; it resolves its
        /// target with FilterFollowUpItemStructure.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<global::WorkBook.Server.Services.Topbar.FollowUpItemStructure> _followUpItemStructure;
        /// <summary>
        /// Created lazily by the FollowUpListUserGroup getter; it resolves its target with
        /// FilterFollowUpListUserGroup, that is, by equal GroupDescription.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Topbar.FollowUpListUserGroup> _followUpListUserGroup;
        private string _groupDescription;
        private string _icon;
        /// <summary>
        /// Non-nullable, so it starts at 0 and GetIdentity never has to test it, unlike the two
        /// nullable key fields.
        /// </summary>
        private int _id;
        private int? _importanceLevel;
        private bool? _isFollowUpReq;
        private int? _itemId;
        private string _itemTitle;
        private int? _jobId;
        /// <summary>
        /// Non-nullable like _id; a new instance holds 0, so assigning 0 before any other value
        /// raises no notifications.
        /// </summary>
        private int _records;
        private int? _refId;
        private string _refType;
        private int? _resourceId;
        private bool? _showApprove;
        private bool? _showReject;

        /// <summary>
        /// Initializes a new instance of the <see cref="FollowUpListUserView"/> class.
        /// </summary>
        public FollowUpListUserView()
        {
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and returns early,
                // while null against 0 counts as a change, so clearing an already unset value
                // raises nothing.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    // Validation comes after the changing notification but before the store, so a
                    // value that ValidateProperty rejects by throwing never reaches the field.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    // Raised only after the store, so listeners that read the property see the new
                    // value.
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DescriptionText' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string DescriptionText
        {
            get
            {
                return this._descriptionText;
            }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance is treated as no change.
                if ((this._descriptionText != value))
                {
                    this.RaiseDataMemberChanging("DescriptionText");
                    this.ValidateProperty("DescriptionText", value);
                    this._descriptionText = value;
                    this.RaiseDataMemberChanged("DescriptionText");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DisplayType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? DisplayType
        {
            get
            {
                return this._displayType;
            }
            set
            {
                // DisplayType is one of the three key parts; setting it to null makes GetIdentity
                // return null until it is set again.
                if ((this._displayType != value))
                {
                    this.RaiseDataMemberChanging("DisplayType");
                    this.ValidateProperty("DisplayType", value);
                    this._displayType = value;
                    this.RaiseDataMemberChanged("DisplayType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FollowUpItemStructure' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FollowUpItemStructure_FollowUpListUserView", "ItemId", "ItemId", IsForeignKey=true)]
        public global::WorkBook.Server.Services.Topbar.FollowUpItemStructure FollowUpItemStructure
        {
            get
            {
                // The EntityRef is built on first read and kept; the filter passed here decides
                // which FollowUpItemStructure counts as the target.
                if ((this._followUpItemStructure == null))
                {
                    this._followUpItemStructure = new global::System.ServiceModel.DomainServices.Client.EntityRef<global::WorkBook.Server.Services.Topbar.FollowUpItemStructure>(this, "FollowUpItemStructure", this.FilterFollowUpItemStructure);
                }
                // Returns whatever the EntityRef currently holds, which can be null.
                return this._followUpItemStructure.Entity;
            }
            set
            {
                // Read through the getter rather than the field so the EntityRef exists before
                // _followUpItemStructure.Entity is written below.
                global::WorkBook.Server.Services.Topbar.FollowUpItemStructure previousValue = this.FollowUpItemStructure;
                // Assigning the instance already held returns without validation or notifications.
                if ((previousValue != value))
                {
                    this.ValidateProperty("FollowUpItemStructure", value);
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old parent's collection is changed,
                        // so any handler that reads or resets this property during Remove already
                        // sees no parent.
                        this._followUpItemStructure.Entity = null;
                        previousValue.FollowUpListUserViews.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the foreign key: a structure with ItemId 42 sets this ItemId to
                        // 42, which also changes a key part and so the value GetIdentity returns.
                        this.ItemId = value.ItemId;
                    }
                    else
                    {
                        // With no structure, ItemId becomes null, so FilterFollowUpItemStructure
                        // matches nothing and GetIdentity returns null.
                        this.ItemId = null;
                    }
                    // Stored before the Add below, so a handler that sets this property to the
                    // same structure during Add finds no change and returns.
                    this._followUpItemStructure.Entity = value;
                    if ((value != null))
                    {
                        value.FollowUpListUserViews.Add(this);
                    }
                    // Only a property change is raised because the association is not a data
                    // member; the ItemId setter has already raised its own data-member
                    // notifications.
                    this.RaisePropertyChanged("FollowUpItemStructure");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FollowUpListUserGroup' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FollowUpListUserGroup_FollowUpListUserView", "GroupDescription", "GroupDescription", IsForeignKey=true)]
        public WorkBook.Server.Services.Topbar.FollowUpListUserGroup FollowUpListUserGroup
        {
            get
            {
                if ((this._followUpListUserGroup == null))
                {
                    this._followUpListUserGroup = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Topbar.FollowUpListUserGroup>(this, "FollowUpListUserGroup", this.FilterFollowUpListUserGroup);
                }
                return this._followUpListUserGroup.Entity;
            }
            set
            {
                // Read through the getter so the lazily built EntityRef exists before it is
                // written below.
                WorkBook.Server.Services.Topbar.FollowUpListUserGroup previousValue = this.FollowUpListUserGroup;
                if ((previousValue != value))
                {
                    // Validation runs before any link is undone, so if ValidateProperty throws,
                    // the old group, GroupDescription and collections stay as they were.
                    this.ValidateProperty("FollowUpListUserGroup", value);
                    if ((previousValue != null))
                    {
                        // FollowUpListUserGroup.DetachFollowUpListUserViews sets this property to
                        // null; if Remove calls it, the re-entrant setter reads null here, sees
                        // null equal to null and returns, which is why the reference is cleared
                        // before Remove.
                        this._followUpListUserGroup.Entity = null;
                        previousValue.FollowUpListUserViews.Remove(this);
                    }
                    if ((value != null))
                    {
                        // Copies the group's key, so a group with GroupDescription "A" gives this
                        // entity "A" and both FilterFollowUpListUserGroup here and the group's
                        // FilterFollowUpListUserViews then match this entity.
                        this.GroupDescription = value.GroupDescription;
                    }
                    else
                    {
                        // Setting no group clears GroupDescription, so this entity no longer
                        // matches any group with a non-null GroupDescription.
                        this.GroupDescription = null;
                    }
                    // Stored before Add because the group's AttachFollowUpListUserViews sets this
                    // property to the group; the re-entrant call then finds the same instance and
                    // returns.
                    this._followUpListUserGroup.Entity = value;
                    if ((value != null))
                    {
                        value.FollowUpListUserViews.Add(this);
                    }
                    // Raised as a plain property change; the GroupDescription setter has already
                    // raised data-member notifications for the key copy.
                    this.RaisePropertyChanged("FollowUpListUserGroup");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'GroupDescription' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string GroupDescription
        {
            get
            {
                return this._groupDescription;
            }
            set
            {
                // This string is the link both filters compare; writing it directly changes
                // matching but does not touch _followUpListUserGroup or any FollowUpListUserViews
                // collection.
                if ((this._groupDescription != value))
                {
                    this.RaiseDataMemberChanging("GroupDescription");
                    this.ValidateProperty("GroupDescription", value);
                    this._groupDescription = value;
                    this.RaiseDataMemberChanged("GroupDescription");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Icon' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        public string Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                // StringLength(128) is checked by ValidateProperty below, so a 129-character icon
                // string is rejected while 128 characters pass.
                if ((this._icon != value))
                {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Id' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Id
        {
            get
            {
                return this._id;
            }
            set
            {
                // Id is the middle part of the composite key built by GetIdentity; because it
                // cannot be null, its default 0 is used as is.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("Id");
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("Id");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ImportanceLevel' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ImportanceLevel
        {
            get
            {
                return this._importanceLevel;
            }
            set
            {
                // Same pattern: equal nullable values, including null to null, return early.
                if ((this._importanceLevel != value))
                {
                    this.RaiseDataMemberChanging("ImportanceLevel");
                    this.ValidateProperty("ImportanceLevel", value);
                    this._importanceLevel = value;
                    this.RaiseDataMemberChanged("ImportanceLevel");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsFollowUpReq' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool? IsFollowUpReq
        {
            get
            {
                return this._isFollowUpReq;
            }
            set
            {
                // bool? has three distinct states, null, false and true; a change between any two
                // of them is raised.
                if ((this._isFollowUpReq != value))
                {
                    this.RaiseDataMemberChanging("IsFollowUpReq");
                    this.ValidateProperty("IsFollowUpReq", value);
                    this._isFollowUpReq = value;
                    this.RaiseDataMemberChanged("IsFollowUpReq");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ItemId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ItemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                // ItemId is both a key part and the foreign key; setting it directly does not
                // update the FollowUpItemStructure reference or its FollowUpListUserViews
                // collection, though FilterFollowUpItemStructure compares against the new value.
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
        /// Gets or sets the 'ItemTitle' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ItemTitle
        {
            get
            {
                return this._itemTitle;
            }
            set
            {
                // StringLength(255) is checked by ValidateProperty, so titles longer than 255
                // characters are rejected before the store.
                if ((this._itemTitle != value))
                {
                    this.RaiseDataMemberChanging("ItemTitle");
                    this.ValidateProperty("ItemTitle", value);
                    this._itemTitle = value;
                    this.RaiseDataMemberChanged("ItemTitle");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // Plain data member with no association; the usual equality check, validation and
                // notifications apply.
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Records' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Records
        {
            get
            {
                return this._records;
            }
            set
            {
                // As with Id, a non-nullable int compares directly; setting 5 over 5 does nothing.
                if ((this._records != value))
                {
                    this.RaiseDataMemberChanging("Records");
                    this.ValidateProperty("Records", value);
                    this._records = value;
                    this.RaiseDataMemberChanged("Records");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RefId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                // Plain nullable member; its only effects are validation and change notifications.
                if ((this._refId != value))
                {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RefType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                // String comparison by contents; null and the empty string differ, so switching
                // between them is a change.
                if ((this._refType != value))
                {
                    this.RaiseDataMemberChanging("RefType");
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaiseDataMemberChanged("RefType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int? ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // Same nullable pattern as CompId: null to null is no change.
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowApprove' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool? ShowApprove
        {
            get
            {
                return this._showApprove;
            }
            set
            {
                // Nullable flag with three states; false and null are different values here.
                if ((this._showApprove != value))
                {
                    this.RaiseDataMemberChanging("ShowApprove");
                    this.ValidateProperty("ShowApprove", value);
                    this._showApprove = value;
                    this.RaiseDataMemberChanged("ShowApprove");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ShowReject' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool? ShowReject
        {
            get
            {
                return this._showReject;
            }
            set
            {
                // Last scalar member; follows the same changing, validate, store, changed order.
                if ((this._showReject != value))
                {
                    this.RaiseDataMemberChanging("ShowReject");
                    this.ValidateProperty("ShowReject", value);
                    this._showReject = value;
                    this.RaiseDataMemberChanged("ShowReject");
                }
            }
        }

        /// <summary>
        /// Returns 'FollowUpItemStructure' instances that match specified criteria.
        /// </summary>
        /// <param name="entity"> The entity to match.</param>
        private bool FilterFollowUpItemStructure(global::WorkBook.Server.Services.Topbar.FollowUpItemStructure entity)
        {
            // The HasValue test makes an unset ItemId match no structure at all: with ItemId null
            // the expression is false whatever the candidate holds.
            return ((entity.ItemId == this.ItemId) 
                        && this.ItemId.HasValue);
        }

        /// <summary>
        /// Returns 'FollowUpListUserGroup' instances that match specified criteria.
        /// </summary>
        /// <param name="entity"> The entity to match.</param>
        private bool FilterFollowUpListUserGroup(WorkBook.Server.Services.Topbar.FollowUpListUserGroup entity)
        {
            // No null guard here: string equality treats null as equal to null, so with
            // GroupDescription null this matches a group whose GroupDescription is also null.
            return (entity.GroupDescription == this.GroupDescription);
        }

        #region Default Entity Key

        /// <summary>
        /// Returns this instance's unique identity value for use with the client services framework.
        /// </summary>
        /// <returns> The value of the 'DisplayType', 'Id' and 'ItemId' properties for the client services framework</returns>
        public override object GetIdentity()
        {
            // If any component of the EntityKey is unset, we'll return null
            // to avoid collisions.
            if (((this._displayType == null) 
                        || (this._itemId == null)))
            {
                // Only the two nullable key parts can be unset; for example DisplayType 2 with
                // ItemId null returns null rather than a partial key.
                return null;
            }
            // The key holds the values in the order DisplayType, Id, ItemId; DisplayType 2, Id 0,
            // ItemId 7 yields a key of those three values.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._displayType, this._id, this._itemId);
        }

        #endregion
    }

    #endregion
}
