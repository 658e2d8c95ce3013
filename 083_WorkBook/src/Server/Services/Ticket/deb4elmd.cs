/*
 * Defines three client-side entity types for the ticket service's data contract, TaskResource,
 * Ticket and TicketCategory, each derived from Entity. Each non-key data property setter follows
 * the same order: return if unchanged, raise the changing notification, validate, store, then
 * raise the changed notification. Related entities are reached through lazily created EntityRef
 * and EntityCollection objects, whose filter methods match a foreign-key value against a primary
 * key. TaskResource links to Resource by ResId and to Task by TaskId. Ticket lists the
 * TaskResources whose TaskId equals its Id, and TicketCategory lists Tasks by TicketCategoryId.
 * Each type returns its key from GetIdentity.
 */
namespace WorkBook.Server.Services.Ticket {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'TaskResource' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class TaskResource : Entity {
        
        /// <summary>
        /// Backing fields for the properties below; in this class they are written only by the
        /// matching property setters, so every change passes through validation and notification.
        /// </summary>
        private bool _done;
        
        private Nullable<System.DateTime> _readDate;
        
        private Nullable<int> _resId;
        
        /// <summary>
        /// Stays null until Resource is first read; the getter creates it on demand, and the
        /// Resource setter depends on that by reading the getter before touching this field.
        /// </summary>
        private EntityRef<Resource> _resource;
        
        private EntityRef<Task> _task;
        
        private int _taskId;
        
        private int _taskResId;
        
        private Nullable<int> _ticketRoleId;
        
