/*
 * Client-side change-tracked copies of four server records: an activity, a wider activity row that
 * adds pipeline, category and update-date fields, an activity type and a resource. Every non-key
 * setter runs the same sequence: compare with the stored value and stop if equal, raise
 * DataMemberChanging, run ValidateProperty, assign the field, then raise DataMemberChanged. This
 * lets the Entity base class track edits for a later submit. Key setters skip the changing notice
 * and raise only RaisePropertyChanged. GetIdentity exposes the key so the entity framework can
 * match instances to records. Warning CS1591 (missing XML comment on a public member) is switched
 * off for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
/// <summary>
/// One activity record as held on the client, keyed by RessourceActivityId. Every member carries
/// RoundtripOriginal and ConcurrencyCheck, so an edited instance sends its original values back
/// with the change, and the server can compare them to detect that someone else changed the row
/// meanwhile. The serializer matches members by this contract namespace as well as by name, so the
/// namespace has to agree with the one the service publishes.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement" +
    "")]
    public sealed class ResourceActivity : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable date fields start as null, so a freshly constructed activity has no dates until
        /// one is assigned; the int fields start at 0 and the bools at false.
        /// </summary>
        private System.Nullable<System.DateTime> _activityDate;
        
        private System.Nullable<System.DateTime> _activityEndDate;
        
        private System.Nullable<System.DateTime> _activityStartDate;
        
        private string _activityText;
        
        private System.Nullable<int> _contactResourceId;
        
        private bool _done;

        private bool _exportToCalendar;
        
        private System.Nullable<int> _resourceActivityTypeId;
        
        private int _resourceId;
        
        private System.Nullable<int> _resourceSearchId;

        private System.Nullable<int> _responsibleResourceId;

        /// <summary>
        /// Backing field of the key and the value GetIdentity returns. The property, the field and
        /// the string passed to ValidateProperty and RaisePropertyChanged must keep the same
        /// spelling, because the base class finds attributes and raises notifications by that exact
        /// name.
        /// </summary>
        private int _ressourceActivityId;

        private System.Nullable<int> _updateResourceId;
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="ResourceActivity"/>-Klasse.</summary>
        public ResourceActivity() {
        }
        /// <summary>
        /// Pattern shared by every ordinary property. For Nullable&lt;DateTime&gt;, != treats two
        /// nulls as equal and a null against a date as different. So setting null over null does
        /// nothing and leaves the entity unmodified, while setting a date over null runs the full
        /// notify, validate and assign sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityDate {
            get {
                return this._activityDate;
            }
            set {
                if ((this._activityDate != value)) {
                    // Raised before validation and assignment, while the old value is still in the
                    // field, so the base class can react to the edit before anything changes.
                    this.RaiseDataMemberChanging("ActivityDate");
                    // Checks the incoming value against the validation attributes on this property
                    // before it is stored. ConcurrencyCheck and RoundtripOriginal impose no value
                    // rule, so this property has no length or required check of its own.
                    this.ValidateProperty("ActivityDate", value);
                    this._activityDate = value;
                    // Raised only after the field holds the new value, so a listener that reads
                    // ActivityDate in response sees the updated date.
                    this.RaiseDataMemberChanged("ActivityDate");
                }
            }
        }
        
        /// <summary>
        /// The setter does not compare this value with ActivityStartDate, so any pair of dates,
        /// including either one null, is accepted at this level.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityEndDate {
            get {
                return this._activityEndDate;
            }
            set {
                if ((this._activityEndDate != value)) {
                    this.RaiseDataMemberChanging("ActivityEndDate");
                    this.ValidateProperty("ActivityEndDate", value);
                    this._activityEndDate = value;
                    this.RaiseDataMemberChanged("ActivityEndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// For strings, != compares content, so assigning an equal string that was built elsewhere
        /// is a no-op. Null and the empty string count as different values, so switching between
        /// them does raise both notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                if ((this._activityText != value)) {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ContactResourceId {
            get {
                return this._contactResourceId;
            }
            set {
                if ((this._contactResourceId != value)) {
                    this.RaiseDataMemberChanging("ContactResourceId");
                    this.ValidateProperty("ContactResourceId", value);
                    this._contactResourceId = value;
                    this.RaiseDataMemberChanged("ContactResourceId");
                }
            }
        }
        
        /// <summary>
        /// A plain bool that defaults to false. Assigning false to a new instance is therefore a
        /// no-op and does not mark it as changed.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                if ((this._done != value)) {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Unlike the other ids here it is not nullable. It reads 0 until assigned, and no
        /// attribute on it rejects 0.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                if ((this._responsibleResourceId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        /// <summary>
        /// Key of the activity. DatabaseGenerated Identity says the database produces the number,
        /// and Editable(false, AllowInitialValue=true) permits a value only as the initial one, not
        /// as a later edit. The property also keeps ConcurrencyCheck, so its original value travels
        /// with updates like the other members.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int RessourceActivityId {
            get {
                return this._ressourceActivityId;
            }
            set {
                if ((this._ressourceActivityId != value)) {
                    // Unlike the other setters, no RaiseDataMemberChanging precedes this step, and
                    // the change is announced with RaisePropertyChanged. Bindings refresh, but the
                    // key change is not reported as an ordinary data member edit.
                    this.ValidateProperty("RessourceActivityId", value);
                    this._ressourceActivityId = value;
                    this.RaisePropertyChanged("RessourceActivityId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                if ((this._updateResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        /// <summary>
        /// Returns the current key boxed as an object. Two instances that both report, for example,
        /// 12 stand for the same record. Because the value is read live, reassigning the key also
        /// changes the identity.
        /// </summary>
        public override object GetIdentity() {
            return this._ressourceActivityId;
        }
    }

/// <summary>
/// Holds the same members as ResourceActivity plus AssociatedPipelineId, CategoryName and
/// UpdateDate, but it is a separate entity type with its own key. Instances of the two types are
/// never the same object, so moving data between them means assigning each property in turn.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement" +
    "")]
    public sealed class ResActivityTemp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private System.Nullable<System.DateTime> _activityDate;
        
        private System.Nullable<System.DateTime> _activityEndDate;
        
        private System.Nullable<System.DateTime> _activityStartDate;
        
        private string _activityText;
        
        /// <summary>
        /// Nullable, so an activity row may carry no pipeline number at all; nothing here checks
        /// that a given number exists.
        /// </summary>
        private System.Nullable<int> _associatedPipelineId;
        
        private string _categoryName;
        
        private System.Nullable<int> _contactResourceId;
        
        private bool _done;
        
        private bool _exportToCalendar;
        
        private System.Nullable<int> _resourceActivityTypeId;
        
        private int _resourceId;
        
        private System.Nullable<int> _resourceSearchId;

        private System.Nullable<int> _responsibleResourceId;

        /// <summary>
        /// Key backing field, returned by GetIdentity and written only through the key setter,
        /// which skips the changing notice.
        /// </summary>
        private int _ressourceActivityId;

        /// <summary>
        /// Starts as null. This class never fills it itself; it changes only when something assigns
        /// UpdateDate.
        /// </summary>
        private System.Nullable<System.DateTime> _updateDate;

        private System.Nullable<int> _updateResourceId;
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="ResActivityTemp"/>-Klasse.</summary>
        public ResActivityTemp() {
        }
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityDate {
            get {
                return this._activityDate;
            }
            set {
                if ((this._activityDate != value)) {
                    this.RaiseDataMemberChanging("ActivityDate");
                    this.ValidateProperty("ActivityDate", value);
                    this._activityDate = value;
                    this.RaiseDataMemberChanged("ActivityDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ActivityEndDate {
            get {
                return this._activityEndDate;
            }
            set {
                if ((this._activityEndDate != value)) {
                    this.RaiseDataMemberChanging("ActivityEndDate");
                    this.ValidateProperty("ActivityEndDate", value);
                    this._activityEndDate = value;
                    this.RaiseDataMemberChanged("ActivityEndDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                if ((this._activityText != value)) {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// StringLength(255) is the only value rule in this class, applied when ValidateProperty
        /// runs before assignment. A 255-character name passes and a 256-character one fails. Null
        /// passes, because StringLength treats a missing value as valid.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string CategoryName {
            get {
                return this._categoryName;
            }
            set {
                if ((this._categoryName != value)) {
                    this.RaiseDataMemberChanging("CategoryName");
                    this.ValidateProperty("CategoryName", value);
                    this._categoryName = value;
                    this.RaiseDataMemberChanged("CategoryName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ContactResourceId {
            get {
                return this._contactResourceId;
            }
            set {
                if ((this._contactResourceId != value)) {
                    this.RaiseDataMemberChanging("ContactResourceId");
                    this.ValidateProperty("ContactResourceId", value);
                    this._contactResourceId = value;
                    this.RaiseDataMemberChanged("ContactResourceId");
                }
            }
        }
        
        /// <summary>
        /// Same guard as elsewhere: writing the value the field already holds raises nothing, so
        /// toggling Done twice ends where it started, with two rounds of notifications.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                if ((this._done != value)) {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ResponsibleResourceId {
            get {
                return this._responsibleResourceId;
            }
            set {
                if ((this._responsibleResourceId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        /// <summary>
        /// Same key rules as in ResourceActivity: generated by the database, settable only as an
        /// initial value, announced only through RaisePropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int RessourceActivityId {
            get {
                return this._ressourceActivityId;
            }
            set {
                if ((this._ressourceActivityId != value)) {
                    // Validation runs before assignment, so a value refused by the Editable rule
                    // is never stored in the field.
                    this.ValidateProperty("RessourceActivityId", value);
                    this._ressourceActivityId = value;
                    this.RaisePropertyChanged("RessourceActivityId");
                }
            }
        }
        
        /// <summary>
        /// Carries ConcurrencyCheck like the rest, so its original value is part of what the server
        /// can compare on update. Nothing here sets it automatically when other members change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UpdateResourceId {
            get {
                return this._updateResourceId;
            }
            set {
                if ((this._updateResourceId != value)) {
                    this.RaiseDataMemberChanging("UpdateResourceId");
                    this.ValidateProperty("UpdateResourceId", value);
                    this._updateResourceId = value;
                    this.RaiseDataMemberChanged("UpdateResourceId");
                }
            }
        }
        
        /// <summary>
        /// Identity is the key alone. AssociatedPipelineId, CategoryName and UpdateDate play no
        /// part in deciding whether two rows are the same.
        /// </summary>
        public override object GetIdentity() {
            return this._ressourceActivityId;
        }
    }

/// <summary>
/// A lookup row for activity types. The activity classes hold a nullable int under the same name,
/// ResourceActivityTypeId, but nothing here links them as an association, so matching an activity
/// to its type means comparing those numbers. ToString makes an instance display as its name.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement" +
    "")]
    public sealed class ResActivityType : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _activityName;
        
        /// <summary>
        /// Nullable, so a type may have no category. CategoryName on ResActivityTemp is a separate
        /// text field, not filled from this value here.
        /// </summary>
        private System.Nullable<int> _categoryId;
        
        private System.Nullable<int> _iconID;

        /// <summary>
        /// Defaults to false, so a new type reads inactive until IsActive is set to true.
        /// </summary>
        private bool _isActive;

        private int _resourceActivityTypeId;
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="ResActivityType"/>-Klasse.</summary>
        public ResActivityType() {
        }
        /// <summary>
        /// Limited to 200 characters by StringLength. 200 passes, 201 fails, and null is accepted
        /// because StringLength does not reject a missing value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [StringLength(200)]
        [ConcurrencyCheck()]
        public string ActivityName {
            get {
                return this._activityName;
            }
            set {
                if ((this._activityName != value)) {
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
        
        /// <summary>
        /// A nullable number with no value rule; null means no icon number is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Key of the type. It is database generated and only takes an initial value, and like the
        /// other keys it raises no DataMemberChanging when set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        public int ResourceActivityTypeId {
            get {
                return this._resourceActivityTypeId;
            }
            set {
                if ((this._resourceActivityTypeId != value)) {
                    // Runs the Key and Editable checks against the new value before the field is
                    // overwritten.
                    this.ValidateProperty("ResourceActivityTypeId", value);
                    this._resourceActivityTypeId = value;
                    this.RaisePropertyChanged("ResourceActivityTypeId");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key, so two type rows with the same number count as the same record
        /// regardless of their names.
        /// </summary>
        public override object GetIdentity() {
            return this._resourceActivityTypeId;
        }
        
        /// <summary>
        /// Used wherever the instance is turned into text, such as an item shown in a list without
        /// a template. It returns the raw ActivityName, which is null until a name is assigned.
        /// </summary>
        public override string ToString() {
            return this.ActivityName;
        }
    }

/// <summary>
/// A resource record keyed by ResourceId. Its members keep RoundtripOriginal, but none carries
/// ConcurrencyCheck, unlike the activity classes. ResourceName is the only member with value rules.
/// </summary>
[System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement" +
    "")]
    public sealed class Resource : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _resourceId;
        
        private string _resourceName;
        
        private bool _ressAktiv;

        /// <summary>
        /// A short rather than an int, so RessTypeID holds values from -32768 to 32767; the field
        /// starts at 0.
        /// </summary>
        private short _ressTypeID;
        
        /// <summary>Initialisiert eine neue Instanz der <see cref="Resource"/>-Klasse.</summary>
        public Resource() {
        }
        /// <summary>
        /// Key of the resource, generated by the database and settable only as an initial value. As
        /// in the other classes, its setter raises only RaisePropertyChanged.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(255) are both checked by ValidateProperty before assignment.
        /// Null, empty and whitespace-only names fail Required, and a 256-character name fails the
        /// length rule, while a 255-character name passes.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    // Validation follows the changing notice and comes before the assignment, so a
                    // rejected name is never written into _resourceName.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// No validation attribute applies, so both true and false are accepted; the field starts
        /// as false.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Any short value is accepted, because no attribute restricts it to particular numbers.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// The resource's identity is just its ResourceId. Its name, active flag and type number do
        /// not affect how instances are matched.
        /// </summary>
        public override object GetIdentity() {
            return this._resourceId;
        }
        
        /// <summary>
        /// Displays the resource by name. It returns null when no name has been assigned yet, for
        /// example on a new instance before ResourceName is set.
        /// </summary>
        public override string ToString() {
            return this.ResourceName;
        }
    }
}
#pragma warning restore 1591
