/*
 * Holds one task record on the client side of a domain service. Scalar properties mirror the
 * stored columns, and reference properties find the related job plan, team, author resource,
 * category, status and type among the loaded entities by matching foreign-key values. Every scalar
 * setter except the key's skips equal values, then raises the changing notification, validates,
 * stores and raises the changed notification, so the entity sees the old value before it is
 * overwritten. Each reference setter keeps three things in step: the foreign-key scalar, the
 * cached EntityRef and the inverse collection on the related entity. GetIdentity builds the
 * entity's identity from the task key alone.
 */
namespace WorkBook.Server.Services.Ticket
{
    /// <summary>
    /// The 'Task' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Ticket")]
    public sealed class Task : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Backing fields hold the current values. The EntityRef and EntityCollection fields start
        /// null and are created only by the first read of their property, so any direct use of them
        /// must come after a getter call that creates them.
        /// </summary>
        private int? _assignedResourceId;
        private System.DateTime? _createDate;
        private int? _createEmpId;
        private System.DateTime? _endDate;
        /// <summary>
        /// Cached link to the parent job plan. Only _planId carries a DataMember attribute, so the
        /// key travels in serialization and the reference is rebuilt from it.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<JobPlan> _jobPlan;
        /// <summary>
        /// Non-nullable, so a task with no job plan holds 0 here rather than null; the JobPlan
        /// setter relies on this when it clears the plan.
        /// </summary>
        private int _planId;
        private int _priorityID;
        private int? _serviceLineId;
        private System.DateTime? _startDate;
        private System.DateTime? _startTime;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<SysTeam> _sysTeam;
        private string _taskFolderName;
        /// <summary>
        /// Key and identity value; as a plain int it reads 0 until something assigns it.
        /// </summary>
        private int _taskId;
        private global::System.ServiceModel.DomainServices.Client.EntityCollection<TaskResource> _taskResources;
        private int? _taskResponsibleResouceId;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Resource> _ticketAuthorResource;
        private int? _ticketAuthorResourceId;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TicketCategory> _ticketCategory;
        private int? _ticketCategoryId;
        private System.DateTime? _ticketReceived;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TicketStatus> _ticketStatus;
        private int? _ticketStatusId;
        private int? _ticketTeamId;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TicketType> _ticketType;
        private int? _ticketTypeId;
        private string _tName;
        private string _tNote;
        private short _tStatus;
        private System.DateTime? _updateDate;
        
        /// <summary>
        /// Leaves every field at its default: nullable values and strings are null, ints and the
        /// short are 0, and no EntityRef or EntityCollection exists until its property is first
        /// read.
        /// </summary>
        public Task()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal keeps the value as loaded and sends it
        /// back on submit, so the server can compare it with the stored row for optimistic
        /// concurrency.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? AssignedResourceId
        {
            get
            {
                return this._assignedResourceId;
            }
            set
            {
                // Lifted comparison on int?: null against null counts as equal and raises nothing,
                // while null against 5, or 5 against null, counts as a change.
                if ((this._assignedResourceId != value))
                {
                    // Changing is raised before validation and assignment so the entity can record
                    // its state while the field still holds the old value, which is the original
                    // that RoundtripOriginal sends back.
                    this.RaiseDataMemberChanging("AssignedResourceId");
                    // The data-annotation checks run against the incoming value before the field
                    // is written.
                    this.ValidateProperty("AssignedResourceId", value);
                    this._assignedResourceId = value;
                    // Raised only after the field holds the new value, so listeners that read the
                    // property in response see the update.
                    this.RaiseDataMemberChanged("AssignedResourceId");
                }
            }
        }
        
