namespace WorkBook.Server.Services.TaskControl
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;


    // The TagRef entity type.
    // Implements notification, concurrency, and round-tripping support as defined by the
    // DataContract/DataMember attributes.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TaskControl")]
    public sealed class TagRef : global::System.ServiceModel.DomainServices.Client.Entity
    {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public TagRef()
        {
        }

        /// <summary>
        /// The RefId Value
        /// </summary>
        private int _refId;

        /// <summary>
        /// Gets or sets the RefId Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                // RefId holds the TaskId of the linked Task; the Task setter keeps it in step.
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
        /// The RefType Value
        /// </summary>
        private int _refType;

        /// <summary>
        /// Gets or sets the RefType Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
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
        /// The Tag Reference Value
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Tag> _tag;

        /// <summary>
        /// Gets or sets the Tag Reference Value
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TagRef_Tag", "TagId", "TagId")]
        public Tag Tag
        {
            get
            {
                if ((this._tag == null))
                {
                    this._tag = new global::System.ServiceModel.DomainServices.Client.EntityRef<Tag>(this, "Tag", this.FilterTag);
                }
                return this._tag.Entity;
            }
            set
            {
                Tag oldValue = this.Tag;
                if ((oldValue != value))
                {
                    // Unlike Tag.TagRef, this side declares no foreign key, so TagId is never
                    // rewritten here; only the link objects are swapped.
                    this.ValidateProperty("Tag", value);
                    if ((oldValue != null))
                    {
                        // Clearing this side first lets oldValue.TagRef = null, which calls back
                        // into this setter, find no change and return.
                        this._tag.Entity = null;
                        oldValue.TagRef = null;
                    }
                    this._tag.Entity = value;
                    if ((value != null))
                    {
                        // Tag.TagRef's setter copies this TagRef's TagId onto the Tag, so after
                        // the assignment the two TagIds agree.
                        value.TagRef = this;
                    }
                    this.RaisePropertyChanged("Tag");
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
                    this.RaiseDataMemberChanging("TagId");
                    this.ValidateProperty("TagId", value);
                    this._tagId = value;
                    this.RaiseDataMemberChanged("TagId");
                }
            }
        }

        /// <summary>
        /// The TagRefId Value
        /// </summary>
        private int _tagRefId;

        /// <summary>
        /// Gets or sets the TagRefId Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int TagRefId
        {
            get
            {
                return this._tagRefId;
            }
            set
            {
                // TagRefId is the database-generated key and may only be set while initial; after
                // that the Editable rule fails validation.
                if ((this._tagRefId != value))
                {
                    // No RaiseDataMemberChanging here, so a key assignment is not tracked as an
                    // edit the way the other members are.
                    this.ValidateProperty("TagRefId", value);
                    this._tagRefId = value;
                    this.RaisePropertyChanged("TagRefId");
                }
            }
        }

        /// <summary>
        /// The Task Reference Value
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Task> _task;

        /// <summary>
        /// Gets or sets the Task Reference Value
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_TagRef", "RefId", "TaskId", IsForeignKey=true)]
        public Task Task
        {
            get
            {
                if ((this._task == null))
                {
                    this._task = new global::System.ServiceModel.DomainServices.Client.EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set
            {
                Task oldValue = this.Task;
                if ((oldValue != value))
                {
                    this.ValidateProperty("Task", value);
                    if ((oldValue != null))
                    {
                        this._task.Entity = null;
                        // The old Task's collection is updated so this TagRef does not stay listed
                        // under a Task it no longer points to.
                        oldValue.TagRefs.Remove(this);
                    }
                    if ((value != null))
                    {
                        // RefId is taken from the new Task before the link is stored so FilterTask
                        // resolves to that Task.
                        this.RefId = value.TaskId;
                    }
                    else
                    {
                        // Detaching from a Task sets RefId to 0.
                        this.RefId = default(int);
                    }
                    this._task.Entity = value;
                    if ((value != null))
                    {
                        // Adding to the new Task's collection keeps both ends consistent; the link
                        // is already stored, so any call back from the collection sees no change.
                        value.TagRefs.Add(this);
                    }
                    this.RaisePropertyChanged("Task");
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
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<global::System.DateTime> UpdateDate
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
        /// The UpdateResourceId Value
        /// </summary>
        private Nullable<int> _updateResourceId;

        /// <summary>
        /// Gets or sets the UpdateResourceId Value
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public Nullable<int> UpdateResourceId
        {
            get
            {
                return this._updateResourceId;
            }
            set
            {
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
            // The identity is TagRefId alone; unsaved TagRefs all hold 0 until the server assigns
            // keys.
            return this._tagRefId;
        }

        /// <summary>
        /// If the 'Tag' is set, only returns the Tag instance whose TagId is equal to this value.
        /// </summary>
        private bool FilterTag(Tag entity)
        {
            // Resolves by the TagId stored on this TagRef, so the reference follows any later
            // change to TagId.
            return (entity.TagId == this.TagId);
        }

        /// <summary>
        /// If the 'Task' is set, only returns the Task instance whose TaskId is equal to this value.
        /// </summary>
        private bool FilterTask(Task entity)
        {
            // Resolves by RefId, so a TagRef with RefId 0 matches only a Task whose TaskId is 0.
            return (entity.TaskId == this.RefId);
        }
    }
}
