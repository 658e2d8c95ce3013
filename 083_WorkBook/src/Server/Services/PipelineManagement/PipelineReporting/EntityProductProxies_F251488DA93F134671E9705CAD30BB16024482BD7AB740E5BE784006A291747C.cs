/*
 * Client-side WCF RIA Services entity proxies. They hold one reporting entity keyed by a type
 * number and a group of search-related entities: activity categories and types, attributes and
 * their details, enumerated criteria rows and a basic employee list, joined by foreign-key
 * associations. Every data property setter takes the same path: an equality guard, a partial
 * Changing hook, change notification, validation against the property's attributes, the field
 * write, a second notification and a partial Changed hook. Parent-to-child links live in lazily
 * built EntityCollection instances, whose filter, attach and detach callbacks keep each child's
 * reference and foreign key in step. Child-side reference setters clear the old link before
 * writing the new foreign key, so the mutual callbacks end at an equality guard instead of
 * recursing.
 */
namespace WorkBook.Server.Services.PipelineManagement.PipelineReporting {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'SummaryForecast' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement." +
        "PipelineReporting")]
    public sealed partial class SummaryForecast : Entity {
        
        /// <summary>
        /// Caption text, limited to 250 characters by StringLength; no Required attribute, so null
        /// passes validation.
        /// </summary>
        private string _caption;
        
        /// <summary>
        /// Sole key of the entity; GetIdentity returns this field boxed as an object.
        /// </summary>
        private int _typeId;
        
        /// <summary>
        /// Nullable amount, where null means no value; the setter's lifted comparison treats null
        /// against null as unchanged, so clearing it twice raises events only once.
        /// </summary>
        private decimal? _value;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SummaryForecast"/> class.
        /// </summary>
        public SummaryForecast() {
            // OnCreated is a partial method, so when no implementing declaration exists the
            // compiler removes this call and the constructor adds nothing beyond the base Entity
            // setup.
            this.OnCreated();
        }
        
        /// <summary>
        /// DataMember puts the property on the wire, RoundtripOriginal sends its original value
        /// back with updates, and ConcurrencyCheck includes it in optimistic concurrency
        /// comparison; StringLength(250) is enforced through ValidateProperty in the setter.
        /// </summary>
        [DataMember()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Caption {
            get {
                return this._caption;
            }
            set {
                // String inequality compares by value, so assigning an equal but separate string
                // instance counts as unchanged and skips every hook, notification and validation
                // below.
                if ((this._caption != value)) {
                    this.OnCaptionChanging(value);
                    // RaiseDataMemberChanging runs while the old value is still in the field, so
                    // change tracking sees the value as it was before the edit.
                    this.RaiseDataMemberChanging("Caption");
                    // Validation receives the incoming value before it is stored, so a
                    // 251-character caption is checked against the 250 limit before the field
                    // changes.
                    this.ValidateProperty("Caption", value);
                    this._caption = value;
                    this.RaiseDataMemberChanged("Caption");
                    // The Changed hook runs last, after the notification, so an implementation of
                    // it reads the new value from the field.
                    this.OnCaptionChanged();
                }
            }
        }
        
        /// <summary>
        /// Identity key: Editable(false, AllowInitialValue=true) lets a new instance receive a
        /// value but rejects edits later, and DatabaseGenerated(Identity) marks the value as
        /// assigned by the database.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TypeId {
            get {
                return this._typeId;
            }
            set {
                if ((this._typeId != value)) {
                    this.OnTypeIdChanging(value);
                    // Unlike Caption and Value, this key setter raises neither
                    // RaiseDataMemberChanging nor RaiseDataMemberChanged; it only raises
                    // RaisePropertyChanged after the write.
                    this.ValidateProperty("TypeId", value);
                    this._typeId = value;
                    this.RaisePropertyChanged("TypeId");
                    this.OnTypeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range or length attribute, so ValidateProperty has no
        /// constraint here beyond the type.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal? Value {
            get {
                return this._value;
            }
            set {
                // Lifted nullable comparison: going from null to 1.5m, or from 1.5m to null, is a
                // change; null to null and 1.5m to 1.50m are not, because decimal equality ignores
                // trailing zeros.
                if ((this._value != value)) {
                    this.OnValueChanging(value);
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                    this.OnValueChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        /// <summary>
        /// Partial hooks come in pairs around one setter each: Changing receives the proposed value
        /// before validation, and Changed runs after the store; any pair without an implementation
        /// compiles to nothing.
        /// </summary>
        partial void OnCaptionChanged();

        partial void OnCaptionChanging(string value);

        partial void OnTypeIdChanged();

        partial void OnTypeIdChanging(int value);

        partial void OnValueChanged();

        partial void OnValueChanging(decimal? value);

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>
        /// The value of the entity's key.
        /// </returns>
        public override object GetIdentity() {
            // Returns the int key boxed, so two SummaryForecast instances with the same TypeId
            // report equal identities.
            return this._typeId;
        }
    }
}
namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'ActivityCategory' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement." +
        "ResourceSearches")]
    public sealed partial class ActivityCategory : Entity {
        
        /// <summary>
        /// Null until the ActivityTypes getter first runs; it is then built once and reused for the
        /// life of this instance.
        /// </summary>
        private EntityCollection<ActivityType> _activityTypes;
        
        /// <summary>
        /// Key that children reference through ActivityType.CategoryID, as the association on
        /// ActivityTypes declares.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// Required name of at most 255 characters; Required rejects null and, by default, empty or
        /// whitespace text.
        /// </summary>
        private string _name;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityCategory"/> class.
        /// </summary>
        public ActivityCategory() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the 'ActivityTypes' collection.
        /// </summary>
        [Association("ActivityCategory_ActivityType", "ID", "CategoryID")]
        public EntityCollection<ActivityType> ActivityTypes {
            get {
                // Lazy creation wires the collection to three private callbacks:
                // FilterActivityTypes decides which ActivityType instances belong, and
                // AttachActivityTypes and DetachActivityTypes update a child's reference when it
                // is added or removed.
                if ((this._activityTypes == null)) {
                    this._activityTypes = new EntityCollection<ActivityType>(this, "ActivityTypes", this.FilterActivityTypes, this.AttachActivityTypes, this.DetachActivityTypes);
                }
                return this._activityTypes;
            }
        }
        
        /// <summary>
        /// Identity key that can be set on a new instance only and is marked as assigned by the
        /// database.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    // Only RaisePropertyChanged fires for this key; FilterActivityTypes reads ID
                    // each time it runs, so it compares children against the current value rather
                    // than one captured when the collection was built.
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Name carries Required and StringLength(255), both checked by ValidateProperty inside the
        /// setter before the field is written.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.OnNameChanging(value);
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                    this.OnNameChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        partial void OnIDChanged();

        partial void OnIDChanging(int value);

        partial void OnNameChanged();

        partial void OnNameChanging(string value);
        
        /// <summary>
        /// Attach callback: setting the child's reference makes the ActivityType.ActivityCategory
        /// setter copy this ID into the child's CategoryID; if the child already points here, that
        /// setter stops at its equality guard.
        /// </summary>
        private void AttachActivityTypes(ActivityType entity) {
            entity.ActivityCategory = this;
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>
        /// The value of the entity's key.
        /// </returns>
        public override object GetIdentity() {
            // Boxed int key taken straight from the field.
            return this._id;
        }
        
        /// <summary>
        /// Detach callback: clearing the child's reference makes the ActivityType.ActivityCategory
        /// setter set the child's CategoryID to null as well.
        /// </summary>
        private void DetachActivityTypes(ActivityType entity) {
            entity.ActivityCategory = null;
        }
        
        /// <summary>
        /// Membership test: for a category with ID 4, a type whose CategoryID is 4 is included,
        /// while one with 5 or null is excluded; the explicit null test states the exclusion of
        /// uncategorised types directly.
        /// </summary>
        private bool FilterActivityTypes(ActivityType entity) {
            return ((entity.CategoryID == this.ID) 
                        && (entity.CategoryID != null));
        }
    }
    
    /// <summary>
    /// The 'ActivityType' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement." +
        "ResourceSearches")]
    public sealed partial class ActivityType : Entity {
        
        /// <summary>
        /// Wrapper for the parent category, created on first read of ActivityCategory and resolved
        /// through FilterActivityCategory.
        /// </summary>
        private EntityRef<ActivityCategory> _activityCategory;
        
        /// <summary>
        /// Display text of at most 200 characters, not required; ToString returns it.
        /// </summary>
        private string _activityName;
        
        /// <summary>
        /// Nullable foreign key to ActivityCategory.ID, where null means the type has no category.
        /// </summary>
        private int? _categoryID;
        
        private int _id;
        
        /// <summary>
        /// Plain flag with no validation attributes; the setter raises events only when it flips.
        /// </summary>
        private bool _isActive;
        
        /// <summary>
        /// Null until Searches is first read; children are matched on their ActivityTypeId.
        /// </summary>
        private EntityCollection<Search> _searches;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityType"/> class.
        /// </summary>
        public ActivityType() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ActivityCategory' value of the 'ActivityType' instance.
        /// </summary>
        [Association("ActivityCategory_ActivityType", "CategoryID", "ID", IsForeignKey=true)]
        public ActivityCategory ActivityCategory {
            get {
                // The EntityRef is built once with FilterActivityCategory, which names the
                // category whose ID equals this CategoryID; Entity then yields that category or
                // null.
                if ((this._activityCategory == null)) {
                    this._activityCategory = new EntityRef<ActivityCategory>(this, "ActivityCategory", this.FilterActivityCategory);
                }
                return this._activityCategory.Entity;
            }
            set {
                // The comparison goes through the getter rather than the field, which guarantees
                // the EntityRef exists before the code below writes to its Entity.
                if ((this.ActivityCategory != value)) {
                    ActivityCategory previousValue = this.ActivityCategory;
                    this.ValidateProperty("ActivityCategory", value);
                    // Order matters when detaching: the reference is cleared before Remove, so
                    // when DetachActivityTypes sets this.ActivityCategory to null, the setter sees
                    // null on both sides and returns at the guard instead of looping.
                    if ((previousValue != null)) {
                        this._activityCategory.Entity = null;
                        previousValue.ActivityTypes.Remove(this);
                    }
                    // The foreign key follows the new parent: assigning the category with ID 4
                    // sets CategoryID to 4 through its own setter, with its own notifications and
                    // hooks.
                    if ((value != null)) {
                        this.CategoryID = value.ID;
                    }
                    else {
                        // Clearing the parent sets CategoryID to null, which
                        // FilterActivityCategory and FilterActivityTypes both treat as matching no
                        // category.
                        this.CategoryID = default(Nullable<int>);
                    }
                    // The reference is stored before Add, so when AttachActivityTypes calls back
                    // into this setter with the same category, the guard finds no change and
                    // stops.
                    this._activityCategory.Entity = value;
                    if ((value != null)) {
                        // By now CategoryID equals value.ID, so the child passes the new parent's
                        // FilterActivityTypes test when it joins that collection.
                        value.ActivityTypes.Add(this);
                    }
                    // Only RaisePropertyChanged fires for the reference itself; the foreign-key
                    // change already raised its data-member notifications through the CategoryID
                    // setter.
                    this.RaisePropertyChanged("ActivityCategory");
                }
            }
        }
        
        /// <summary>
        /// ActivityName is optional and capped at 200 characters, checked through ValidateProperty
        /// in the setter.
        /// </summary>
        [DataMember()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityName {
            get {
                return this._activityName;
            }
            set {
                if ((this._activityName != value)) {
                    this.OnActivityNameChanging(value);
                    this.RaiseDataMemberChanging("ActivityName");
                    this.ValidateProperty("ActivityName", value);
                    this._activityName = value;
                    this.RaiseDataMemberChanged("ActivityName");
                    this.OnActivityNameChanged();
                }
            }
        }

        /// <summary>
        /// Assigning CategoryID directly runs only this setter; the setter itself does not touch
        /// the ActivityCategory reference or either category's ActivityTypes collection.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? CategoryID {
            get {
                return this._categoryID;
            }
            set {
                // Lifted comparison on int?: null to 4 is a change, null to null is not, so
                // repeating an assignment raises nothing.
                if ((this._categoryID != value)) {
                    this.OnCategoryIDChanging(value);
                    this.RaiseDataMemberChanging("CategoryID");
                    this.ValidateProperty("CategoryID", value);
                    this._categoryID = value;
                    this.RaiseDataMemberChanged("CategoryID");
                    this.OnCategoryIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Identity key with the same rules as the other generated keys: settable on a new instance
        /// only, value assigned by the database.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIDChanging(value);
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// IsActive is a plain flag whose setter raises data-member notifications only when the
        /// value actually changes.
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
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'Searches' collection.
        /// </summary>
        [Association("ActivityType_Search", "ID", "ActivityTypeId")]
        public EntityCollection<Search> Searches {
            get {
                // Built once per instance, wired to FilterSearches for membership and to
                // AttachSearches and DetachSearches for keeping each Search's reference in step.
                if ((this._searches == null)) {
                    this._searches = new EntityCollection<Search>(this, "Searches", this.FilterSearches, this.AttachSearches, this.DetachSearches);
                }
                return this._searches;
            }
        }

        partial void OnActivityNameChanged();

        partial void OnActivityNameChanging(string value);

        partial void OnCategoryIDChanged();

        /// <summary>
        /// Nullable&lt;int&gt; is the same type as the int? of CategoryID, so the hook receives
        /// null when the category is being cleared.
        /// </summary>
        partial void OnCategoryIDChanging(Nullable<int> value);
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        partial void OnIDChanged();

        partial void OnIDChanging(int value);

        partial void OnIsActiveChanged();

        partial void OnIsActiveChanging(bool value);
        
        /// <summary>
        /// Attach callback: points the added Search at this type through its ActivityType property.
        /// </summary>
        private void AttachSearches(Search entity) {
            entity.ActivityType = this;
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>
        /// The value of the entity's key.
        /// </returns>
        public override object GetIdentity() {
            // Boxed int key taken from the field.
            return this._id;
        }
        
        /// <summary>
        /// Detach callback: clears the removed Search's ActivityType property.
        /// </summary>
        private void DetachSearches(Search entity) {
            entity.ActivityType = null;
        }
        
        /// <summary>
        /// Parent match: with CategoryID 4, only the category whose ID is 4 matches; with
        /// CategoryID null, the second test fails and no category matches.
        /// </summary>
        private bool FilterActivityCategory(ActivityCategory entity) {
            return ((entity.ID == this.CategoryID) 
                        && (this.CategoryID != null));
        }
        
        /// <summary>
        /// Same rule as FilterActivityTypes in nested form: a Search belongs only when its
        /// ActivityTypeId equals this ID and is not null; every other case falls through to false.
        /// </summary>
        private bool FilterSearches(Search entity) {
            if ((entity.ActivityTypeId == this.ID)) {
                return (entity.ActivityTypeId != null);
            }
            return false;
        }
        
        /// <summary>
        /// Returns the value of <see cref="ActivityName"/>
        /// </summary>
        /// <returns>
        /// The result of <code>ActivityName</code>.
        /// </returns>
        public override string ToString() {
            // Returns ActivityName as stored, so an instance whose name was never set gives null
            // here.
            return this.ActivityName;
        }
    }
    
    /// <summary>
    /// The 'Attribute' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement." +
        "ResourceSearches")]
    public sealed partial class Attribute : Entity {
        
        /// <summary>
        /// Null until AttributeDetails is first read; it is then built once and reused.
        /// </summary>
        private EntityCollection<AttributeDetail> _attributeDetails;
        
        /// <summary>
        /// Key referenced by both AttributeDetail.AttributeId and SearchAttribute.AttributeId,
        /// which the two associations on this class declare.
        /// </summary>
        private int _attributeId;
        
        /// <summary>
        /// Required name of at most 128 characters.
        /// </summary>
        private string _attributeName;
        
        /// <summary>
        /// Stored as a plain int with no validation attributes, so the setter accepts any int
        /// value.
        /// </summary>
        private int _dataType;
        
        /// <summary>
        /// Optional text of at most 255 characters; null is accepted.
        /// </summary>
        private string _defaultValue;
        
        private bool _isActive;
        
        private EntityCollection<SearchAttribute> _searchAttributes;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Attribute"/> class.
        /// </summary>
        public Attribute() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the 'AttributeDetails' collection.
        /// </summary>
        [Association("Attribute_AttributeDetail", "AttributeId", "AttributeId")]
        public EntityCollection<AttributeDetail> AttributeDetails {
            get {
                // The details collection is created on first read and matches children on
                // AttributeId through FilterAttributeDetails.
                if ((this._attributeDetails == null)) {
                    this._attributeDetails = new EntityCollection<AttributeDetail>(this, "AttributeDetails", this.FilterAttributeDetails, this.AttachAttributeDetails, this.DetachAttributeDetails);
                }
                return this._attributeDetails;
            }
        }
        
        /// <summary>
        /// Identity key: assigned by the database and settable only on a new instance.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AttributeId {
            get {
                return this._attributeId;
            }
            set {
                if ((this._attributeId != value)) {
                    this.OnAttributeIdChanging(value);
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaisePropertyChanged("AttributeId");
                    this.OnAttributeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(128) are both checked by ValidateProperty inside the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(128)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AttributeName {
            get {
                return this._attributeName;
            }
            set {
                if ((this._attributeName != value)) {
                    this.OnAttributeNameChanging(value);
                    this.RaiseDataMemberChanging("AttributeName");
                    this.ValidateProperty("AttributeName", value);
                    this._attributeName = value;
                    this.RaiseDataMemberChanged("AttributeName");
                    this.OnAttributeNameChanged();
                }
            }
        }
        
        /// <summary>
        /// DataType setter raises data-member notifications like the other non-key properties; the
        /// int is stored as given.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DataType {
            get {
                return this._dataType;
            }
            set {
                if ((this._dataType != value)) {
                    this.OnDataTypeChanging(value);
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                    this.OnDataTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// DefaultValue is optional and limited to 255 characters, checked before the field is
        /// written.
        /// </summary>
        [DataMember()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DefaultValue {
            get {
                return this._defaultValue;
            }
            set {
                if ((this._defaultValue != value)) {
                    this.OnDefaultValueChanging(value);
                    this.RaiseDataMemberChanging("DefaultValue");
                    this.ValidateProperty("DefaultValue", value);
                    this._defaultValue = value;
                    this.RaiseDataMemberChanged("DefaultValue");
                    this.OnDefaultValueChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'SearchAttributes' collection.
        /// </summary>
        [Association("Attribute_SearchAttribute", "AttributeId", "AttributeId")]
        public EntityCollection<SearchAttribute> SearchAttributes {
            get {
                if ((this._searchAttributes == null)) {
                    // Second lazily built collection on the same key, matched through
                    // FilterSearchAttributes and kept in step by AttachSearchAttributes and
                    // DetachSearchAttributes.
                    this._searchAttributes = new EntityCollection<SearchAttribute>(this, "SearchAttributes", this.FilterSearchAttributes, this.AttachSearchAttributes, this.DetachSearchAttributes);
                }
                return this._searchAttributes;
            }
        }

        partial void OnAttributeIdChanged();

        partial void OnAttributeIdChanging(int value);

        partial void OnAttributeNameChanged();

        partial void OnAttributeNameChanging(string value);

        partial void OnDataTypeChanged();

        partial void OnDataTypeChanging(int value);

        partial void OnDefaultValueChanged();

        partial void OnDefaultValueChanging(string value);
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnIsActiveChanged();

        partial void OnIsActiveChanging(bool value);
        
        /// <summary>
        /// Attach callback: setting the detail's Attribute copies this AttributeId into the detail
        /// through the AttributeDetail.Attribute setter.
        /// </summary>
        private void AttachAttributeDetails(AttributeDetail entity) {
            entity.Attribute = this;
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>
        /// The value of the entity's key.
        /// </returns>
        public override object GetIdentity() {
            // Boxed int key taken from the field.
            return this._attributeId;
        }
        
        /// <summary>
        /// Detach callback: clearing the detail's Attribute makes its setter write 0 into the
        /// detail's AttributeId, because that foreign key is a non-nullable int.
        /// </summary>
        private void DetachAttributeDetails(AttributeDetail entity) {
            entity.Attribute = null;
        }
        
        /// <summary>
        /// Plain equality with no null test, since both sides are int: a detail whose AttributeId
        /// is 12 belongs to the Attribute keyed 12.
        /// </summary>
        private bool FilterAttributeDetails(AttributeDetail entity) {
            return (entity.AttributeId == this.AttributeId);
        }
        
        /// <summary>
        /// Attach callback for SearchAttributes: points the added row at this Attribute.
        /// </summary>
        private void AttachSearchAttributes(SearchAttribute entity) {
            entity.Attribute = this;
        }
        
        /// <summary>
        /// Detach callback for SearchAttributes: clears the removed row's Attribute reference.
        /// </summary>
        private void DetachSearchAttributes(SearchAttribute entity) {
            entity.Attribute = null;
        }
        
        /// <summary>
        /// Same equality rule as FilterAttributeDetails, applied to SearchAttribute.AttributeId.
        /// </summary>
        private bool FilterSearchAttributes(SearchAttribute entity) {
            return (entity.AttributeId == this.AttributeId);
        }
    }
    
    /// <summary>
    /// The 'AttributeDetail' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement." +
        "ResourceSearches")]
    public sealed partial class AttributeDetail : Entity {
        
        /// <summary>
        /// Wrapper for the parent Attribute, created on first read and resolved through
        /// FilterAttribute.
        /// </summary>
        private EntityRef<Attribute> _attribute;
        
        /// <summary>
        /// Identity key of the detail; GetIdentity returns it.
        /// </summary>
        private int _attributeDetailId;
        
        /// <summary>
        /// Non-nullable foreign key to Attribute.AttributeId; it holds 0 once the parent has been
        /// cleared.
        /// </summary>
        private int _attributeId;
        
        /// <summary>
        /// Required text of at most 255 characters; ToString returns it.
        /// </summary>
        private string _detailName;
        
        /// <summary>
        /// Plain int with no validation attributes.
        /// </summary>
        private int _detailNum;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AttributeDetail"/> class.
        /// </summary>
        public AttributeDetail() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'Attribute' value of the 'AttributeDetail' instance.
        /// </summary>
        [Association("Attribute_AttributeDetail", "AttributeId", "AttributeId", IsForeignKey=true)]
        public Attribute Attribute {
            get {
                // The EntityRef is built once, with FilterAttribute naming the Attribute whose key
                // equals this AttributeId.
                if ((this._attribute == null)) {
                    this._attribute = new EntityRef<Attribute>(this, "Attribute", this.FilterAttribute);
                }
                return this._attribute.Entity;
            }
            set {
                // Same sequence as ActivityType.ActivityCategory: compare through the getter so
                // the EntityRef exists, validate, unlink the old parent, write the foreign key,
                // store the new reference, then join the new parent's collection.
                if ((this.Attribute != value)) {
                    Attribute previousValue = this.Attribute;
                    this.ValidateProperty("Attribute", value);
                    // The reference is cleared before Remove, so DetachAttributeDetails
                    // re-entering this setter with null stops at the guard.
                    if ((previousValue != null)) {
                        this._attribute.Entity = null;
                        previousValue.AttributeDetails.Remove(this);
                    }
                    // Assigning the Attribute keyed 12 sets this AttributeId to 12 through its own
                    // setter.
                    if ((value != null)) {
                        this.AttributeId = value.AttributeId;
                    }
                    else {
                        // Clearing the parent writes default(int), which is 0, because the foreign
                        // key cannot hold null; FilterAttribute then matches only an Attribute
                        // whose key is 0.
                        this.AttributeId = default(int);
                    }
                    // Stored before Add, so AttachAttributeDetails calling back into this setter
                    // finds the same value and returns.
                    this._attribute.Entity = value;
                    if ((value != null)) {
                        // With AttributeId already copied, this detail satisfies
                        // FilterAttributeDetails on the new parent.
                        value.AttributeDetails.Add(this);
                    }
                    // Only the reference raises RaisePropertyChanged here; the foreign key raised
                    // its own notifications through its setter.
                    this.RaisePropertyChanged("Attribute");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AttributeDetailId {
            get {
                return this._attributeDetailId;
            }
            set {
                if ((this._attributeDetailId != value)) {
                    this.OnAttributeDetailIdChanging(value);
                    this.ValidateProperty("AttributeDetailId", value);
                    this._attributeDetailId = value;
                    this.RaisePropertyChanged("AttributeDetailId");
                    this.OnAttributeDetailIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Foreign key setter: assigning it directly runs only this setter and does not update the
        /// Attribute reference or any collection itself.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AttributeId {
            get {
                return this._attributeId;
            }
            set {
                // Plain int comparison: writing the same value, including 0 over 0, raises
                // nothing.
                if ((this._attributeId != value)) {
                    this.OnAttributeIdChanging(value);
                    this.RaiseDataMemberChanging("AttributeId");
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaiseDataMemberChanged("AttributeId");
                    this.OnAttributeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// DetailName carries Required and StringLength(255), both enforced through
        /// ValidateProperty before the write.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DetailName {
            get {
                return this._detailName;
            }
            set {
                if ((this._detailName != value)) {
                    this.OnDetailNameChanging(value);
                    this.RaiseDataMemberChanging("DetailName");
                    this.ValidateProperty("DetailName", value);
                    this._detailName = value;
                    this.RaiseDataMemberChanged("DetailName");
                    this.OnDetailNameChanged();
                }
            }
        }
        
        /// <summary>
        /// DetailNum has no validation attributes; the setter stores any int.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DetailNum {
            get {
                return this._detailNum;
            }
            set {
                if ((this._detailNum != value)) {
                    this.OnDetailNumChanging(value);
                    this.RaiseDataMemberChanging("DetailNum");
                    this.ValidateProperty("DetailNum", value);
                    this._detailNum = value;
                    this.RaiseDataMemberChanged("DetailNum");
                    this.OnDetailNumChanged();
                }
            }
        }

        partial void OnAttributeDetailIdChanged();

        partial void OnAttributeDetailIdChanging(int value);

        partial void OnAttributeIdChanged();

        partial void OnAttributeIdChanging(int value);
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        partial void OnDetailNameChanged();

        partial void OnDetailNameChanging(string value);

        partial void OnDetailNumChanged();

        partial void OnDetailNumChanging(int value);
        
        /// <summary>
        /// Parent match by equal AttributeId; no null test is needed because both values are int.
        /// </summary>
        private bool FilterAttribute(Attribute entity) {
            return (entity.AttributeId == this.AttributeId);
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>
        /// The value of the entity's key.
        /// </returns>
        public override object GetIdentity() {
            // Boxed int key taken from the field.
            return this._attributeDetailId;
        }
        
        /// <summary>
        /// Returns the value of <see cref="DetailName"/>
        /// </summary>
        /// <returns>
        /// The result of <code>DetailName</code>.
        /// </returns>
        public override string ToString() {
            // Returns DetailName as stored, so a detail whose name was never assigned gives null
            // despite Required, which is checked only when the setter runs.
            return this.DetailName;
        }
    }

    /// <summary>
    /// The 'CriteriaData' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement." +
        "ResourceSearches")]
    public sealed partial class CriteriaData : Entity {
        
        /// <summary>
        /// Required text with no length limit.
        /// </summary>
        private string _enumDesc;
        
        /// <summary>
        /// First half of the composite key, which GetIdentity combines with EnumVal.
        /// </summary>
        private int _enumHdrId;
        
        /// <summary>
        /// Optional text with no length limit.
        /// </summary>
        private string _enumInfo;
        
        /// <summary>
        /// Second half of the composite key.
        /// </summary>
        private int _enumVal;
        
        /// <summary>
        /// Required text with no length limit.
        /// </summary>
        private string _valText;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CriteriaData"/> class.
        /// </summary>
        public CriteriaData() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Required here rejects null and, by default, empty or whitespace text when
        /// ValidateProperty runs in the setter.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EnumDesc {
            get {
                return this._enumDesc;
            }
            set {
                if ((this._enumDesc != value)) {
                    this.OnEnumDescChanging(value);
                    this.RaiseDataMemberChanging("EnumDesc");
                    this.ValidateProperty("EnumDesc", value);
                    this._enumDesc = value;
                    this.RaiseDataMemberChanged("EnumDesc");
                    this.OnEnumDescChanged();
                }
            }
        }
        
        /// <summary>
        /// Key without a DatabaseGenerated attribute, unlike the other keys in this file;
        /// Editable(false, AllowInitialValue=true) still lets a new instance receive a value and
        /// rejects edits afterwards.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumHdrId {
            get {
                return this._enumHdrId;
            }
            set {
                if ((this._enumHdrId != value)) {
                    this.OnEnumHdrIdChanging(value);
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaisePropertyChanged("EnumHdrId");
                    this.OnEnumHdrIdChanged();
                }
            }
        }
        
        /// <summary>
        /// EnumInfo is optional and unbounded; the setter follows the usual guard, notify, validate
        /// and store order.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EnumInfo {
            get {
                return this._enumInfo;
            }
            set {
                if ((this._enumInfo != value)) {
                    this.OnEnumInfoChanging(value);
                    this.RaiseDataMemberChanging("EnumInfo");
                    this.ValidateProperty("EnumInfo", value);
                    this._enumInfo = value;
                    this.RaiseDataMemberChanged("EnumInfo");
                    this.OnEnumInfoChanged();
                }
            }
        }
        
        /// <summary>
        /// Second key part under the same rules: settable on a new instance only and not
        /// database-generated.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                if ((this._enumVal != value)) {
                    this.OnEnumValChanging(value);
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                    this.OnEnumValChanged();
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ValText {
            get {
                return this._valText;
            }
            set {
                if ((this._valText != value)) {
                    this.OnValTextChanging(value);
                    this.RaiseDataMemberChanging("ValText");
                    this.ValidateProperty("ValText", value);
                    this._valText = value;
                    this.RaiseDataMemberChanged("ValText");
                    this.OnValTextChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        partial void OnEnumDescChanged();

        partial void OnEnumDescChanging(string value);

        partial void OnEnumHdrIdChanged();

        partial void OnEnumHdrIdChanging(int value);

        partial void OnEnumInfoChanged();

        partial void OnEnumInfoChanging(string value);
        
        partial void OnEnumValChanged();

        partial void OnEnumValChanging(int value);

        partial void OnValTextChanged();

        partial void OnValTextChanging(string value);

        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>
        /// The value of the entity's key.
        /// </returns>
        public override object GetIdentity() {
            // Composite identity: EntityKey.Create pairs both parts, so rows (3, 7) and (3, 8) are
            // distinct, while two rows with (3, 7) share one identity.
            return EntityKey.Create(this._enumHdrId, this._enumVal);
        }
    }
    
    /// <summary>
    /// The 'EmpListBasic' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement." +
        "ResourceSearches")]
    public sealed partial class EmpListBasic : Entity {
        
        /// <summary>
        /// Identity key; SearchApproval rows reference it through their ResourceId.
        /// </summary>
        private int _empId;
        
        /// <summary>
        /// Required name of at most 257 characters; ToString returns it.
        /// </summary>
        private string _empName;
        
        private bool _isActive;
        
        /// <summary>
        /// Null until SearchApprovals is first read; it is then built once and reused.
        /// </summary>
        private EntityCollection<SearchApproval> _searchApprovals;
        
        /// <summary>
        /// Plain int with no validation attributes.
        /// </summary>
        private int _sortOrder;
        
        /// <summary>
        /// Nullable int where null means unset; the setter treats null to null as no change.
        /// </summary>
        private int? _userAcountType;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpListBasic"/> class.
        /// </summary>
        public EmpListBasic() {
            this.OnCreated();
        }
        
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(257) are checked by ValidateProperty before the field changes.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(257)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'SearchApprovals' collection.
        /// </summary>
        [Association("EmpListBasic_SearchApproval", "EmpId", "ResourceId")]
        public EntityCollection<SearchApproval> SearchApprovals {
            get {
                // Built on first read and wired to FilterSearchApprovals, AttachSearchApprovals
                // and DetachSearchApprovals; the association maps this EmpId to
                // SearchApproval.ResourceId.
                if ((this._searchApprovals == null)) {
                    this._searchApprovals = new EntityCollection<SearchApproval>(this, "SearchApprovals", this.FilterSearchApprovals, this.AttachSearchApprovals, this.DetachSearchApprovals);
                }
                return this._searchApprovals;
            }
        }
        
        /// <summary>
        /// SortOrder setter raises data-member notifications only when the int actually changes.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.OnSortOrderChanging(value);
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                    this.OnSortOrderChanged();
                }
            }
        }
        
        /// <summary>
        /// UserAcountType goes through the same guard, notify, validate and store sequence as the
        /// other data members, with a nullable value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                // Lifted comparison: null to 2 is a change, null to null is not.
                if ((this._userAcountType != value)) {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        
        partial void OnEmpIdChanged();

        partial void OnEmpIdChanging(int value);

        partial void OnEmpNameChanged();

        partial void OnEmpNameChanging(string value);

        partial void OnIsActiveChanged();

        partial void OnIsActiveChanging(bool value);

        partial void OnSortOrderChanged();

        partial void OnSortOrderChanging(int value);

        partial void OnUserAcountTypeChanged();

        partial void OnUserAcountTypeChanging(Nullable<int> value);
        
        /// <summary>
        /// Attach callback: points the added SearchApproval at this employee through its
        /// EmpListBasic property.
        /// </summary>
        private void AttachSearchApprovals(SearchApproval entity) {
            entity.EmpListBasic = this;
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>
        /// The value of the entity's key.
        /// </returns>
        public override object GetIdentity() {
            return this._empId;
        }
        
        /// <summary>
        /// Detach callback: clears the removed SearchApproval's EmpListBasic property.
        /// </summary>
        private void DetachSearchApprovals(SearchApproval entity) {
            entity.EmpListBasic = null;
        }
        
        /// <summary>
        /// Membership is by ResourceId equal to EmpId, with no separate null test.
        /// </summary>
        private bool FilterSearchApprovals(SearchApproval entity) {
            return (entity.ResourceId == this.EmpId);
        }
        
        /// <summary>
        /// Returns the value of <see cref="EmpName"/>
        /// </summary>
        /// <returns>
        /// The result of <code>EmpName</code>.
        /// </returns>
        public override string ToString() {
            // Returns EmpName as stored, so an instance whose name was never set gives null.
            return this.EmpName;
        }
    }
}