        /// <summary>
        /// Also a concurrency field, so its loaded value is sent back on submit and compared there.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // DateTime? equality compares ticks and ignores DateTimeKind, so the same clock
                // value with a different Kind counts as unchanged and raises nothing.
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        /// <summary>
        /// Another concurrency field; an int? like AssignedResourceId, with the same null rules in
        /// the comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CreateEmpId
        {
            get
            {
                return this._createEmpId;
            }
            set
            {
                if ((this._createEmpId != value))
                {
                    this.RaiseDataMemberChanging("CreateEmpId");
                    this.ValidateProperty("CreateEmpId", value);
                    this._createEmpId = value;
                    this.RaiseDataMemberChanged("CreateEmpId");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal without ConcurrencyCheck: the loaded value is still sent back on
        /// submit, but it is not one of the members marked for the concurrency comparison.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// JobPlan_Task ties this task's PlanId to the plan's PlanId. IsForeignKey marks this side
        /// as the key holder, so the reference is derived from PlanId rather than kept as separate
        /// data.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobPlan_Task", "PlanId", "PlanId", IsForeignKey=true)]
        public global::WorkBook.Server.Services.Ticket.JobPlan JobPlan
        {
            get
            {
                // Created lazily; the EntityRef uses FilterJobPlan to pick which loaded JobPlan
                // belongs to this task.
                if ((this._jobPlan == null))
                {
                    this._jobPlan = new global::System.ServiceModel.DomainServices.Client.EntityRef<JobPlan>(this, "JobPlan", this.FilterJobPlan);
                }
                return this._jobPlan.Entity;
            }
            set
            {
                // Reading this.JobPlan here, rather than the field, also creates _jobPlan if
                // needed, so the later direct uses of _jobPlan.Entity cannot meet a null field.
                if ((this.JobPlan != value))
                {
                    // Validation comes before any state is touched, so all of the work below
                    // happens after the checks have run.
                    this.ValidateProperty("JobPlan", value);
                    var previousValue = this.JobPlan;
                    if ((previousValue != null))
                    {
                        // The cached reference is cleared before this task is removed from the old
                        // plan's Tasks. If that removal sets JobPlan back to null, the equality
                        // check at the top finds nothing to change, and the setter does not run
                        // its body a second time.
                        this._jobPlan.Entity = null;
                        previousValue.Tasks.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key is written before the reference is stored, so PlanId
                        // already agrees with the new plan when _jobPlan.Entity is set.
                        this.PlanId = value.PlanId;
                    }
                    else
                    {
                        // PlanId is a plain int, so clearing the plan writes 0. For example, a
                        // task on plan 42 that is set to JobPlan = null ends with PlanId 0 and an
                        // empty reference.
                        this.PlanId = default(int);
                    }
                    this._jobPlan.Entity = value;
                    if ((value != null))
                    {
                        // The task is added to the new plan's Tasks after the reference is set. An
                        // attach step that assigns JobPlan = value again therefore finds it equal
                        // and returns.
                        value.Tasks.Add(this);
                    }
                    // Only PropertyChanged is raised for the reference itself; the tracked data
                    // change is the PlanId write above.
                    this.RaisePropertyChanged("JobPlan");
                }
            }
        }
        
        /// <summary>
        /// The key that FilterJobPlan reads. The JobPlan setter writes it, and it can also be set
        /// directly without going through the reference.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PlanId
        {
            get
            {
                return this._planId;
            }
            set
            {
                if ((this._planId != value))
                {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        
        /// <summary>
        /// A non-nullable int, so a new task carries priority 0 until it is set.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PriorityID
        {
            get
            {
                return this._priorityID;
            }
            set
            {
                if ((this._priorityID != value))
                {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        
        /// <summary>
        /// A concurrency field, so its loaded value goes back to the server for comparison on
        /// submit.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? ServiceLineId
        {
            get
            {
                return this._serviceLineId;
            }
            set
            {
                if ((this._serviceLineId != value))
                {
                    this.RaiseDataMemberChanging("ServiceLineId");
                    this.ValidateProperty("ServiceLineId", value);
                    this._serviceLineId = value;
                    this.RaiseDataMemberChanged("ServiceLineId");
                }
            }
        }
        
        /// <summary>
        /// Stored as a full DateTime? that is independent of StartTime; nothing in this class
        /// combines the two.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// A separate DateTime?, not a TimeSpan, so it carries a date part of its own alongside the
        /// time.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? StartTime
        {
            get
            {
                return this._startTime;
            }
            set
            {
                if ((this._startTime != value))
                {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }
        
        /// <summary>
        /// This association matches TicketTeamId on the task to TeamId on the team, so the key has
        /// a different name on each side.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SysTeam_Task", "TicketTeamId", "TeamId", IsForeignKey=true)]
        public global::WorkBook.Server.Services.Ticket.SysTeam SysTeam
        {
            get
            {
                if ((this._sysTeam == null))
                {
                    this._sysTeam = new global::System.ServiceModel.DomainServices.Client.EntityRef<SysTeam>(this, "SysTeam", this.FilterSysTeam);
                }
                return this._sysTeam.Entity;
            }
            set
            {
                if ((this.SysTeam != value))
                {
                    // Same sequence as JobPlan: the getter call above creates _sysTeam, the checks
                    // run, and then the old team is detached.
                    this.ValidateProperty("SysTeam", value);
                    var previousValue = this.SysTeam;
                    if ((previousValue != null))
                    {
                        this._sysTeam.Entity = null;
                        // The cached reference is cleared before the removal, so a re-entrant
                        // reset from the team's Tasks collection finds nothing to change.
                        previousValue.Tasks.Remove(this);
                    }
                    if ((value != null))
                    {
                        // TeamId is copied into the nullable TicketTeamId.
                        this.TicketTeamId = value.TeamId;
                    }
                    else
                    {
                        // Clearing the team writes null rather than 0, unlike the JobPlan setter,
                        // because this key is nullable.
                        this.TicketTeamId = default(int?);
                    }
                    this._sysTeam.Entity = value;
                    if ((value != null))
                    {
                        value.Tasks.Add(this);
                    }
                    // As with JobPlan, the tracked data change is the TicketTeamId write; only
                    // PropertyChanged is raised for the reference itself.
                    this.RaisePropertyChanged("SysTeam");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskFolderName
        {
            get
            {
                return this._taskFolderName;
            }
            set
            {
                // String != compares values ordinally, so "A" to "a" counts as a change, and so
                // does null to "".
                if ((this._taskFolderName != value))
                {
                    this.RaiseDataMemberChanging("TaskFolderName");
                    this.ValidateProperty("TaskFolderName", value);
                    this._taskFolderName = value;
                    this.RaiseDataMemberChanged("TaskFolderName");
                }
            }
        }
        
        /// <summary>
        /// The identity column gets its value from the database on insert. Editable(false,
        /// AllowInitialValue=true) allows a value to be set while the entity is new but not edited
        /// later, and Key makes it the entity key that GetIdentity returns.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    // Unlike the other scalars, this setter does not raise the changing and
                    // changed pair. It validates, stores the value and raises only
                    // PropertyChanged.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Task_TaskResource has no IsForeignKey here: the key sits on TaskResource.TaskId, and
        /// this side only exposes the children.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_TaskResource", "TaskId", "TaskId")]
        public global::System.ServiceModel.DomainServices.Client.EntityCollection<global::WorkBook.Server.Services.Ticket.TaskResource> TaskResources
        {
            get
            {
                if ((this._taskResources == null))
                {
                    // FilterTaskResources selects the loaded TaskResource entities whose TaskId
                    // equals this task's. AttachTaskResources and DetachTaskResources are the
                    // callbacks the collection receives for items added to it or removed from it.
                    this._taskResources = new global::System.ServiceModel.DomainServices.Client.EntityCollection<TaskResource>(this, "TaskResources", this.FilterTaskResources, this.AttachTaskResources, this.DetachTaskResources);
                }
                return this._taskResources;
            }
        }
        
        /// <summary>
        /// No reference property in this class is tied to this key; it is kept as a bare nullable
        /// id.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TaskResponsibleResouceId
        {
            get
            {
                return this._taskResponsibleResouceId;
            }
            set
            {
                if ((this._taskResponsibleResouceId != value))
                {
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this._taskResponsibleResouceId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                }
            }
        }
        
        /// <summary>
        /// Links TicketAuthorResourceId here to RessID on the resource. The inverse collection on
        /// Resource is AuthorTasks rather than Tasks, and the setter below keeps it in step.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Resource_Task", "TicketAuthorResourceId", "RessID", IsForeignKey=true)]
        public global::WorkBook.Server.Services.Ticket.Resource TicketAuthorResource
        {
            get
            {
                if ((this._ticketAuthorResource == null))
                {
                    this._ticketAuthorResource = new global::System.ServiceModel.DomainServices.Client.EntityRef<Resource>(this, "TicketAuthorResource", this.FilterTicketAuthorResource);
                }
                return this._ticketAuthorResource.Entity;
            }
            set
            {
                // The getter call here creates _ticketAuthorResource before the setter uses the
                // field directly.
                if ((this.TicketAuthorResource != value))
                {
                    this.ValidateProperty("TicketAuthorResource", value);
                    var previousValue = this.TicketAuthorResource;
                    if ((previousValue != null))
                    {
                        this._ticketAuthorResource.Entity = null;
                        // The cached reference is cleared first, so a detach step on AuthorTasks
                        // that resets this property finds it already null and does nothing.
                        previousValue.AuthorTasks.Remove(this);
                    }
                    if ((value != null))
                    {
                        // RessID is copied into the nullable author key. Clearing the author
                        // writes null, and the key setter then raises its own change
                        // notifications.
                        this.TicketAuthorResourceId = value.RessID;
                    }
                    else
                    {
                        this.TicketAuthorResourceId = default(int?);
                    }
                    this._ticketAuthorResource.Entity = value;
                    if ((value != null))
                    {
                        // The task is added to the new author's AuthorTasks only after the
                        // reference is stored, so an attach step that sets it again finds the same
                        // value.
                        value.AuthorTasks.Add(this);
                    }
                    this.RaisePropertyChanged("TicketAuthorResource");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TicketAuthorResourceId
        {
            get
            {
                return this._ticketAuthorResourceId;
            }
            set
            {
                if ((this._ticketAuthorResourceId != value))
                {
                    this.RaiseDataMemberChanging("TicketAuthorResourceId");
                    this.ValidateProperty("TicketAuthorResourceId", value);
                    this._ticketAuthorResourceId = value;
                    this.RaiseDataMemberChanged("TicketAuthorResourceId");
                }
            }
        }
        
        /// <summary>
        /// TicketCategory_Task uses the same property name, TicketCategoryId, for the key on both
        /// sides.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TicketCategory_Task", "TicketCategoryId", "TicketCategoryId", IsForeignKey=true)]
        public global::WorkBook.Server.Services.Ticket.TicketCategory TicketCategory
        {
            get
            {
                if ((this._ticketCategory == null))
                {
                    this._ticketCategory = new global::System.ServiceModel.DomainServices.Client.EntityRef<TicketCategory>(this, "TicketCategory", this.FilterTicketCategory);
                }
                return this._ticketCategory.Entity;
            }
            set
            {
                if ((this.TicketCategory != value))
                {
                    this.ValidateProperty("TicketCategory", value);
                    var previousValue = this.TicketCategory;
                    if ((previousValue != null))
                    {
                        // The same clear-then-remove order as the other references guards against
                        // the inverse collection re-entering this setter.
                        this._ticketCategory.Entity = null;
                        previousValue.Tasks.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new category; assigning null writes a null
                        // key, not 0.
                        this.TicketCategoryId = value.TicketCategoryId;
                    }
                    else
                    {
                        this.TicketCategoryId = default(int?);
                    }
                    this._ticketCategory.Entity = value;
                    if ((value != null))
                    {
                        // Rejoining the new category's Tasks comes last, once the key and the
                        // cached reference already point at it.
                        value.Tasks.Add(this);
                    }
                    this.RaisePropertyChanged("TicketCategory");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TicketCategoryId
        {
            get
            {
                return this._ticketCategoryId;
            }
            set
            {
                // A direct write here changes the key without touching _ticketCategory; the
                // reference follows only through the filter.
                if ((this._ticketCategoryId != value))
                {
                    this.RaiseDataMemberChanging("TicketCategoryId");
                    this.ValidateProperty("TicketCategoryId", value);
                    this._ticketCategoryId = value;
                    this.RaiseDataMemberChanged("TicketCategoryId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? TicketReceived
        {
            get
            {
                return this._ticketReceived;
            }
            set
            {
                if ((this._ticketReceived != value))
                {
                    this.RaiseDataMemberChanging("TicketReceived");
                    this.ValidateProperty("TicketReceived", value);
                    this._ticketReceived = value;
                    this.RaiseDataMemberChanged("TicketReceived");
                }
            }
        }
        
        /// <summary>
        /// Keyed on TicketStatusId on both sides and nullable here, so a task can exist with no
        /// status at all.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TicketStatus_Task", "TicketStatusId", "TicketStatusId", IsForeignKey=true)]
        public global::WorkBook.Server.Services.Ticket.TicketStatus TicketStatus
        {
            get
            {
                if ((this._ticketStatus == null))
                {
                    this._ticketStatus = new global::System.ServiceModel.DomainServices.Client.EntityRef<TicketStatus>(this, "TicketStatus", this.FilterTicketStatus);
                }
                return this._ticketStatus.Entity;
            }
            set
            {
                if ((this.TicketStatus != value))
                {
                    this.ValidateProperty("TicketStatus", value);
                    var previousValue = this.TicketStatus;
                    if ((previousValue != null))
                    {
                        this._ticketStatus.Entity = null;
                        previousValue.Tasks.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The key is set before the reference, so FilterTicketStatus already
                        // agrees with the new status when _ticketStatus.Entity changes.
                        this.TicketStatusId = value.TicketStatusId;
                    }
                    else
                    {
                        this.TicketStatusId = default(int?);
                    }
                    this._ticketStatus.Entity = value;
                    if ((value != null))
                    {
                        // The task joins the status's Tasks after the reference is set, so a
                        // re-entrant assignment compares equal and stops.
                        value.Tasks.Add(this);
                    }
                    this.RaisePropertyChanged("TicketStatus");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TicketStatusId
        {
            get
            {
                return this._ticketStatusId;
            }
            set
            {
                if ((this._ticketStatusId != value))
                {
                    this.RaiseDataMemberChanging("TicketStatusId");
                    this.ValidateProperty("TicketStatusId", value);
                    this._ticketStatusId = value;
                    this.RaiseDataMemberChanged("TicketStatusId");
                }
            }
        }
        
        /// <summary>
        /// Key for the SysTeam reference. It is nullable, and null means no team resolves.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TicketTeamId
        {
            get
            {
                return this._ticketTeamId;
            }
            set
            {
                if ((this._ticketTeamId != value))
                {
                    this.RaiseDataMemberChanging("TicketTeamId");
                    this.ValidateProperty("TicketTeamId", value);
                    this._ticketTeamId = value;
                    this.RaiseDataMemberChanged("TicketTeamId");
                }
            }
        }
        
        /// <summary>
        /// Keyed on TicketTypeId on both sides; it follows the same detach, write key, store and
        /// attach order as the other references.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TicketType_Task", "TicketTypeId", "TicketTypeId", IsForeignKey=true)]
        public global::WorkBook.Server.Services.Ticket.TicketType TicketType
        {
            get
            {
                if ((this._ticketType == null))
                {
                    this._ticketType = new global::System.ServiceModel.DomainServices.Client.EntityRef<TicketType>(this, "TicketType", this.FilterTicketType);
                }
                return this._ticketType.Entity;
            }
            set
            {
                if ((this.TicketType != value))
                {
                    this.ValidateProperty("TicketType", value);
                    var previousValue = this.TicketType;
                    if ((previousValue != null))
                    {
                        this._ticketType.Entity = null;
                        previousValue.Tasks.Remove(this);
                    }
                    if ((value != null))
                    {
                        // TicketTypeId takes the new type's key, or null when the type is cleared.
                        this.TicketTypeId = value.TicketTypeId;
                    }
                    else
                    {
                        this.TicketTypeId = default(int?);
                    }
                    this._ticketType.Entity = value;
                    if ((value != null))
                    {
                        value.Tasks.Add(this);
                    }
                    this.RaisePropertyChanged("TicketType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? TicketTypeId
        {
            get
            {
                return this._ticketTypeId;
            }
            set
            {
                if ((this._ticketTypeId != value))
                {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(500) makes validation flag a name longer than 500 characters; a null name
        /// passes this check.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TName
        {
            get
            {
                return this._tName;
            }
            set
            {
                if ((this._tName != value))
                {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        
        /// <summary>
        /// Free text with no length attribute, so only the server side limits its size.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TNote
        {
            get
            {
                return this._tNote;
            }
            set
            {
                if ((this._tNote != value))
                {
                    this.RaiseDataMemberChanging("TNote");
                    this.ValidateProperty("TNote", value);
                    this._tNote = value;
                    this.RaiseDataMemberChanged("TNote");
                }
            }
        }
        
        /// <summary>
        /// A 16-bit short, so any value assigned must fit between -32768 and 32767.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public short TStatus
        {
            get
            {
                return this._tStatus;
            }
            set
            {
                if ((this._tStatus != value))
                {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime? UpdateDate
        {
            get
            {
                return this._updateDate;
            }
            set
            {
                // Same DateTime? rule as CreateDate: values that differ only in DateTimeKind are
                // treated as unchanged.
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
        /// The JobPlan EntityRef calls this to test each loaded plan. A match needs equal PlanId,
        /// so a plan with PlanId 12 belongs to a task whose PlanId is 12.
        /// </summary>
        private bool FilterJobPlan(JobPlan entity)
        {
            return (entity.PlanId == this.PlanId);
        }
        
        /// <summary>
        /// TicketTeamId is nullable, so while it is null the comparison is false for any non-null
        /// TeamId and no team is found.
        /// </summary>
        private bool FilterSysTeam(SysTeam entity)
        {
            return (entity.TeamId == this.TicketTeamId);
        }
        
        /// <summary>
        /// Runs when an item is added to TaskResources, so the item's Task reference points back at
        /// this task.
        /// </summary>
        private void AttachTaskResources(TaskResource entity)
        {
            entity.Task = this;
        }
        
        /// <summary>
        /// Runs when an item is removed from TaskResources, so the item no longer points back at
        /// this task.
        /// </summary>
        private void DetachTaskResources(TaskResource entity)
        {
            entity.Task = null;
        }
        
        /// <summary>
        /// Items match on equal TaskId, so a task with TaskId 7 collects every loaded TaskResource
        /// whose TaskId is 7.
        /// </summary>
        private bool FilterTaskResources(TaskResource entity)
        {
            return (entity.TaskId == this.TaskId);
        }
        
        /// <summary>
        /// With no author id set, the null comparison is false for any non-null RessID, so no
        /// resource resolves.
        /// </summary>
        private bool FilterTicketAuthorResource(Resource entity)
        {
            return (entity.RessID == this.TicketAuthorResourceId);
        }
        
        /// <summary>
        /// Same null rule: while TicketCategoryId is null, no category with a non-null key matches.
        /// </summary>
        private bool FilterTicketCategory(TicketCategory entity)
        {
            return (entity.TicketCategoryId == this.TicketCategoryId);
        }
        
        /// <summary>
        /// A null TicketStatusId leaves the status reference empty, because no non-null key
        /// compares equal to null.
        /// </summary>
        private bool FilterTicketStatus(TicketStatus entity)
        {
            return (entity.TicketStatusId == this.TicketStatusId);
        }
        
        /// <summary>
        /// A null TicketTypeId matches no type with a non-null key.
        /// </summary>
        private bool FilterTicketType(TicketType entity)
        {
            return (entity.TicketTypeId == this.TicketTypeId);
        }
        
        /// <summary>
        /// Computes the unique identity of the current entity instance.
        /// </summary>
        /// <returns>An object that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The key is boxed as an int, so identities compare by value: two task instances that
            // both hold 7 give equal identities.
            return this._taskId;
        }
        
        public override string ToString()
        {
            // TaskId 12 with TName "Fix printer" gives "12 - Fix printer"; a null TName formats as
            // empty, giving "12 - ".
            return string.Format("{0} - {1}", this.TaskId, this.TName);
        }
    }
}
