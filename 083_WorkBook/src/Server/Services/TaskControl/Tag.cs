/*
 * Holds one tag record on the client as a change-tracked entity whose fields travel in the data
 * contract. Each plain property setter follows the same order: it skips equal values, announces
 * the change, validates, stores the value, and then announces completion. The TagRef property
 * links this tag to a TagRef entity by matching TagId, and it updates both sides of that link.
 * TagId is the key returned by GetIdentity, and it is also the value that FilterTagRef uses to
 * pick the matching TagRef.
 */
namespace WorkBook.Server.Services.TaskControl
{
    using System;
    using System.ComponentModel.DataAnnotations;


    // The Tag entity type.
    // Implements notification, concurrency, and round-tripping support as defined by the
    // DataContract/DataMember attributes.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed class Tag : global::System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Tag()
        {
        }

        /// <summary>
        /// The Create Date Value
        /// </summary>
        private Nullable<global::System.DateTime> _createDate;

        /// <summary>
        /// Gets or sets the Create Date Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public Nullable<global::System.DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // Nullable comparison treats null as equal to null and equal dates as equal, so
                // assigning the current value raises no events and runs no validation.
                if ((this._createDate != value))
                {
                    // Changing is raised while the field still holds the old value, so the base
                    // entity is told about the edit before anything is overwritten.
                    this.RaiseDataMemberChanging("CreateDate");
                    // Validation runs on the incoming value before it is stored, using whatever
                    // validation attributes the property carries.
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    // Changed is raised only after the write, so a handler that reads CreateDate
                    // gets the new value.
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }

        /// <summary>
        /// The Create Resource Value
        /// </summary>
        private Nullable<int> _createResourceId;

        /// <summary>
        /// Gets or sets the Create Resource Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public Nullable<int> CreateResourceId
        {
            get
            {
                return this._createResourceId;
            }
            set
            {
                // This is a lifted int comparison: going from 5 to null, or from null to 5, counts
                // as a change, but null to null does not.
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
        /// The IsActive Value
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// Gets or sets the IsActive Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                // The bool setter follows the same guard, changing, validate, store, changed order
                // as the nullable members.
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
        /// The TagDescription Value
        /// </summary>
        private string _tagDescription;

        /// <summary>
        /// Gets or sets the TagDescription Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string TagDescription
        {
            get
            {
                return this._tagDescription;
            }
            set
            {
                // String inequality compares the text rather than the references, so assigning an
                // equal string from another instance fires nothing.
                if ((this._tagDescription != value))
                {
                    this.RaiseDataMemberChanging("TagDescription");
                    this.ValidateProperty("TagDescription", value);
                    this._tagDescription = value;
                    this.RaiseDataMemberChanged("TagDescription");
                }
            }
        }

        /// <summary>
        /// The TagId Value
        /// </summary>
        private int _tagId;

        /// <summary>
        /// Gets or sets the TagId Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int TagId
        {
            get
            {
                return this._tagId;
            }
            set
            {
                if ((this._tagId != value))
                {
                    // TagId carries the Key attribute and is what GetIdentity returns, so changing
                    // it also changes how this entity is identified.
                    this.RaiseDataMemberChanging("TagId");
                    this.ValidateProperty("TagId", value);
                    this._tagId = value;
                    this.RaiseDataMemberChanged("TagId");
                }
            }
        }

        /// <summary>
        /// The TagName Value
        /// </summary>
        private string _tagName;

        /// <summary>
        /// Gets or sets the TagName Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string TagName
        {
            get
            {
                return this._tagName;
            }
            set
            {
                if ((this._tagName != value))
                {
                    this.RaiseDataMemberChanging("TagName");
                    // Required and StringLength(50) are checked here against the new value, so a
                    // null or empty name fails, and so does a 51-character name.
                    this.ValidateProperty("TagName", value);
                    this._tagName = value;
                    this.RaiseDataMemberChanged("TagName");
                }
            }
        }

        /// <summary>
        /// The TagRef Reference Value
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TagRef> _tagRef;

        /// <summary>
        /// Gets or sets the TagRef Reference Value
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TagRef_Tag", "TagId", "TagId", IsForeignKey=true)]
        public TagRef TagRef
        {
            get
            {
                // The EntityRef is built lazily on first read from this entity, the property name
                // and FilterTagRef, so the reference resolves only to a TagRef whose TagId
                // matches.
                if ((this._tagRef == null))
                {
                    this._tagRef = new global::System.ServiceModel.DomainServices.Client.EntityRef<TagRef>(this, "TagRef", this.FilterTagRef);
                }
                return this._tagRef.Entity;
            }
            set
            {
                // This reads through the getter rather than the field, which guarantees that
                // _tagRef exists before the writes to _tagRef.Entity below.
                TagRef oldValue = this.TagRef;
                if ((oldValue != value))
                {
                    // The new reference is validated before any part of the old link is taken
                    // apart.
                    this.ValidateProperty("TagRef", value);
                    if ((oldValue != null))
                    {
                        // The local link is cleared before the old TagRef is told about it. When
                        // that TagRef's Tag setter calls back here with null, it finds TagRef
                        // already null and stops instead of recursing.
                        this._tagRef.Entity = null;
                        oldValue.Tag = null;
                    }
                    if ((value != null))
                    {
                        // Copies the foreign key. For example, attaching a TagRef whose TagId is 7
                        // sets this.TagId to 7, so GetIdentity then returns 7.
                        this.TagId = value.TagId;
                    }
                    else
                    {
                        // With no TagRef attached, TagId falls back to 0.
                        this.TagId = default(int);
                    }
                    // The link is stored before the back-reference is set. When TagRef.Tag's
                    // setter calls this.TagRef with the same TagRef, the getter already returns
                    // it, the equality check fails, and the exchange ends.
                    this._tagRef.Entity = value;
                    if ((value != null))
                    {
                        // Setting the back-reference keeps the TagRef side pointing at this Tag,
                        // so the link reads the same from either end.
                        value.Tag = this;
                    }
                    // Only a property change is raised here, because TagRef carries no DataMember
                    // attribute. The stored effect of the link travels through TagId, which raised
                    // its own data member events above.
                    this.RaisePropertyChanged("TagRef");
                }
            }
        }

        /// <summary>
        /// The UpdateDate Value
        /// </summary>
        private Nullable<global::System.DateTime> _updateDate;

        /// <summary>
        /// Gets or sets the UpdateDate Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public Nullable<global::System.DateTime> UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // UpdateDate uses the same nullable guard as CreateDate, so clearing an already
                // null date is a no-op.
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
        /// The UpdateResourceId Value
        /// </summary>
        private Nullable<int> _updateResourceId;

        /// <summary>
        /// Gets or sets the UpdateResourceId Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public Nullable<int> UpdateResourceId
        {
            get
            {
                return this._updateResourceId;
            }
            set
            {
                // A null resource id compared with null counts as unchanged, so nothing is
                // validated or announced.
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
        /// Computes a value from the key properties to uniquely identify this entity instance.
        /// Clients should not call this method.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed TagId, so two Tag instances with the same TagId share an identity,
            // and a Tag whose TagId was never set reports 0.
            return this._tagId;
        }

        /// <summary>
        /// If the 'TagRef' is set, only returns the TagRef instance whose TagId is equal to this value.
        /// </summary>
        private bool FilterTagRef(TagRef entity)
        {
            // The EntityRef calls this for each candidate TagRef; one whose TagId is 3 is rejected
            // when this tag's TagId is 7. TagId is read at call time, so changing TagId changes
            // which TagRef matches.
            return (entity.TagId == this.TagId);
        }
    }
}
