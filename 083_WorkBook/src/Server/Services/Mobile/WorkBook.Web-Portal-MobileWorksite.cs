namespace WorkBook.Server.Services.Mobile {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TimeRegHeader' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Mobile")]
    public sealed partial class TimeRegHeader : Entity {
        
        private int _aId;
        
        private string _custName;
        
        private int _empId;
        
        private Nullable<DateTime> _firstRegDate;
        
        private int _jobId;
        
        private string _jobName;
        
        private Nullable<decimal> _jobTimeEntryHoursTotal;
        
        private int _seqNo;
        
        private Nullable<decimal> _taskAllocationHoursTotal;
        
        private string _taskDescr;
        
        private Nullable<int> _taskId;
        
        private Nullable<decimal> _taskTimeEntryHoursTotal;
        
        private string _timeEntryInstruction;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TimeRegHeader"/> class.
        /// </summary>
        public TimeRegHeader() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int AId {
            get {
                return this._aId;
            }
            set {
                if ((this._aId != value)) {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // Assigning an equal string is ignored, so no change is recorded and no validation
                // runs. This equality check is used by every setter in these classes.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    // Required and StringLength(250) are checked here, so a null value or a name
                    // over 250 characters is rejected before the field changes. Validation follows
                    // RaiseDataMemberChanging, which means a value that fails is never stored.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FirstRegDate' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> FirstRegDate {
            get {
                return this._firstRegDate;
            }
            set {
                if ((this._firstRegDate != value)) {
                    this.RaiseDataMemberChanging("FirstRegDate");
                    this.ValidateProperty("FirstRegDate", value);
                    this._firstRegDate = value;
                    this.RaiseDataMemberChanged("FirstRegDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    // JobName is required and limited to 255 characters.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobTimeEntryHoursTotal' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> JobTimeEntryHoursTotal {
            get {
                return this._jobTimeEntryHoursTotal;
            }
            set {
                // Null means no total. A comparison between null and a number counts as a change,
                // so moving from null to 0 is still recorded.
                if ((this._jobTimeEntryHoursTotal != value)) {
                    this.RaiseDataMemberChanging("JobTimeEntryHoursTotal");
                    this.ValidateProperty("JobTimeEntryHoursTotal", value);
                    this._jobTimeEntryHoursTotal = value;
                    this.RaiseDataMemberChanged("JobTimeEntryHoursTotal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SeqNo' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int SeqNo {
            get {
                return this._seqNo;
            }
            set {
                if ((this._seqNo != value)) {
                    // This key property skips RaiseDataMemberChanging and RaiseDataMemberChanged
                    // and raises only PropertyChanged. The Editable(false, AllowInitialValue=true)
                    // attribute means the value can be set once at initialisation but is read-only
                    // afterwards.
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaisePropertyChanged("SeqNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskAllocationHoursTotal' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> TaskAllocationHoursTotal {
            get {
                return this._taskAllocationHoursTotal;
            }
            set {
                if ((this._taskAllocationHoursTotal != value)) {
                    this.RaiseDataMemberChanging("TaskAllocationHoursTotal");
                    this.ValidateProperty("TaskAllocationHoursTotal", value);
                    this._taskAllocationHoursTotal = value;
                    this.RaiseDataMemberChanged("TaskAllocationHoursTotal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskDescr' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(514)]
        public string TaskDescr {
            get {
                return this._taskDescr;
            }
            set {
                if ((this._taskDescr != value)) {
                    this.RaiseDataMemberChanging("TaskDescr");
                    // TaskDescr may be null, but it cannot exceed 514 characters.
                    this.ValidateProperty("TaskDescr", value);
                    this._taskDescr = value;
                    this.RaiseDataMemberChanged("TaskDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                // TaskId is nullable, so a header can exist without a task. In that case TaskDescr
                // and the task totals may also be null.
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskTimeEntryHoursTotal' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> TaskTimeEntryHoursTotal {
            get {
                return this._taskTimeEntryHoursTotal;
            }
            set {
                if ((this._taskTimeEntryHoursTotal != value)) {
                    this.RaiseDataMemberChanging("TaskTimeEntryHoursTotal");
                    this.ValidateProperty("TaskTimeEntryHoursTotal", value);
                    this._taskTimeEntryHoursTotal = value;
                    this.RaiseDataMemberChanged("TaskTimeEntryHoursTotal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeEntryInstruction' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string TimeEntryInstruction {
            get {
                return this._timeEntryInstruction;
            }
            set {
                if ((this._timeEntryInstruction != value)) {
                    this.RaiseDataMemberChanging("TimeEntryInstruction");
                    this.ValidateProperty("TimeEntryInstruction", value);
                    this._timeEntryInstruction = value;
                    this.RaiseDataMemberChanged("TimeEntryInstruction");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the entity key.
        /// </summary>
        /// <returns>An object containing the entity's key value.</returns>
        public override object GetIdentity() {
            // The identity is SeqNo alone, so two headers with the same SeqNo are treated as the
            // same entity. AId, EmpId, JobId and TaskId are not part of the key.
            return this._seqNo;
        }
    }
}
namespace WorkBook.Server.Services.PipelineManagement {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ActAttribute' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed partial class ActAttribute : Entity {
        
        private int _attributeId;
        
        private string _attributeName;
        
        private int _dataType;
        
        private int _resourceActivityId;
        
        private string _value;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActAttribute"/> class.
        /// </summary>
        public ActAttribute() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AttributeId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AttributeId {
            get {
                return this._attributeId;
            }
            set {
                if ((this._attributeId != value)) {
                    // AttributeId is the key. It follows the same one-time initial-value rule as
                    // other key properties and raises only PropertyChanged.
                    this.ValidateProperty("AttributeId", value);
                    this._attributeId = value;
                    this.RaisePropertyChanged("AttributeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AttributeName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string AttributeName {
            get {
                return this._attributeName;
            }
            set {
                if ((this._attributeName != value)) {
                    this.RaiseDataMemberChanging("AttributeName");
                    // AttributeName is required and limited to 128 characters.
                    this.ValidateProperty("AttributeName", value);
                    this._attributeName = value;
                    this.RaiseDataMemberChanged("AttributeName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DataType' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int DataType {
            get {
                return this._dataType;
            }
            set {
                if ((this._dataType != value)) {
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceActivityId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int ResourceActivityId {
            get {
                return this._resourceActivityId;
            }
            set {
                if ((this._resourceActivityId != value)) {
                    this.RaiseDataMemberChanging("ResourceActivityId");
                    this.ValidateProperty("ResourceActivityId", value);
                    this._resourceActivityId = value;
                    this.RaiseDataMemberChanged("ResourceActivityId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Value' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    // Value is optional text of at most 255 characters. DataType is stored
                    // separately as an int, and this property does not check Value against it.
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Gets the value of the entity key.
        /// </summary>
        /// <returns>An object containing the entity's key value.</returns>
        public override object GetIdentity() {
            // The identity uses AttributeId only. Two attributes that share an AttributeId but
            // have different ResourceActivityId values would collide as one entity.
            return this._attributeId;
        }
    }
}
namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'SearchResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.ResourceSearches" +
        "")]
    public sealed partial class SearchResult : Entity {
        
        private Nullable<DateTime> _approvedDate;
        
        private Nullable<int> _approvedResourceId;
        
        /// <summary>
        /// The backing field for the <see cref="ContactResource"/> property.
        /// </summary>
        private EntityRef<Resource> _contactResource;
        
        private Nullable<int> _contactResourceId;
        
        private bool _include;
        
        private bool _manuallyAdded;
        
        /// <summary>
        /// The backing field for the <see cref="ParentResource"/> property.
        /// </summary>
        private EntityRef<Resource> _parentResource;
        
        private Nullable<int> _parentResourceId;
        
        private int _recID;
        
        private Nullable<int> _resourceSearchId;
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchResult"/> class.
        /// </summary>
        public SearchResult() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets the value of the entity key.
        /// </summary>
        /// <returns>An object containing the entity's key value.</returns>
        public override object GetIdentity() {
            // RecID is the sole identity of a search result.
            return this._recID;
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovedDate' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<DateTime> ApprovedDate {
            get {
                return this._approvedDate;
            }
            set {
                if ((this._approvedDate != value)) {
                    this.RaiseDataMemberChanging("ApprovedDate");
                    this.ValidateProperty("ApprovedDate", value);
                    this._approvedDate = value;
                    this.RaiseDataMemberChanged("ApprovedDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovedResourceId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ApprovedResourceId {
            get {
                return this._approvedResourceId;
            }
            set {
                if ((this._approvedResourceId != value)) {
                    this.RaiseDataMemberChanging("ApprovedResourceId");
                    this.ValidateProperty("ApprovedResourceId", value);
                    this._approvedResourceId = value;
                    this.RaiseDataMemberChanged("ApprovedResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the associated <see cref="Resource"/> entity of the contact.
        /// </summary>
        [Association("Resource_SearchResult", "ContactResourceId", "ID", IsForeignKey=true)]
        public Resource ContactResource {
            get {
                if ((this._contactResource == null)) {
                    // The reference is created lazily on first read, so the setter's call to this
                    // getter also guarantees the reference exists before it is assigned below. The
                    // filter keeps only a Resource whose ID equals ContactResourceId, so the
                    // navigation property follows the foreign key value rather than a stored
                    // object.
                    this._contactResource = new EntityRef<Resource>(this, "ContactResource", this.FilterContactResource);
                }
                return this._contactResource.Entity;
            }
            set {
                Resource previous = this.ContactResource;
                if ((previous != value)) {
                    // Validation runs before anything changes. If it throws, the old link, the key
                    // and both collections are left as they were.
                    this.ValidateProperty("ContactResource", value);
                    // The old contact is detached and the Entity is cleared before it is removed
                    // from that contact's SearchResults. This keeps the inverse collection and
                    // this reference from pointing at each other while they are being separated.
                    if ((previous != null)) {
                        this._contactResource.Entity = null;
                        previous.SearchResults.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is set before the reference is assigned. This matters
                        // because the filter matches on ContactResourceId, and a stale key would
                        // keep the filter from accepting the new Resource.
                        this.ContactResourceId = value.ID;
                    }
                    else {
                        // Assigning null clears the key to null as well, so a later read of
                        // ContactResource finds no match through the filter.
                        this.ContactResourceId = default(Nullable<int>);
                    }
                    this._contactResource.Entity = value;
                    if ((value != null)) {
                        // The inverse side is updated last, once the key and reference are final.
                        // SearchResults is the collection tied to the contact association, and
                        // ParentResource uses SearchResults1 instead, so the two links never share
                        // a collection.
                        value.SearchResults.Add(this);
                    }
                    this.RaisePropertyChanged("ContactResource");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ContactResourceId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ContactResourceId {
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
        /// Gets or sets the 'Include' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool Include {
            get {
                return this._include;
            }
            set {
                if ((this._include != value)) {
                    this.RaiseDataMemberChanging("Include");
                    this.ValidateProperty("Include", value);
                    this._include = value;
                    this.RaiseDataMemberChanged("Include");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ManuallyAdded' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool ManuallyAdded {
            get {
                return this._manuallyAdded;
            }
            set {
                if ((this._manuallyAdded != value)) {
                    this.RaiseDataMemberChanging("ManuallyAdded");
                    this.ValidateProperty("ManuallyAdded", value);
                    this._manuallyAdded = value;
                    this.RaiseDataMemberChanged("ManuallyAdded");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the associated parent <see cref="Resource"/> entity.
        /// </summary>
        [Association("Resource_SearchResult1", "ParentResourceId", "ID", IsForeignKey=true)]
        public Resource ParentResource {
            get {
                if ((this._parentResource == null)) {
                    // This follows the same lazy pattern as ContactResource. The filter compares
                    // against ParentResourceId, and the association name Resource_SearchResult1
                    // keeps this link apart from the contact link even though both point to the
                    // Resource type.
                    this._parentResource = new EntityRef<Resource>(this, "ParentResource", this.FilterParentResource);
                }
                return this._parentResource.Entity;
            }
            set {
                Resource previous = this.ParentResource;
                if ((previous != value)) {
                    this.ValidateProperty("ParentResource", value);
                    // The previous parent's SearchResults1 collection loses this record before the
                    // new parent is linked. SearchResults1 must not be confused with
                    // SearchResults, which belongs to the contact association.
                    if ((previous != null)) {
                        this._parentResource.Entity = null;
                        previous.SearchResults1.Remove(this);
                    }
                    if ((value != null)) {
                        // The key must be written before the Entity assignment so that
                        // FilterParentResource accepts the new value.
                        this.ParentResourceId = value.ID;
                    }
                    else {
                        this.ParentResourceId = default(Nullable<int>);
                    }
                    this._parentResource.Entity = value;
                    if ((value != null)) {
                        // The new parent's SearchResults1 gains this record only after the key and
                        // reference agree.
                        value.SearchResults1.Add(this);
                    }
                    this.RaisePropertyChanged("ParentResource");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentResourceId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ParentResourceId {
            get {
                return this._parentResourceId;
            }
            set {
                if ((this._parentResourceId != value)) {
                    this.RaiseDataMemberChanging("ParentResourceId");
                    this.ValidateProperty("ParentResourceId", value);
                    this._parentResourceId = value;
                    this.RaiseDataMemberChanged("ParentResourceId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RecID {
            get {
                return this._recID;
            }
            set {
                if ((this._recID != value)) {
                    // The key setter bypasses the data-member change notifications and is editable
                    // only as an initial value.
                    this.ValidateProperty("RecID", value);
                    this._recID = value;
                    this.RaisePropertyChanged("RecID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ResourceSearchId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> ResourceSearchId {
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
        
        /// <summary>
        /// Called by the <see cref="ContactResource"/> property getter to filter the list of related <see cref="Resource"/> entities that are
        /// returned when the property is read.
        /// </summary>
        /// <param name="entity">The <see cref="Resource"/> entity to filter.</param>
        /// <returns>A value indicating whether the entity should be returned when the navigation property is queried.</returns>
        private bool FilterContactResource(Resource entity) {
            // The comparison lifts the int ID to a nullable value. When ContactResourceId is null,
            // no Resource matches, so the getter returns null.
            return (entity.ID == this.ContactResourceId);
        }
        
        /// <summary>
        /// Called by the <see cref="ParentResource"/> property getter to filter the list of related <see cref="Resource"/> entities that are
        /// returned when the property is read.
        /// </summary>
        /// <param name="entity">The <see cref="Resource"/> entity to filter.</param>
        /// <returns>A value indicating whether the entity should be returned when the navigation property is queried.</returns>
        private bool FilterParentResource(Resource entity) {
            // When ParentResourceId is null, this comparison is always false, so no parent is
            // returned.
            return (entity.ID == this.ParentResourceId);
        }
    }
}
