/*
 * Defines four client-side WCF RIA Services entities (ActivityList, ActivityListPipeline,
 * ActivityResponsible and Attribute) that are exchanged through data-contract serialization. Each
 * keeps its state in private fields behind properties. Their setters share one sequence: skip if
 * the value is unchanged, announce the coming change, validate against the declared attributes,
 * store, then announce the finished change. That order lets the Entity base class record edits and
 * original values before the field moves. Each class overrides GetIdentity to return its single
 * key field, and two also override ToString.
 */
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// ActivityList
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed class ActivityList : Entity {
        
        #region Member Fields
        /// <summary>
        /// Backing fields for the ActivityList properties; the nullable ones read as null until
        /// set, while the value-type ones such as _activityDone and _resourceId start at false or
        /// 0.
        /// </summary>
        private System.Nullable<System.DateTime> _activityDate;
        
        private bool _activityDone;
        
        private System.Nullable<System.DateTime> _activityEndDate;
        
        private System.Nullable<System.DateTime> _activityStartDate;
        
        private string _activityText;
        
        private System.Nullable<System.DateTime> _activityUpdateDate;
        
        private string _activityUpdateName;
        
        private System.Nullable<int> _associatedPipelineId;
        
        private System.Nullable<int> _categoryId;
        
        private string _contact;
        
        private bool _exportToCalendar;
        
        private System.Nullable<int> _iconID;
        
        private string _resourceActivitySource;
        
        private string _resourceActivityTypeDescr;
        
        private System.Nullable<int> _resourceActivityTypeId;
        
        private string _resourceAndPhone;
        
        /// <summary>
        /// Non-nullable, so an activity list row always carries a resource id, which is 0 on a
        /// freshly constructed instance.
        /// </summary>
        private int _resourceId;
        
        private string _resourceName;
        
        private System.Nullable<int> _resourceSearchId;
        
        private string _resourceTypeDescr;
        
        private string _resourceTypeIconFileName;
        
        /// <summary>
        /// Declared as short rather than int, so assigned values must fit in a 16-bit signed range;
        /// the property uses the same type.
        /// </summary>
        private short _resourceTypeId;
        
        private System.Nullable<int> _responsibleEmpId;
        
        private string _responsibleName;
        
        /// <summary>
        /// Backing field of the entity key; GetIdentity reads it directly, so it is the value that
        /// identifies this row among loaded entities.
        /// </summary>
        private int _ressourceActivityId;
        #endregion

        #region Custom ActivityList
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ActivityList() {
        }
        #endregion

        #region ActivityDate Property

        /// <summary>
        /// DataMember includes the property in serialization, RoundtripOriginal sends its original
        /// value back alongside the current one when changes are submitted, and ConcurrencyCheck
        /// marks it for optimistic concurrency comparison against that original value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityDate {
            // Returns the stored field with no conversion or defaulting, so an unset date reads as
            // null.
            get {
                return this._activityDate;
            }
            set {
                // Uses the lifted nullable comparison: null to null counts as equal and raises
                // nothing, while null to any date, or one date to a different one, runs the full
                // change sequence.
                if ((this._activityDate != value)) {
                    // Must come before the field is written, because this is the point where the
                    // base entity can capture the still-unchanged state for change tracking and
                    // round-tripping.
                    this.RaiseDataMemberChanging("ActivityDate");
                    // Runs the validation attributes against the incoming value before it is
                    // stored, so the check sees the new value rather than the one already held.
                    this.ValidateProperty("ActivityDate", value);
                    this._activityDate = value;
                    // Raised only after the assignment, so any listener that reads ActivityDate in
                    // response sees the new value.
                    this.RaiseDataMemberChanged("ActivityDate");
                }
            }
        }
        #endregion
        
        #region ActivityDone Property

        /// <summary>
        /// Same serialization, round-trip and concurrency markings as the other data members; being
        /// a bool it has no null state.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ActivityDone {
            get {
                return this._activityDone;
            }
            set {
                // A new instance already holds false, so assigning false to it raises no change
                // events; only an actual flip runs the sequence.
                if ((this._activityDone != value)) {
                    this.RaiseDataMemberChanging("ActivityDone");
                    this.ValidateProperty("ActivityDone", value);
                    this._activityDone = value;
                    this.RaiseDataMemberChanged("ActivityDone");
                }
            }
        }
        #endregion

        #region ActivityEndDate Property

        /// <summary>
        /// Validated on its own like every other property here; no setter compares it with
        /// ActivityStartDate, so an end before the start is not rejected by this class.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityEndDate {
            get {
                return this._activityEndDate;
            }
            set {
                // Same lifted comparison as ActivityDate: clearing an already-null end date is a
                // no-op.
                if ((this._activityEndDate != value)) {
                    this.RaiseDataMemberChanging("ActivityEndDate");
                    this.ValidateProperty("ActivityEndDate", value);
                    this._activityEndDate = value;
                    this.RaiseDataMemberChanged("ActivityEndDate");
                }
            }
        }
        #endregion

        #region ActivityStartDate Property

        /// <summary>
        /// Nullable start date handled with the same notify, validate, store, notify sequence as
        /// the end date.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityStartDate {
            get {
                return this._activityStartDate;
            }
            set {
                if ((this._activityStartDate != value)) {
                    this.RaiseDataMemberChanging("ActivityStartDate");
                    this.ValidateProperty("ActivityStartDate", value);
                    this._activityStartDate = value;
                    this.RaiseDataMemberChanged("ActivityStartDate");
                }
            }
        }
        #endregion

        #region ActivityText Property

        /// <summary>
        /// No StringLength or Required attribute is declared, so validation places no length or
        /// null limit on the text.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                // String inequality in C# compares contents, so assigning an equal string held in
                // a different instance raises no events.
                if ((this._activityText != value)) {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        #endregion

        #region ActivityUpdateDate Property

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityUpdateDate {
            get {
                return this._activityUpdateDate;
            }
            set {
                if ((this._activityUpdateDate != value)) {
                    this.RaiseDataMemberChanging("ActivityUpdateDate");
                    this.ValidateProperty("ActivityUpdateDate", value);
                    this._activityUpdateDate = value;
                    this.RaiseDataMemberChanged("ActivityUpdateDate");
                }
            }
        }
        #endregion

        #region ActivityUpdateName Property

        /// <summary>
        /// StringLength(255) caps the value at 255 characters; a null value passes this check
        /// because StringLength does not reject null.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityUpdateName {
            get {
                return this._activityUpdateName;
            }
            set {
                // An equal value short-circuits here, so neither the change notifications nor the
                // length validation run for it.
                if ((this._activityUpdateName != value)) {
                    this.RaiseDataMemberChanging("ActivityUpdateName");
                    this.ValidateProperty("ActivityUpdateName", value);
                    this._activityUpdateName = value;
                    this.RaiseDataMemberChanged("ActivityUpdateName");
                }
            }
        }
        #endregion

        #region AssociatedPipelineId Property

        /// <summary>
        /// Nullable id, so "no associated pipeline" is represented as null rather than 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> AssociatedPipelineId {
            get {
                return this._associatedPipelineId;
            }
            set {
                if ((this._associatedPipelineId != value)) {
                    this.RaiseDataMemberChanging("AssociatedPipelineId");
                    this.ValidateProperty("AssociatedPipelineId", value);
                    this._associatedPipelineId = value;
                    this.RaiseDataMemberChanged("AssociatedPipelineId");
                }
            }
        }
        #endregion

        #region CategoryId Property

        /// <summary>
        /// Nullable category id with no range attribute, so any int or null passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CategoryId {
            get {
                return this._categoryId;
            }
            set {
                if ((this._categoryId != value)) {
                    this.RaiseDataMemberChanging("CategoryId");
                    this.ValidateProperty("CategoryId", value);
                    this._categoryId = value;
                    this.RaiseDataMemberChanged("CategoryId");
                }
            }
        }
        #endregion

        #region Contact Property

        /// <summary>
        /// Limited to 512 characters by the StringLength attribute checked in ValidateProperty.
        /// </summary>
        [StringLength(512)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Contact {
            get {
                return this._contact;
            }
            set {
                if ((this._contact != value)) {
                    this.RaiseDataMemberChanging("Contact");
                    this.ValidateProperty("Contact", value);
                    this._contact = value;
                    this.RaiseDataMemberChanged("Contact");
                }
            }
        }
        #endregion

        #region ExportToCalendar Property

        /// <summary>
        /// Plain bool flag carried with the same concurrency marking as the other members.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ExportToCalendar {
            get {
                return this._exportToCalendar;
            }
            set {
                if ((this._exportToCalendar != value)) {
                    this.RaiseDataMemberChanging("ExportToCalendar");
                    this.ValidateProperty("ExportToCalendar", value);
                    this._exportToCalendar = value;
                    this.RaiseDataMemberChanged("ExportToCalendar");
                }
            }
        }
        #endregion

        #region IconID Property

        /// <summary>
        /// Nullable icon id; null and any int value are accepted.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> IconID {
            get {
                return this._iconID;
            }
            set {
                if ((this._iconID != value)) {
                    this.RaiseDataMemberChanging("IconID");
                    this.ValidateProperty("IconID", value);
                    this._iconID = value;
                    this.RaiseDataMemberChanged("IconID");
                }
            }
        }
        #endregion

        #region ResourceActivitySource Property

        /// <summary>
        /// StringLength(506) sets the maximum accepted length; a 507-character value fails the
        /// validation step before it can be stored.
        /// </summary>
        [StringLength(506)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceActivitySource {
            get {
                return this._resourceActivitySource;
            }
            set {
                if ((this._resourceActivitySource != value)) {
                    this.RaiseDataMemberChanging("ResourceActivitySource");
                    this.ValidateProperty("ResourceActivitySource", value);
                    this._resourceActivitySource = value;
                    this.RaiseDataMemberChanged("ResourceActivitySource");
                }
            }
        }
        #endregion

        #region ResourceActivityTypeDescr Property

        /// <summary>
        /// Limited to 200 characters.
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceActivityTypeDescr {
            get {
                return this._resourceActivityTypeDescr;
            }
            set {
                if ((this._resourceActivityTypeDescr != value)) {
                    this.RaiseDataMemberChanging("ResourceActivityTypeDescr");
                    this.ValidateProperty("ResourceActivityTypeDescr", value);
                    this._resourceActivityTypeDescr = value;
                    this.RaiseDataMemberChanged("ResourceActivityTypeDescr");
                }
            }
        }
        #endregion

        #region ResourceActivityTypeId Property

        /// <summary>
        /// Nullable type id; unlike ResourceTypeId it is an int and may be null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ResourceActivityTypeId {
            get {
                return this._resourceActivityTypeId;
            }
            set {
                if ((this._resourceActivityTypeId != value)) {
                    this.RaiseDataMemberChanging("ResourceActivityTypeId");
                    this.ValidateProperty("ResourceActivityTypeId", value);
                    this._resourceActivityTypeId = value;
                    this.RaiseDataMemberChanged("ResourceActivityTypeId");
                }
            }
        }
        #endregion

        #region ResourceAndPhone Property

        /// <summary>
        /// Limited to 512 characters, the same cap as Contact.
        /// </summary>
        [StringLength(512)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceAndPhone {
            get {
                return this._resourceAndPhone;
            }
            set {
                if ((this._resourceAndPhone != value)) {
                    this.RaiseDataMemberChanging("ResourceAndPhone");
                    this.ValidateProperty("ResourceAndPhone", value);
                    this._resourceAndPhone = value;
                    this.RaiseDataMemberChanged("ResourceAndPhone");
                }
            }
        }
        #endregion

        #region ResourceId Property

        /// <summary>
        /// Non-nullable, so no Required attribute is needed; the value is 0 until assigned.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        #endregion

        #region ResourceName Property

        /// <summary>
        /// Required rejects null and, with its default settings, empty or whitespace-only strings;
        /// combined with StringLength(255) a valid name has 1 to 255 characters.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                // Because the comparison runs first, assigning null to a field that is already
                // null raises nothing and skips the Required check.
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        #endregion

        #region ResourceSearchId Property

        /// <summary>
        /// Nullable search id carried through serialization and concurrency checks like the other
        /// ids.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ResourceSearchId {
            get {
                return this._resourceSearchId;
            }
            set {
                if ((this._resourceSearchId != value)) {
                    this.RaiseDataMemberChanging("ResourceSearchId");
                    this.ValidateProperty("ResourceSearchId", value);
                    this._resourceSearchId = value;
                    this.RaiseDataMemberChanged("ResourceSearchId");
                }
            }
        }
        #endregion

        #region ResourceTypeDescr Property

        /// <summary>
        /// Attribute order has no effect; this carries the same markings as its neighbours plus a
        /// 255-character limit.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ResourceTypeDescr {
            get {
                return this._resourceTypeDescr;
            }
            set {
                if ((this._resourceTypeDescr != value)) {
                    this.RaiseDataMemberChanging("ResourceTypeDescr");
                    this.ValidateProperty("ResourceTypeDescr", value);
                    this._resourceTypeDescr = value;
                    this.RaiseDataMemberChanged("ResourceTypeDescr");
                }
            }
        }
        #endregion

        #region ResourceTypeIconFileName Property

        /// <summary>
        /// Required and StringLength(25) together accept only non-empty names of at most 25
        /// characters.
        /// </summary>
        [Required()]
        [StringLength(25)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceTypeIconFileName {
            get {
                return this._resourceTypeIconFileName;
            }
            set {
                if ((this._resourceTypeIconFileName != value)) {
                    this.RaiseDataMemberChanging("ResourceTypeIconFileName");
                    this.ValidateProperty("ResourceTypeIconFileName", value);
                    this._resourceTypeIconFileName = value;
                    this.RaiseDataMemberChanged("ResourceTypeIconFileName");
                }
            }
        }
        #endregion

        #region ResourceTypeId Property

        /// <summary>
        /// Short-typed id; values outside the 16-bit range cannot be assigned without a cast at the
        /// caller.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short ResourceTypeId {
            get {
                return this._resourceTypeId;
            }
            set {
                if ((this._resourceTypeId != value)) {
                    this.RaiseDataMemberChanging("ResourceTypeId");
                    this.ValidateProperty("ResourceTypeId", value);
                    this._resourceTypeId = value;
                    this.RaiseDataMemberChanged("ResourceTypeId");
                }
            }
        }
        #endregion

        #region ResponsibleEmpId Property

        /// <summary>
        /// Nullable employee id; null marks no responsible employee.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ResponsibleEmpId {
            get {
                return this._responsibleEmpId;
            }
            set {
                if ((this._responsibleEmpId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleEmpId");
                    this.ValidateProperty("ResponsibleEmpId", value);
                    this._responsibleEmpId = value;
                    this.RaiseDataMemberChanged("ResponsibleEmpId");
                }
            }
        }
        #endregion

        #region ResponsibleName Property

        /// <summary>
        /// Limited to 255 characters, not required.
        /// </summary>
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResponsibleName {
            get {
                return this._responsibleName;
            }
            set {
                if ((this._responsibleName != value)) {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        #endregion

        #region RessourceActivityId Property

        /// <summary>
        /// Key marks this as the entity identity; Editable(false, AllowInitialValue=true) allows a
        /// first assignment on a new entity but not a later edit. Unlike the other three keys, it
        /// has no DatabaseGenerated attribute.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RessourceActivityId {
            get {
                return this._ressourceActivityId;
            }
            set {
                // The key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged, so a
                // key assignment is not recorded as an ordinary data-member edit.
                if ((this._ressourceActivityId != value)) {
                    this.ValidateProperty("RessourceActivityId", value);
                    this._ressourceActivityId = value;
                    // Only raises the plain property-changed notification, which is enough for
                    // bindings to refresh.
                    this.RaisePropertyChanged("RessourceActivityId");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Reads the field directly and boxes the int as object; it returns 0 until the key is
            // assigned.
            return _ressourceActivityId;
        }
    }
    
    /// <summary>
    /// ActivityListPipeline
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed class ActivityListPipeline : Entity {
        
        #region Member Fields
        /// <summary>
        /// Backing fields for ActivityListPipeline; all but _title are value types and start at 0
        /// or false.
        /// </summary>
        private int _compId;
        
        private bool _isActive;
        
        /// <summary>
        /// Backing field of the key returned by GetIdentity.
        /// </summary>
        private int _pipelineId;
        
        private int _resourceId;
        
        private string _title;
        #endregion

        #region Custom ActivityListPipeline
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ActivityListPipeline() {
        }
        #endregion

        #region CompId Property

        /// <summary>
        /// Non-nullable int with no range attribute, so any int passes validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        #endregion

        #region IsActive Property

        /// <summary>
        /// Bool flag; assigning its current value raises no events.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        #endregion

        #region PipelineId Property

        /// <summary>
        /// Key, Editable(false, AllowInitialValue=true) and DatabaseGenerated(Identity) together
        /// mark a key whose value comes from the data store; it can be set once on a new entity but
        /// not edited afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PipelineId {
            get {
                return this._pipelineId;
            }
            set {
                // As with the other keys, an unchanged value returns early and a change raises
                // only PropertyChanged, not the data-member change pair.
                if ((this._pipelineId != value)) {
                    this.ValidateProperty("PipelineId", value);
                    this._pipelineId = value;
                    this.RaisePropertyChanged("PipelineId");
                }
            }
        }
        #endregion

        #region ResourceId Property

        /// <summary>
        /// Same name and type as ActivityList.ResourceId, but declared here as a separate member of
        /// this entity.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        #endregion

        #region Title Property

        /// <summary>
        /// Required with StringLength(255): a title must be non-empty and at most 255 characters.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // Equal titles short-circuit, so re-assigning the same text neither validates nor
                // notifies.
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Boxes the store-generated key; a new, unsaved entity reports 0 here until a key
            // value is assigned.
            return _pipelineId;
        }
        
        /// <summary>
        /// Returns the text representation of this object.
        /// </summary>
        public override string ToString() {
            // Any display that falls back to ToString shows the title; it returns null while Title
            // is unset, despite the Required attribute, because validation only runs in the
            // setter.
            return this.Title;
        }
    }
    
    /// <summary>
    /// ActivityResponsible
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed class ActivityResponsible : Entity {
        
        #region Member Fields
        /// <summary>
        /// Backing fields for ActivityResponsible; the key is _responsibleResourceId.
        /// </summary>
        private string _responsibleName;
        
        private int _responsibleResourceId;
        
        private bool _ressAktiv;
        
        private short _ressTypeID;
        
        /// <summary>
        /// Nullable account type; null is a valid value and passes validation.
        /// </summary>
        private System.Nullable<int> _userAcountType;
        #endregion

        #region Custom ActivityResponsible
        /// <summary>
        /// Default constructor.
        /// </summary>
        public ActivityResponsible() {
        }
        #endregion

        #region ResponsibleName Property

        /// <summary>
        /// Properties in this class are round-tripped but carry no ConcurrencyCheck attribute, so
        /// they are not marked for concurrency comparison the way the other three classes' members
        /// are.
        /// </summary>
        [StringLength(255)]
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        public string ResponsibleName {
            get {
                return this._responsibleName;
            }
            set {
                // Same guard as elsewhere: only a differing value runs the notify, validate,
                // store, notify sequence.
                if ((this._responsibleName != value)) {
                    this.RaiseDataMemberChanging("ResponsibleName");
                    this.ValidateProperty("ResponsibleName", value);
                    this._responsibleName = value;
                    this.RaiseDataMemberChanged("ResponsibleName");
                }
            }
        }
        #endregion

        #region ResponsibleResourceId Property

        /// <summary>
        /// Store-generated key; settable once on a new entity, read-only after that.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public int ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                // A key change raises only PropertyChanged and skips the data-member change pair,
                // matching the other key setters.
                if ((this._responsibleResourceId != value)) {
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaisePropertyChanged("ResponsibleResourceId");
                }
            }
        }
        #endregion

        #region RessAktiv Property

        /// <summary>
        /// Bool flag with no concurrency marking; assigning the current value is a no-op.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        #endregion

        #region RessTypeID Property

        /// <summary>
        /// Short-typed id, like ActivityList.ResourceTypeId.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        #endregion

        #region UserAcountType Property

        /// <summary>
        /// Nullable int whose name is used as written in every notification and validation call, so
        /// renaming it means updating all the string literals as well.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns the boxed key field, read directly rather than through the property.
            return _responsibleResourceId;
        }

        /// <summary>
        /// Returns the text representation of this object.
        /// </summary>
        public override string ToString() {
            // Text shown wherever the object is converted to a string; null until ResponsibleName
            // has been set.
            return this.ResponsibleName;
        }
    }

    /// <summary>
    /// Attribute
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineMana" +
        "gement")]
    public sealed class Attribute : Entity
    {

        #region Member Fields
        /// <summary>
        /// Backing fields for the Attribute entity. Inside this namespace the unqualified name
        /// Attribute resolves to this class rather than System.Attribute, so code here that needs
        /// the framework type must qualify it.
        /// </summary>
        private int _attributeId;

        private string _attributeName;

        private int _dataType;

        private string _defaultValue;

        private bool _isActive;

        private string _tag;
        #endregion

        #region Custom Attribute
        /// <summary>
        /// Default constructor.
        /// </summary>
        public Attribute()
        {
        }
        #endregion

        #region AttributeId Property

        /// <summary>
        /// Store-generated key with the same editability rule as the other keys, but also marked
        /// with ConcurrencyCheck.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AttributeId
        {
            get
            {
                return this._attributeId;
            }
            set
            {
                // Unchanged keys return early; a changed key is validated, stored and announced
                // with PropertyChanged only.
                if ((this._attributeId != value))
                {
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaisePropertyChanged("AttributeId");
                }
            }
        }
        #endregion

        #region AttributeName Property

        /// <summary>
        /// Required plus StringLength(128): a name must be non-empty and at most 128 characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AttributeName
        {
            get
            {
                return this._attributeName;
            }
            set
            {
                // Equal names skip the whole sequence, including the Required check.
                if ((this._attributeName != value))
                {
                    this.RaiseDataMemberChanging("AttributeName");
                    this.ValidateProperty("AttributeName", value);
                    this._attributeName = value;
                    this.RaiseDataMemberChanged("AttributeName");
                }
            }
        }
        #endregion

        #region DataType Property

        /// <summary>
        /// Plain int with no range attribute, so validation accepts any int value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DataType
        {
            get
            {
                return this._dataType;
            }
            set
            {
                if ((this._dataType != value))
                {
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }
        #endregion

        #region DefaultValue Property

        /// <summary>
        /// Stored as text up to 255 characters; nothing in this setter checks that the text fits
        /// the type given by DataType.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DefaultValue
        {
            get
            {
                return this._defaultValue;
            }
            set
            {
                if ((this._defaultValue != value))
                {
                    // Signals the coming change before validation and storage, so the base entity
                    // sees the prior default value first.
                    this.RaiseDataMemberChanging("DefaultValue");
                    this.ValidateProperty("DefaultValue", value);
                    this._defaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                }
            }
        }
        #endregion

        #region IsActive Property

        /// <summary>
        /// Bool flag; its default on a new instance is false.
        /// </summary>
        [DataMember()]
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
        #endregion

        #region Tag Property

        /// <summary>
        /// Optional text limited to 128 characters; null passes validation.
        /// </summary>
        [DataMember()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Tag
        {
            get
            {
                return this._tag;
            }
            set
            {
                // String contents are compared, so re-assigning an equal tag raises nothing.
                if ((this._tag != value))
                {
                    this.RaiseDataMemberChanging("Tag");
                    this.ValidateProperty("Tag", value);
                    this._tag = value;
                    this.RaiseDataMemberChanged("Tag");
                }
            }
        }
        #endregion

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key field; an unsaved Attribute reports 0 until its key has been
            // assigned.
            return _attributeId;
        }
    }
}
