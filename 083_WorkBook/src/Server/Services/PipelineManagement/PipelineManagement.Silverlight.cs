/*
 * Defines six client-side entity types that share one data contract namespace and derive from the
 * RIA Services Entity base. Each type holds private backing fields behind public properties, and
 * every setter follows one path: an equality guard, then validation, then the write, with change
 * notifications around it. Key properties raise only a property-changed notification, while all
 * other data members raise the changing/changed pair that the Entity base uses for change
 * tracking. Attributes on each property set the validation rules (required, maximum length) and
 * mark values for round-tripping and concurrency checks. GetIdentity hands each instance's single
 * integer key to the base.
 */
namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Entity for an activity category, identified by an integer key and carrying one required
    /// display name that is also its string form.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class ResourceActivityCategory : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ResourceActivityCategory()
        {
        }
        /// <summary>
        /// Backing store for the key; it holds the int default of 0 until the key is assigned.
        /// </summary>
        private int _categoryId;
        /// <summary>
        /// Editable(false, AllowInitialValue=true) permits assigning the key while the entity is
        /// new but blocks later edits, and DatabaseGenerated Identity marks the value as one the
        /// store assigns. RoundtripOriginal keeps the original value so it travels back with
        /// updates, and ConcurrencyCheck makes the value part of the optimistic concurrency
        /// comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CategoryId
        {
            get
            {
                return this._categoryId;
            }
            set
            {
                // Assigning the value already held does nothing: no validation and no
                // notification. For example, setting 5 when the field already holds 5 leaves the
                // entity untouched.
                if ((this._categoryId != value))
                {
                    // The key setter validates, stores and then raises only RaisePropertyChanged,
                    // skipping the RaiseDataMemberChanging/Changed pair the other properties use,
                    // so a key assignment updates bindings without being recorded as an ordinary
                    // data-member edit.
                    this.ValidateProperty("CategoryId", value);
                    this._categoryId = value;
                    this.RaisePropertyChanged("CategoryId");
                }
            }
        }
        /// <summary>
        /// Backing store for the category name; null until a value is assigned or deserialized.
        /// </summary>
        private string _categoryName;
        /// <summary>
        /// Required rejects null, and by default also rejects empty strings. StringLength(255)
        /// rejects anything longer, so a 255-character name passes and a 256-character one fails.
        /// These rules are what ValidateProperty checks in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CategoryName
        {
            get
            {
                return this._categoryName;
            }
            set
            {
                // String inequality compares content, not references, so assigning an equal string
                // built elsewhere counts as no change and raises nothing.
                if ((this._categoryName != value))
                {
                    // The changing notification comes first, while the field still holds the old
                    // value, so the base can see the value before it is overwritten. Validation
                    // runs next, before the assignment.
                    this.RaiseDataMemberChanging("CategoryName");
                    this.ValidateProperty("CategoryName", value);
                    this._categoryName = value;
                    // The changed notification is raised only after the field holds the new value,
                    // so listeners reading the property at that point see the update.
                    this.RaiseDataMemberChanged("CategoryName");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key properties of the 'ResourceActivityCategory' instance.
        /// </summary>
        /// <returns>An object value that uniquely identifies the 'ResourceActivityCategory' instance.</returns>
        public override object GetIdentity()
        {
            // Returns the key boxed as an object; an instance whose key has not been assigned
            // reports 0.
            return this._categoryId;
        }
        /// <summary>
        /// Returns a string representation for this 'ResourceActivityCategory' instance.
        /// </summary>
        /// <returns>A string representation for this 'ResourceActivityCategory' instance.</returns>
        public override string ToString()
        {
            // Uses the name as the string form, so the result is null while CategoryName has not
            // been set.
            return this.CategoryName;
        }
    }
}
namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Flat row entity for a resource activity, combining activity dates and text with resource,
    /// type, category and responsible-person fields in one record. Its key is RessourceActivityId,
    /// and unlike the other keys in this document it carries no DatabaseGenerated attribute.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class ResourceActivityList : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ResourceActivityList()
        {
        }
        /// <summary>
        /// Nullable backing field; null means no activity date is set.
        /// </summary>
        private System.Nullable<System.DateTime> _activityDate;
        /// <summary>
        /// Carries no Required or StringLength attribute, so null and any date value are accepted;
        /// only the round-trip and concurrency markers apply.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActivityDate
        {
            get
            {
                return this._activityDate;
            }
            set
            {
                // Comparison is on the nullable values: null to null is no change, while null to a
                // date or a date to null is a change and runs the full validate-and-notify path.
                if ((this._activityDate != value))
                {
                    this.RaiseDataMemberChanging("ActivityDate");
                    this.ValidateProperty("ActivityDate", value);
                    this._activityDate = value;
                    this.RaiseDataMemberChanged("ActivityDate");
                }
            }
        }
        /// <summary>
        /// Plain bool backing field that defaults to false, so a new row reads as not done until
        /// set.
        /// </summary>
        private bool _activityDone;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ActivityDone
        {
            get
            {
                return this._activityDone;
            }
            set
            {
                // Setting false on a fresh instance matches the default and raises nothing.
                if ((this._activityDone != value))
                {
                    this.RaiseDataMemberChanging("ActivityDone");
                    this.ValidateProperty("ActivityDone", value);
                    this._activityDone = value;
                    this.RaiseDataMemberChanged("ActivityDone");
                }
            }
        }
        /// <summary>
        /// Nullable end date with no validation attributes; the setters check each date on its own,
        /// and no ordering between start and end is enforced here.
        /// </summary>
        private System.Nullable<System.DateTime> _activityEndDate;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActivityEndDate
        {
            get
            {
                return this._activityEndDate;
            }
            set
            {
                if ((this._activityEndDate != value))
                {
                    this.RaiseDataMemberChanging("ActivityEndDate");
                    this.ValidateProperty("ActivityEndDate", value);
                    this._activityEndDate = value;
                    this.RaiseDataMemberChanged("ActivityEndDate");
                }
            }
        }
        /// <summary>
        /// Nullable start date; it follows the same guard, changing, validate, assign, changed
        /// sequence as the other data members.
        /// </summary>
        private System.Nullable<System.DateTime> _activityStartDate;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActivityStartDate
        {
            get
            {
                return this._activityStartDate;
            }
            set
            {
                if ((this._activityStartDate != value))
                {
                    this.RaiseDataMemberChanging("ActivityStartDate");
                    this.ValidateProperty("ActivityStartDate", value);
                    this._activityStartDate = value;
                    this.RaiseDataMemberChanged("ActivityStartDate");
                }
            }
        }
        /// <summary>
        /// Activity text has no StringLength attribute, unlike most other strings in this class, so
        /// ValidateProperty applies no length limit to it.
        /// </summary>
        private string _activityText;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                if ((this._activityText != value))
                {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        /// <summary>
        /// Nullable update date; null until a value arrives from the server or is assigned.
        /// </summary>
        private System.Nullable<System.DateTime> _activityUpdateDate;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> ActivityUpdateDate
        {
            get
            {
                return this._activityUpdateDate;
            }
            set
            {
                if ((this._activityUpdateDate != value))
                {
                    this.RaiseDataMemberChanging("ActivityUpdateDate");
                    this.ValidateProperty("ActivityUpdateDate", value);
                    this._activityUpdateDate = value;
                    this.RaiseDataMemberChanged("ActivityUpdateDate");
                }
            }
        }
        /// <summary>
        /// Optional name limited to 255 characters; null passes because no Required attribute is
        /// present.
        /// </summary>
        private string _activityUpdateName;
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivityUpdateName
        {
            get
            {
                return this._activityUpdateName;
            }
            set
            {
                if ((this._activityUpdateName != value))
                {
                    this.RaiseDataMemberChanging("ActivityUpdateName");
                    this.ValidateProperty("ActivityUpdateName", value);
                    this._activityUpdateName = value;
                    this.RaiseDataMemberChanged("ActivityUpdateName");
                }
            }
        }
        /// <summary>
        /// Nullable pipeline reference; null means no pipeline is attached to this row.
        /// </summary>
        private System.Nullable<int> _associatedPipelineId;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> AssociatedPipelineId
        {
            get
            {
                return this._associatedPipelineId;
            }
            set
            {
                if ((this._associatedPipelineId != value))
                {
                    this.RaiseDataMemberChanging("AssociatedPipelineId");
                    this.ValidateProperty("AssociatedPipelineId", value);
                    this._associatedPipelineId = value;
                    this.RaiseDataMemberChanged("AssociatedPipelineId");
                }
            }
        }
        /// <summary>
        /// Nullable category reference, unlike the non-nullable CategoryId key of
        /// ResourceActivityCategory; nothing in this class links the two values.
        /// </summary>
        private System.Nullable<int> _categoryId;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// <summary>
        /// Contact text may be null and is capped at 512 characters.
        /// </summary>
        private string _contact;
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(512)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Contact
        {
            get
            {
                return this._contact;
            }
            set
            {
                if ((this._contact != value))
                {
                    this.RaiseDataMemberChanging("Contact");
                    this.ValidateProperty("Contact", value);
                    this._contact = value;
                    this.RaiseDataMemberChanged("Contact");
                }
            }
        }
        /// <summary>
        /// Bool flag defaulting to false; only an actual flip between true and false raises
        /// notifications.
        /// </summary>
        private bool _exportToCalendar;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ExportToCalendar
        {
            get
            {
                return this._exportToCalendar;
            }
            set
            {
                if ((this._exportToCalendar != value))
                {
                    this.RaiseDataMemberChanging("ExportToCalendar");
                    this.ValidateProperty("ExportToCalendar", value);
                    this._exportToCalendar = value;
                    this.RaiseDataMemberChanged("ExportToCalendar");
                }
            }
        }
        /// <summary>
        /// Nullable icon number; null and any int pass validation since no range attribute is
        /// present.
        /// </summary>
        private System.Nullable<int> _iconID;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// <summary>
        /// Source text capped at 506 characters; a 507-character value fails validation.
        /// </summary>
        private string _resourceActivitySource;
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(506)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceActivitySource
        {
            get
            {
                return this._resourceActivitySource;
            }
            set
            {
                if ((this._resourceActivitySource != value))
                {
                    this.RaiseDataMemberChanging("ResourceActivitySource");
                    this.ValidateProperty("ResourceActivitySource", value);
                    this._resourceActivitySource = value;
                    this.RaiseDataMemberChanged("ResourceActivitySource");
                }
            }
        }
        /// <summary>
        /// Type description capped at 200 characters and optional.
        /// </summary>
        private string _resourceActivityTypeDescr;
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceActivityTypeDescr
        {
            get
            {
                return this._resourceActivityTypeDescr;
            }
            set
            {
                if ((this._resourceActivityTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("ResourceActivityTypeDescr");
                    this.ValidateProperty("ResourceActivityTypeDescr", value);
                    this._resourceActivityTypeDescr = value;
                    this.RaiseDataMemberChanged("ResourceActivityTypeDescr");
                }
            }
        }
        /// <summary>
        /// Nullable here, whereas ResourceActivityType holds the same-named value as a non-nullable
        /// key; a row may carry no type.
        /// </summary>
        private System.Nullable<int> _resourceActivityTypeId;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResourceActivityTypeId
        {
            get
            {
                return this._resourceActivityTypeId;
            }
            set
            {
                if ((this._resourceActivityTypeId != value))
                {
                    this.RaiseDataMemberChanging("ResourceActivityTypeId");
                    this.ValidateProperty("ResourceActivityTypeId", value);
                    this._resourceActivityTypeId = value;
                    this.RaiseDataMemberChanged("ResourceActivityTypeId");
                }
            }
        }
        /// <summary>
        /// Optional combined text capped at 512 characters.
        /// </summary>
        private string _resourceAndPhone;
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(512)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceAndPhone
        {
            get
            {
                return this._resourceAndPhone;
            }
            set
            {
                if ((this._resourceAndPhone != value))
                {
                    this.RaiseDataMemberChanging("ResourceAndPhone");
                    this.ValidateProperty("ResourceAndPhone", value);
                    this._resourceAndPhone = value;
                    this.RaiseDataMemberChanged("ResourceAndPhone");
                }
            }
        }
        /// <summary>
        /// Non-nullable int, so a row always has a resource id; it defaults to 0 until assigned.
        /// </summary>
        private int _resourceId;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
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
        /// Required and capped at 255 characters, so null, an empty string and a 256-character name
        /// all fail validation.
        /// </summary>
        private string _resourceName;
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        /// <summary>
        /// Nullable, while ResourceDisplay and ResourceSearch hold the same-named value as a
        /// non-nullable key.
        /// </summary>
        private System.Nullable<int> _resourceSearchId;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResourceSearchId
        {
            get
            {
                return this._resourceSearchId;
            }
            set
            {
                if ((this._resourceSearchId != value))
                {
                    this.RaiseDataMemberChanging("ResourceSearchId");
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaiseDataMemberChanged("ResourceSearchId");
                }
            }
        }
        /// <summary>
        /// Optional description capped at 255 characters.
        /// </summary>
        private string _resourceTypeDescr;
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceTypeDescr
        {
            get
            {
                return this._resourceTypeDescr;
            }
            set
            {
                if ((this._resourceTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("ResourceTypeDescr");
                    this.ValidateProperty("ResourceTypeDescr", value);
                    this._resourceTypeDescr = value;
                    this.RaiseDataMemberChanged("ResourceTypeDescr");
                }
            }
        }
        /// <summary>
        /// Required with a short 25-character limit: a 25-character file name passes, a
        /// 26-character one fails, and null or empty also fails.
        /// </summary>
        private string _resourceTypeIconFileName;
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(25)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceTypeIconFileName
        {
            get
            {
                return this._resourceTypeIconFileName;
            }
            set
            {
                if ((this._resourceTypeIconFileName != value))
                {
                    this.RaiseDataMemberChanging("ResourceTypeIconFileName");
                    this.ValidateProperty("ResourceTypeIconFileName", value);
                    this._resourceTypeIconFileName = value;
                    this.RaiseDataMemberChanged("ResourceTypeIconFileName");
                }
            }
        }
        /// <summary>
        /// Stored as a 16-bit short, so only values from -32768 to 32767 can be held.
        /// </summary>
        private short _resourceTypeId;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short ResourceTypeId
        {
            get
            {
                return this._resourceTypeId;
            }
            set
            {
                if ((this._resourceTypeId != value))
                {
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                }
            }
        }
        /// <summary>
        /// Nullable employee reference; null means no responsible person is recorded.
        /// </summary>
        private System.Nullable<int> _responsibleEmpId;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ResponsibleEmpId
        {
            get
            {
                return this._responsibleEmpId;
            }
            set
            {
                if ((this._responsibleEmpId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleEmpId");
                    this.ValidateProperty("ResponsibleEmpId", value);
                    this._responsibleEmpId = value;
                    this.RaiseDataMemberChanged("ResponsibleEmpId");
                }
            }
        }
        /// <summary>
        /// Optional name capped at 255 characters.
        /// </summary>
        private string _responsibleName;
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResponsibleName
        {
            get
            {
                return this._responsibleName;
            }
            set
            {
                if ((this._responsibleName != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        /// <summary>
        /// Backing store for the row key, spelled RessourceActivityId as the property is; it
        /// defaults to 0.
        /// </summary>
        private int _ressourceActivityId;
        /// <summary>
        /// Same key markers as the other entities except DatabaseGenerated, so no store-assigned
        /// value is declared for this key; it can be set while the entity is new and is read-only
        /// afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RessourceActivityId
        {
            get
            {
                return this._ressourceActivityId;
            }
            set
            {
                if ((this._ressourceActivityId != value))
                {
                    // Like the other keys, this setter raises only RaisePropertyChanged after
                    // validation and assignment, not the data-member changing/changed pair.
                    this.ValidateProperty("RessourceActivityId", value);
                    this._ressourceActivityId = value;
                    this.RaisePropertyChanged("RessourceActivityId");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key properties of the 'ResourceActivityList' instance.
        /// </summary>
        /// <returns>An object value that uniquely identifies the 'ResourceActivityList' instance.</returns>
        public override object GetIdentity()
        {
            // The identity is this single int key boxed; no other field takes part, so two rows
            // with equal keys report equal identities.
            return this._ressourceActivityId;
        }
    }
}
namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Entity for an activity type: an optional name, an active flag and an integer key; its string
    /// form is the name.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class ResourceActivityType : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ResourceActivityType()
        {
        }
        /// <summary>
        /// Name capped at 200 characters; with no Required attribute, null is an accepted value.
        /// </summary>
        private string _activityName;
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// <summary>
        /// Bool flag that defaults to false, so a new type reads as inactive until set.
        /// </summary>
        private bool _isActive;
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Backing store for the key, 0 until assigned.
        /// </summary>
        private int _resourceActivityTypeId;
        /// <summary>
        /// Key marked as store-assigned Identity, editable only as an initial value, round-tripped
        /// and included in concurrency checks.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    // The key path validates and stores the value, then raises only a
                    // property-changed notification.
                    this.ValidateProperty("ResourceActivityTypeId", value);
                    this._resourceActivityTypeId = value;
                    this.RaisePropertyChanged("ResourceActivityTypeId");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key properties of the 'ResourceActivityType' instance.
        /// </summary>
        /// <returns>An object value that uniquely identifies the 'ResourceActivityType' instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key; an unassigned instance yields 0.
            return this._resourceActivityTypeId;
        }
        /// <summary>
        /// Returns a string representation for this 'ResourceActivityType' instance.
        /// </summary>
        /// <returns>A string representation for this 'ResourceActivityType' instance.</returns>
        public override string ToString()
        {
            // Since ActivityName is optional, this can return null.
            return this.ActivityName;
        }
    }
}
namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Entity pairing an integer key with a required title; it has the same members and rules as
    /// ResourceSearch but no ToString override, so it keeps the base string form.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class ResourceDisplay : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ResourceDisplay()
        {
        }
        /// <summary>
        /// Backing store for the key, 0 until assigned.
        /// </summary>
        private int _resourceSearchId;
        /// <summary>
        /// Store-assigned Identity key that may be set only as an initial value and is
        /// round-tripped and concurrency-checked.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ResourceSearchId
        {
            get
            {
                return this._resourceSearchId;
            }
            set
            {
                if ((this._resourceSearchId != value))
                {
                    // The key setter validates, stores and raises only RaisePropertyChanged.
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaisePropertyChanged("ResourceSearchId");
                }
            }
        }
        /// <summary>
        /// Backing store for the title; null until assigned.
        /// </summary>
        private string _title;
        /// <summary>
        /// Required with a 250-character cap: null, empty or a 251-character title fails
        /// validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key properties of the 'ResourceDisplay' instance.
        /// </summary>
        /// <returns>An object value that uniquely identifies the 'ResourceDisplay' instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed ResourceSearchId key.
            return this._resourceSearchId;
        }
    }
}
namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// Entity with an integer key and required title, matching ResourceDisplay member for member,
    /// with the title also used as its string form.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement"
        )]
    public sealed class ResourceSearch : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ResourceSearch()
        {
        }
        /// <summary>
        /// Backing store for the key, 0 until assigned.
        /// </summary>
        private int _resourceSearchId;
        /// <summary>
        /// Key that the store assigns as an Identity, editable only as an initial value,
        /// round-tripped and part of the concurrency check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ResourceSearchId
        {
            get
            {
                return this._resourceSearchId;
            }
            set
            {
                if ((this._resourceSearchId != value))
                {
                    // Same key path as the other entities: validate, store, then a plain
                    // property-changed notification.
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaisePropertyChanged("ResourceSearchId");
                }
            }
        }
        /// <summary>
        /// Backing store for the title; null until assigned.
        /// </summary>
        private string _title;
        /// <summary>
        /// Title must be present and at most 250 characters; a 250-character title passes and a
        /// 251-character one fails.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    // Validation runs after the changing notification and before the field is
                    // overwritten.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        /// <summary>
        /// Computes a value from the key properties of the 'ResourceSearch' instance.
        /// </summary>
        /// <returns>An object value that uniquely identifies the 'ResourceSearch' instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key; an unassigned instance yields 0.
            return this._resourceSearchId;
        }
        /// <summary>
        /// Returns a string representation for this 'ResourceSearch' instance.
        /// </summary>
        /// <returns>A string representation for this 'ResourceSearch' instance.</returns>
        public override string ToString()
        {
            // Returns the title, which is null until one is assigned.
            return this.Title;
        }
    }
}
