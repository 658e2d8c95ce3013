/*
 * Client-side entities for job planning: task status and job type lookups, task bar colours, and
 * tasks. Each derives from the RIA Services Entity base, so a domain context can track, validate
 * and submit its changes. Ordinary data members share one setter sequence: ignore an equal value,
 * announce the coming change, validate against the member's annotations, store, then announce the
 * change. Key members only validate, store and raise a plain property change. Task links to a
 * JobPlan through PlanId and to one SysTaskColor through TColourID; both links are lazily created
 * EntityRef wrappers whose filters compare key values, and their setters keep both ends and the
 * key fields in step.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    
    
    /// <summary>
    /// The 'SysJobProStatus' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class SysJobProStatus : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _jobStatusId;
        
        private string _prostatus;
        
        private int _prostatusID;

        public SysJobProStatus() {
        }

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the value this entity was loaded
        /// with back to the server next to any new value, so an update can be compared against it;
        /// nearly every data member in these classes carries the pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobStatusId {
            get {
                return this._jobStatusId;
            }
            set {
                // The inequality test makes assigning the current value a no-op: no validation
                // runs and no event is raised. Setting JobStatusId from 4 to 4 does nothing; from
                // 4 to 5 runs the four steps below.
                if ((this._jobStatusId != value)) {
                    // Notifies the base Entity that this data member is about to change, before
                    // the value is validated or stored.
                    this.RaiseDataMemberChanging("JobStatusId");
                    // Checks the candidate value against the member's annotations before the field
                    // is touched.
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    // Raised only after the field holds the new value, so a handler reading
                    // JobStatusId sees 5, not 4.
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }

        /// <summary>
        /// Prostatus is required and limited to 200 characters; the ValidateProperty call in the
        /// setter applies both checks to every new value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Prostatus {
            get {
                return this._prostatus;
            }
            set {
                // String inequality compares contents, so assigning a different string instance
                // with the same text counts as no change.
                if ((this._prostatus != value)) {
                    this.RaiseDataMemberChanging("Prostatus");
                    this.ValidateProperty("Prostatus", value);
                    this._prostatus = value;
                    this.RaiseDataMemberChanged("Prostatus");
                }
            }
        }

        /// <summary>
        /// ProstatusID is the key: Editable(false, AllowInitialValue=true) permits setting it only
        /// as an initial value, and unlike JobTypeID and TaskId it has no DatabaseGenerated marker.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ProstatusID {
            get {
                return this._prostatusID;
            }
            set {
                // Key setters skip the RaiseDataMemberChanging/RaiseDataMemberChanged pair used by
                // ordinary members; they validate, store and raise a plain PropertyChanged.
                if ((this._prostatusID != value)) {
                    this.ValidateProperty("ProstatusID", value);
                    this._prostatusID = value;
                    this.RaisePropertyChanged("ProstatusID");
                }
            }
        }
        
        /// <summary>
        /// The boxed key serves as the entity's identity, so two SysJobProStatus instances with
        /// ProstatusID 3 count as the same record.
        /// </summary>
        public override object GetIdentity() {
            return _prostatusID;
        }
        
        /// <summary>
        /// This class overrides the 'ToString' method in order to return a pretty string description
        /// for the 'SysJobProStatus' entity, as opposed to the name of the type.
        /// </summary>
        public override string ToString() {
            // Returns the status text for display, or null while Prostatus has not been set.
            return this.Prostatus;
        }
    }
    
    /// <summary>
    /// The 'SysJobtype' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class SysJobtype : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private bool _jobtypeAktiv;
        
        private int _jobTypeID;
        
        private string _jobtypeNavn;

        public SysJobtype() {
        }

        /// <summary>
        /// Being a bool, this member is false on a new entity until it is assigned.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool JobtypeAktiv {
            get {
                return this._jobtypeAktiv;
            }
            set {
                if ((this._jobtypeAktiv != value)) {
                    this.RaiseDataMemberChanging("JobtypeAktiv");
                    this.ValidateProperty("JobtypeAktiv", value);
                    this._jobtypeAktiv = value;
                    this.RaiseDataMemberChanged("JobtypeAktiv");
                }
            }
        }

        /// <summary>
        /// JobTypeID is the key and is generated by the database (Identity), so a new SysJobtype
        /// carries 0 here until a value is assigned to it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobTypeID {
            get {
                return this._jobTypeID;
            }
            set {
                // As with every key in this file, only PropertyChanged is raised here, not the
                // data-member changing/changed pair.
                if ((this._jobTypeID != value)) {
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaisePropertyChanged("JobTypeID");
                }
            }
        }

        /// <summary>
        /// JobtypeNavn must be present and at most 255 characters long.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobtypeNavn {
            get {
                return this._jobtypeNavn;
            }
            set {
                if ((this._jobtypeNavn != value)) {
                    this.RaiseDataMemberChanging("JobtypeNavn");
                    this.ValidateProperty("JobtypeNavn", value);
                    this._jobtypeNavn = value;
                    this.RaiseDataMemberChanged("JobtypeNavn");
                }
            }
        }
        
        /// <summary>
        /// The identity is the database-generated JobTypeID.
        /// </summary>
        public override object GetIdentity() {
            return _jobTypeID;
        }
        
        /// <summary>
        /// This class overrides the 'ToString' method in order to return a pretty string description
        /// for the 'SysJobtype' entity, as opposed to the name of the type.
        /// </summary>
        public override string ToString() {
            // Shows the job type name; null until JobtypeNavn is set.
            return this.JobtypeNavn;
        }
    }
    
    /// <summary>
    /// The 'SysTaskColor' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class SysTaskColor : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Holds at most 12 characters, enforced by the StringLength annotation on BarARGB.
        /// </summary>
        private string _barARGB;
        
        private int _colorId;
        
        /// <summary>
        /// Created on the first read of Task, not in the constructor.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Task> _task;

        public SysTaskColor() {
        }

        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string BarARGB {
            get {
                return this._barARGB;
            }
            set {
                if ((this._barARGB != value)) {
                    this.RaiseDataMemberChanging("BarARGB");
                    this.ValidateProperty("BarARGB", value);
                    this._barARGB = value;
                    this.RaiseDataMemberChanged("BarARGB");
                }
            }
        }

        /// <summary>
        /// ColorId is both this entity's key and the foreign key to Task.TColourID, so the Task
        /// setter below overwrites it. Unlike the other keys, it is not marked read-only and it
        /// raises the data-member changing/changed events.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ColorId {
            get {
                return this._colorId;
            }
            set {
                if ((this._colorId != value)) {
                    this.RaiseDataMemberChanging("ColorId");
                    this.ValidateProperty("ColorId", value);
                    this._colorId = value;
                    this.RaiseDataMemberChanged("ColorId");
                }
            }
        }

        /// <summary>
        /// This side of the Task_SysTaskColor association holds the foreign key: ColorId here must
        /// equal TColourID on the related Task.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_SysTaskColor", "ColorId", "TColourID", IsForeignKey=true)]
        public Task Task {
            get {
                // The EntityRef is built lazily with this entity as owner, the member name, and
                // FilterTask, which it uses to pick the Task whose TColourID matches ColorId.
                if ((this._task == null)) {
                    this._task = new global::System.ServiceModel.DomainServices.Client.EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set {
                // Reading through the getter also guarantees that _task exists before _task.Entity
                // is written below.
                Task previousValue = this.Task;
                // The equality test also ends the mutual calls with Task.SysTaskColor: once both
                // sides point at each other, the callback finds no change and returns.
                if ((previousValue != value)) {
                    this.ValidateProperty("Task", value);
                    // The old Task is detached first: this side's reference is cleared, and then
                    // its back reference.
                    if ((previousValue != null)) {
                        this._task.Entity = null;
                        previousValue.SysTaskColor = null;
                    }
                    if ((value != null)) {
                        // The key follows the task. Attaching a Task whose TColourID is 7 sets
                        // ColorId to 7, so GetIdentity changes with it.
                        this.ColorId = value.TColourID;
                    }
                    else {
                        // With no task, ColorId falls back to 0.
                        this.ColorId = default(int);
                    }
                    // The reference is stored before the back link is set. When value.SysTaskColor
                    // calls back into this setter, Task already returns value, so the inequality
                    // test stops the loop.
                    this._task.Entity = value;
                    if ((value != null)) {
                        value.SysTaskColor = this;
                    }
                    // Only the navigation property is announced here; the ColorId change raised
                    // its own events above.
                    this.RaisePropertyChanged("Task");
                }
            }
        }

        /// <summary>
        /// With ColorId 7, this accepts only a Task whose TColourID is 7.
        /// </summary>
        private bool FilterTask(Task entity) {
            return (entity.TColourID == this.ColorId);
        }
        
        /// <summary>
        /// The identity is ColorId, which the Task setter rewrites.
        /// </summary>
        public override object GetIdentity() {
            return _colorId;
        }
    }
    
    /// <summary>
    /// The 'Task' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class Task : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private System.DateTime _endDate;
        
        private System.DateTime _endDateTime;
        
        private System.Nullable<System.DateTime> _endTime;
        
        /// <summary>
        /// Created lazily by the JobPlan getter.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<JobPlan> _jobPlan;
        
        private int _phsNo;
        
        private int _planId;
        
        private System.DateTime _startDate;
        
        private System.DateTime _startDateTime;
        
        private System.Nullable<System.DateTime> _startTime;
        
        /// <summary>
        /// Created lazily by the SysTaskColor getter.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<SysTaskColor> _sysTaskColor;
        
        private int _taskId;
        
        private int _tColourID;
        
        private string _tName;
        
        private System.Nullable<int> _tNo;
        
        private short _tStatus;
        
        private int _workDays;

        public Task() {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }

        /// <summary>
        /// EndDateTime keeps RoundtripOriginal but lacks ConcurrencyCheck, so its original value
        /// travels back without being one of the concurrency-checked members; StartDateTime is the
        /// same.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime EndDateTime {
            get {
                return this._endDateTime;
            }
            set {
                if ((this._endDateTime != value)) {
                    this.RaiseDataMemberChanging("EndDateTime");
                    this.ValidateProperty("EndDateTime", value);
                    this._endDateTime = value;
                    this.RaiseDataMemberChanged("EndDateTime");
                }
            }
        }

        /// <summary>
        /// EndTime is nullable, so null and any DateTime are distinct values, and moving between
        /// them raises the change events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                if ((this._endTime != value)) {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }

        /// <summary>
        /// Task holds the foreign key of JobPlan_Task: PlanId here matches PlanId on the plan, and
        /// the plan keeps its tasks in its Tasks collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("JobPlan_Task", "PlanId", "PlanId", IsForeignKey=true)]
        public JobPlan JobPlan {
            get {
                if ((this._jobPlan == null)) {
                    this._jobPlan = new global::System.ServiceModel.DomainServices.Client.EntityRef<JobPlan>(this, "JobPlan", this.FilterJobPlan);
                }
                return this._jobPlan.Entity;
            }
            set {
                // Reading through the getter also creates _jobPlan before it is written.
                JobPlan previousValue = this.JobPlan;
                if ((previousValue != value)) {
                    this.ValidateProperty("JobPlan", value);
                    // The old plan is detached by clearing this reference first and then removing
                    // this task from that plan's Tasks.
                    if ((previousValue != null)) {
                        this._jobPlan.Entity = null;
                        previousValue.Tasks.Remove(this);
                    }
                    if ((value != null)) {
                        // The foreign key follows the plan: assigning a plan with PlanId 12 sets
                        // PlanId to 12, and assigning null sets it to 0.
                        this.PlanId = value.PlanId;
                    }
                    else {
                        this.PlanId = default(int);
                    }
                    // The reference is stored before the task is added, so during Tasks.Add this
                    // task already reports value as its JobPlan.
                    this._jobPlan.Entity = value;
                    if ((value != null)) {
                        value.Tasks.Add(this);
                    }
                    // Only the navigation property is announced here; PlanId raised its own events
                    // when it changed.
                    this.RaisePropertyChanged("JobPlan");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                if ((this._phsNo != value)) {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }

        /// <summary>
        /// PlanId is written by the JobPlan setter and read by FilterJobPlan. Setting it directly
        /// changes which plan the filter matches without touching any plan's Tasks collection.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime StartDateTime {
            get {
                return this._startDateTime;
            }
            set {
                if ((this._startDateTime != value)) {
                    this.RaiseDataMemberChanging("StartDateTime");
                    this.ValidateProperty("StartDateTime", value);
                    this._startDateTime = value;
                    this.RaiseDataMemberChanged("StartDateTime");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                if ((this._startTime != value)) {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }

        /// <summary>
        /// Task is the principal side of Task_SysTaskColor (no IsForeignKey), so setting
        /// SysTaskColor leaves TColourID unchanged; instead, the colour's Task setter copies
        /// TColourID into ColorId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Task_SysTaskColor", "TColourID", "ColorId")]
        public SysTaskColor SysTaskColor {
            get {
                if ((this._sysTaskColor == null)) {
                    this._sysTaskColor = new global::System.ServiceModel.DomainServices.Client.EntityRef<SysTaskColor>(this, "SysTaskColor", this.FilterSysTaskColor);
                }
                return this._sysTaskColor.Entity;
            }
            set {
                // Reading through the getter creates _sysTaskColor if needed.
                SysTaskColor previousValue = this.SysTaskColor;
                if ((previousValue != value)) {
                    this.ValidateProperty("SysTaskColor", value);
                    // An old colour is released: this side's reference is cleared, then its Task
                    // is cleared through the colour's own setter.
                    if ((previousValue != null)) {
                        this._sysTaskColor.Entity = null;
                        previousValue.Task = null;
                    }
                    // As in SysTaskColor.Task, the reference is stored before value.Task is set to
                    // this, so the callback finds both ends already linked and stops.
                    this._sysTaskColor.Entity = value;
                    if ((value != null)) {
                        value.Task = this;
                    }
                    this.RaisePropertyChanged("SysTaskColor");
                }
            }
        }

        /// <summary>
        /// TaskId is the database-generated key; like the other keys, it can be set only as an
        /// initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// TColourID is the value that SysTaskColor.ColorId is matched against by both filters, and
        /// it is copied into ColorId when a colour's Task is set.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TColourID {
            get {
                return this._tColourID;
            }
            set {
                if ((this._tColourID != value)) {
                    this.RaiseDataMemberChanging("TColourID");
                    this.ValidateProperty("TColourID", value);
                    this._tColourID = value;
                    this.RaiseDataMemberChanged("TColourID");
                }
            }
        }

        /// <summary>
        /// TName is optional and at most 500 characters.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TName {
            get {
                return this._tName;
            }
            set {
                if ((this._tName != value)) {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }

        /// <summary>
        /// The nullable comparison treats null and 0 as different, so changing TNo from null to 0
        /// validates and raises the events.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short TStatus {
            get {
                return this._tStatus;
            }
            set {
                if ((this._tStatus != value)) {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int WorkDays {
            get {
                return this._workDays;
            }
            set {
                if ((this._workDays != value)) {
                    this.RaiseDataMemberChanging("WorkDays");
                    this.ValidateProperty("WorkDays", value);
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                }
            }
        }

        /// <summary>
        /// Matches the plan whose PlanId equals this task's PlanId; for example, PlanId 12 accepts
        /// only plan 12.
        /// </summary>
        private bool FilterJobPlan(JobPlan entity) {
            return (entity.PlanId == this.PlanId);
        }

        /// <summary>
        /// Matches the colour whose ColorId equals this task's TColourID; TColourID 7 accepts only
        /// the colour with ColorId 7.
        /// </summary>
        private bool FilterSysTaskColor(SysTaskColor entity) {
            return (entity.ColorId == this.TColourID);
        }
        
        /// <summary>
        /// The identity is the database-generated TaskId.
        /// </summary>
        public override object GetIdentity() {
            return _taskId;
        }
    }
}