        public TaskResource() {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal means the entity keeps the value as loaded and
        /// sends it back with an update, so the server can compare it with the stored row.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                // The inequality test makes a repeated assignment of the same value a no-op, with
                // no notifications and no validation. ValidateProperty runs after the changing
                // notification and before the write, so a value it rejects never reaches the
                // field.
                if ((this._done != value)) {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> ReadDate {
            get {
                return this._readDate;
            }
            set {
                // Nullable comparison is lifted: null against null counts as equal, and null
                // against any date counts as different, so clearing an already empty date raises
                // nothing.
                if ((this._readDate != value)) {
                    this.RaiseDataMemberChanging("ReadDate");
                    this.ValidateProperty("ReadDate", value);
                    this._readDate = value;
                    this.RaiseDataMemberChanged("ReadDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Foreign-key association: this side's ResId is matched against Resource.RessID, and
        /// FilterResource applies that match in memory.
        /// </summary>
        [Association("Resource_TaskResource", "ResId", "RessID", IsForeignKey=true)]
        public Resource Resource {
            get {
                // The reference is built here, not in the constructor, and is handed
                // FilterResource so it can find the Resource whose RessID equals ResId.
                if ((this._resource == null)) {
                    this._resource = new EntityRef<Resource>(this, "Resource", this.FilterResource);
                }
                return this._resource.Entity;
            }
            set {
                // Reading through the getter creates _resource if needed, so the later writes to
                // _resource.Entity cannot hit a null field.
                Resource previous = this.Resource;
                if ((previous != value)) {
                    this.ValidateProperty("Resource", value);
                    // Unlinks from the old resource on both sides: it clears the reference, then
                    // removes this row from the old resource's TaskResources collection.
                    if ((previous != null)) {
                        this._resource.Entity = null;
                        previous.TaskResources.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key is copied from the new resource before the reference is
                        // assigned, so FilterResource already agrees with the entity stored next.
                        this.ResId = value.RessID;
                    }
                    else {
                        // Clearing the resource sets ResId to null. FilterResource then matches no
                        // Resource at all, not even one whose RessID is 0.
                        this.ResId = default(Nullable<int>);
                    }
                    this._resource.Entity = value;
                    if ((value != null)) {
                        // Adds this row to the new resource's collection, so both ends of the link
                        // point at each other after the assignment.
                        value.TaskResources.Add(this);
                    }
                    // Only a plain property-changed event is raised here; the tracked data change
                    // is the ResId write above, which raises its own member notifications.
                    this.RaisePropertyChanged("Resource");
                }
            }
        }
        
        [Association("Task_TaskResource", "TaskId", "TaskId", IsForeignKey=true)]
        public Task Task {
            get {
                if ((this._task == null)) {
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set {
                // Same sequence as the Resource setter: unlink from the old task, copy the key,
                // assign the reference, then add this row to the new task's TaskResources.
                Task previous = this.Task;
                if ((previous != value)) {
                    this.ValidateProperty("Task", value);
                    if ((previous != null)) {
                        this._task.Entity = null;
                        previous.TaskResources.Remove(this);
                    }
                    if ((value != null)) {
                        this.TaskId = value.TaskId;
                    }
                    else {
                        // TaskId is a non-nullable int, so clearing the task stores 0 instead of
                        // null.
                        this.TaskId = 0;
                    }
                    this._task.Entity = value;
                    if ((value != null)) {
                        value.TaskResources.Add(this);
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }
        
        /// <summary>
        /// TaskId is the foreign key for the Task association, and Ticket.TaskResources also
        /// matches it against Ticket.Id. Changing it can therefore move this row between both
        /// collections' filter results.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Primary key. It is filled by the database as an identity value, and Editable(false,
        /// AllowInitialValue=true) permits only its initial value to be set.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // Unlike the other setters, no data-member changing notification is raised for the
                // key; only validation and a property-changed event surround the write.
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> TicketRoleId {
            get {
                return this._ticketRoleId;
            }
            set {
                if ((this._ticketRoleId != value)) {
                    this.RaiseDataMemberChanging("TicketRoleId");
                    this.ValidateProperty("TicketRoleId", value);
                    this._ticketRoleId = value;
                    this.RaiseDataMemberChanged("TicketRoleId");
                }
            }
        }
        
        /// <summary>
        /// Matches when the Resource's RessID equals ResId and ResId is set. For example, ResId 7
        /// matches RessID 7. With ResId null, GetValueOrDefault yields 0, so RessID 0 would pass
        /// the first test, but HasValue is false and the result is false.
        /// </summary>
        private bool FilterResource(Resource entity) {
            int id = entity.RessID;
            int? fkValue = this.ResId;
            return (((id == fkValue.GetValueOrDefault()) 
                        && fkValue.HasValue));
        }
        
        /// <summary>
        /// No HasValue check is needed because TaskId is a plain int, so the comparison is direct
        /// equality.
        /// </summary>
        private bool FilterTask(Task entity) {
            return (entity.TaskId == this.TaskId);
        }
        
        /// <summary>
        /// Returns the boxed TaskResId as the identity the entity set uses to tell instances apart.
        /// Two rows with the same key count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._taskResId;
        }
    }
}
namespace WorkBook.Server.Services.Ticket {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'Ticket' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class Ticket : Entity {
        
        /// <summary>
        /// Ticket's data fields. Only Id carries RoundtripOriginal, and no member carries
        /// ConcurrencyCheck, so original values are not kept for the other properties.
        /// </summary>
        private Nullable<int> _assignedResourceId;
        
        private string _author;
        
        private int _authorId;
        
        private Nullable<int> _categoryId;
        
        private Nullable<System.DateTime> _createDate;
        
        private string _createEmpName;
        
        private int _custId;
        
        private string _custName;
        
        private Nullable<System.DateTime> _deadline;
        
        private string _iconFile;
        
        private int _id;
        
        private int _jobId;
        
        private string _jobName;
        
        private int _priorityId;
        
        private string _priorityName;
        
        private Nullable<System.DateTime> _recived;
        
        private Nullable<int> _responsibleId;
        
        private string _responsibleInitials;
        
        private string _responsibleName;
        
        private Nullable<int> _serviceLineId;
        
        private Nullable<int> _statusId;
        
        private string _subject;
        
        private EntityCollection<TaskResource> _taskResources;
        
        private Nullable<int> _teamId;
        
        private int _typeId;
        
        private string _typeName;
        
        public Ticket() {
        }
        
        /// <summary>
        /// Same setter order as the other non-key properties: skip if equal, changing notification,
        /// validation, store, changed notification.
        /// </summary>
        [DataMember()]
        public Nullable<int> AssignedResourceId {
            get {
                return this._assignedResourceId;
            }
            set {
                if ((this._assignedResourceId != value)) {
                    this.RaiseDataMemberChanging("AssignedResourceId");
                    this.ValidateProperty("AssignedResourceId", value);
                    this._assignedResourceId = value;
                    this.RaiseDataMemberChanged("AssignedResourceId");
                }
            }
        }
        
        [DataMember()]
        public string Author {
            get {
                return this._author;
            }
            set {
                // String inequality compares by value, so assigning an equal string from another
                // instance raises nothing. Null and empty string count as different.
                if ((this._author != value)) {
                    this.RaiseDataMemberChanging("Author");
                    this.ValidateProperty("Author", value);
                    this._author = value;
                    this.RaiseDataMemberChanged("Author");
                }
            }
        }
        
        [DataMember()]
        public int AuthorId {
            get {
                return this._authorId;
            }
            set {
                if ((this._authorId != value)) {
                    this.RaiseDataMemberChanging("AuthorId");
                    this.ValidateProperty("AuthorId", value);
                    this._authorId = value;
                    this.RaiseDataMemberChanged("AuthorId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> CategoryId {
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
        
        [DataMember()]
        public Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                if ((this._createDate != value)) {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [DataMember()]
        public string CreateEmpName {
            get {
                return this._createEmpName;
            }
            set {
                if ((this._createEmpName != value)) {
                    this.RaiseDataMemberChanging("CreateEmpName");
                    this.ValidateProperty("CreateEmpName", value);
                    this._createEmpName = value;
                    this.RaiseDataMemberChanged("CreateEmpName");
                }
            }
        }
        
        [DataMember()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        [DataMember()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> Deadline {
            get {
                return this._deadline;
            }
            set {
                if ((this._deadline != value)) {
                    this.RaiseDataMemberChanging("Deadline");
                    this.ValidateProperty("Deadline", value);
                    this._deadline = value;
                    this.RaiseDataMemberChanged("Deadline");
                }
            }
        }
        
        [DataMember()]
        public string IconFile {
            get {
                return this._iconFile;
            }
            set {
                if ((this._iconFile != value)) {
                    this.RaiseDataMemberChanging("IconFile");
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                }
            }
        }
        
        /// <summary>
        /// Primary key and identity of the ticket. As with the other keys, the setter skips the
        /// data-member changing notification and raises only a property-changed event.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [Key()]
        [DataMember()]
        public int Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [DataMember()]
        public int PriorityId {
            get {
                return this._priorityId;
            }
            set {
                if ((this._priorityId != value)) {
                    this.RaiseDataMemberChanging("PriorityId");
                    this.ValidateProperty("PriorityId", value);
                    this._priorityId = value;
                    this.RaiseDataMemberChanged("PriorityId");
                }
            }
        }
        
        [DataMember()]
        public string PriorityName {
            get {
                return this._priorityName;
            }
            set {
                if ((this._priorityName != value)) {
                    this.RaiseDataMemberChanging("PriorityName");
                    this.ValidateProperty("PriorityName", value);
                    this._priorityName = value;
                    this.RaiseDataMemberChanged("PriorityName");
                }
            }
        }
        
        /// <summary>
        /// Recived is a nullable date; like the other nullable members, setting null when it is
        /// already null raises nothing.
        /// </summary>
        [DataMember()]
        public Nullable<System.DateTime> Recived {
            get {
                return this._recived;
            }
            set {
                if ((this._recived != value)) {
                    this.RaiseDataMemberChanging("Recived");
                    this.ValidateProperty("Recived", value);
                    this._recived = value;
                    this.RaiseDataMemberChanged("Recived");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ResponsibleId {
            get {
                return this._responsibleId;
            }
            set {
                if ((this._responsibleId != value)) {
                    this.RaiseDataMemberChanging("ResponsibleId");
                    this.ValidateProperty("ResponsibleId", value);
                    this._responsibleId = value;
                    this.RaiseDataMemberChanged("ResponsibleId");
                }
            }
        }
        
        [DataMember()]
        public string ResponsibleInitials {
            get {
                return this._responsibleInitials;
            }
            set {
                if ((this._responsibleInitials != value)) {
                    this.RaiseDataMemberChanging("ResponsibleInitials");
                    this.ValidateProperty("ResponsibleInitials", value);
                    this._responsibleInitials = value;
                    this.RaiseDataMemberChanged("ResponsibleInitials");
                }
            }
        }
        
        [DataMember()]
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
        
        [DataMember()]
        public Nullable<int> ServiceLineId {
            get {
                return this._serviceLineId;
            }
            set {
                if ((this._serviceLineId != value)) {
                    this.RaiseDataMemberChanging("ServiceLineId");
                    this.ValidateProperty("ServiceLineId", value);
                    this._serviceLineId = value;
                    this.RaiseDataMemberChanged("ServiceLineId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> StatusId {
            get {
                return this._statusId;
            }
            set {
                if ((this._statusId != value)) {
                    this.RaiseDataMemberChanging("StatusId");
                    this.ValidateProperty("StatusId", value);
                    this._statusId = value;
                    this.RaiseDataMemberChanged("StatusId");
                }
            }
        }
        
        [DataMember()]
        public string Subject {
            get {
                return this._subject;
            }
            set {
                if ((this._subject != value)) {
                    this.RaiseDataMemberChanging("Subject");
                    this.ValidateProperty("Subject", value);
                    this._subject = value;
                    this.RaiseDataMemberChanged("Subject");
                }
            }
        }
        
        /// <summary>
        /// Links Ticket.Id on this side to TaskResource.TaskId on the other, without IsForeignKey,
        /// since the key lives on TaskResource.
        /// </summary>
        [Association("TaskResToTicket", "Id", "TaskId")]
        public EntityCollection<TaskResource> TaskResources {
            get {
                if ((this._taskResources == null)) {
                    // Only a filter is passed, with no attach or detach callbacks. Adding or
                    // removing items here therefore writes nothing to a TaskResource's TaskId;
                    // membership follows TaskId matching Id.
                    this._taskResources = new EntityCollection<TaskResource>(this, "TaskResources", this.FilterTaskResources);
                }
                return this._taskResources;
            }
        }
        
        [DataMember()]
        public Nullable<int> TeamId {
            get {
                return this._teamId;
            }
            set {
                if ((this._teamId != value)) {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }
        
        [DataMember()]
        public int TypeId {
            get {
                return this._typeId;
            }
            set {
                if ((this._typeId != value)) {
                    this.RaiseDataMemberChanging("TypeId");
                    this.ValidateProperty("TypeId", value);
                    this._typeId = value;
                    this.RaiseDataMemberChanged("TypeId");
                }
            }
        }
        
        [DataMember()]
        public string TypeName {
            get {
                return this._typeName;
            }
            set {
                if ((this._typeName != value)) {
                    this.RaiseDataMemberChanging("TypeName");
                    this.ValidateProperty("TypeName", value);
                    this._typeName = value;
                    this.RaiseDataMemberChanged("TypeName");
                }
            }
        }
        
        /// <summary>
        /// A TaskResource belongs to this ticket when its TaskId equals Id. For example, a ticket
        /// with Id 15 lists every loaded TaskResource whose TaskId is 15.
        /// </summary>
        private bool FilterTaskResources(TaskResource entity) {
            return (entity.TaskId == this.Id);
        }
        
        /// <summary>
        /// Returns the boxed Id as the entity identity, so two loaded tickets with the same Id are
        /// treated as one entity.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
        
        /// <summary>
        /// Formats as Id, a dash, then Subject. For example, Id 42 with Subject "Printer" gives "42
        /// - Printer"; a null Subject gives "42 - ".
        /// </summary>
        public override string ToString() {
            return string.Format("{0} - {1}", this.Id, this.Subject);
        }
    }
}
namespace WorkBook.Server.Services.Ticket {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'TicketCategory' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class TicketCategory : Entity {
        
        /// <summary>
        /// Backing fields for TicketCategory; _tasks is created lazily by the Tasks getter.
        /// </summary>
        private string _categoryName;
        
        private Nullable<int> _sortIndex;
        
        private EntityCollection<Task> _tasks;
        
        private int _ticketCategoryId;
        
        public TicketCategory() {
        }
        
        /// <summary>
        /// ValidateProperty checks the incoming value against these attributes before it is stored.
        /// A value must be present and no longer than 128 characters, and the original value is
        /// sent back for the concurrency comparison.
        /// </summary>
        [StringLength(128)]
        [Required()]
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// SortIndex is nullable; the setter treats null like any other value, so clearing it
        /// raises the full notification sequence once.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<int> SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Links this category's TicketCategoryId to Task.TicketCategoryId, the property
        /// FilterTasks compares.
        /// </summary>
        [Association("TicketCategory_Task", "TicketCategoryId", "TicketCategoryId")]
        public EntityCollection<Task> Tasks {
            get {
                if ((this._tasks == null)) {
                    // Unlike Ticket.TaskResources, this collection gets attach and detach
                    // callbacks. Adding a Task here therefore also sets the Task's TicketCategory,
                    // and removing one clears it.
                    this._tasks = new EntityCollection<Task>(this, "Tasks", this.FilterTasks, this.AttachTasks, this.DetachTasks);
                }
                return this._tasks;
            }
        }
        
        /// <summary>
        /// Key generated by the database as an identity value, settable only initially. It also
        /// carries ConcurrencyCheck, so its original value takes part in the server's comparison.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int TicketCategoryId {
            get {
                return this._ticketCategoryId;
            }
            set {
                if ((this._ticketCategoryId != value)) {
                    this.ValidateProperty("TicketCategoryId", value);
                    this._ticketCategoryId = value;
                    this.RaisePropertyChanged("TicketCategoryId");
                }
            }
        }
        
        /// <summary>
        /// Called when a Task is added to Tasks; it points the task back at this category so both
        /// sides agree.
        /// </summary>
        private void AttachTasks(Task entity) {
            entity.TicketCategory = this;
        }
        
        /// <summary>
        /// Called when a Task is removed from Tasks; it clears the task's TicketCategory.
        /// </summary>
        private void DetachTasks(Task entity) {
            entity.TicketCategory = null;
        }
        
        /// <summary>
        /// Matches when the task's nullable TicketCategoryId is set and equals this category's key.
        /// For example, a task with TicketCategoryId 3 belongs to category 3. A task with null does
        /// not belong to category 0, because the null check fails even though GetValueOrDefault
        /// returns 0.
        /// </summary>
        private bool FilterTasks(Task entity) {
            int? fkValue = entity.TicketCategoryId;
            int id = this.TicketCategoryId;
            return ((fkValue.GetValueOrDefault() == id) 
                        && (fkValue != null));
        }
        
        /// <summary>
        /// Returns the boxed TicketCategoryId as the identity the entity set uses to tell
        /// categories apart.
        /// </summary>
        public override object GetIdentity() {
            return this._ticketCategoryId;
        }
        
        /// <summary>
        /// Returns CategoryName as the display text. It is null until a name is assigned, despite
        /// the Required attribute.
        /// </summary>
        public override string ToString() {
            return this.CategoryName;
        }
    }
}
