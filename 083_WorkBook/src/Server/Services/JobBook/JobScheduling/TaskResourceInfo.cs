/*
 * Client-side RIA Services entity that carries per-task resource and progress figures (hours,
 * hours not booked, registered time, progress, total sale) together with an information icon, text
 * and ISO code. TaskId is its key, and it is also the foreign key that ties it to one Task. Each
 * scalar setter follows the Entity pattern of changing notification, validation, assignment and
 * changed notification. Every data member carries RoundtripOriginal and ConcurrencyCheck, so every
 * original value goes back with an update and takes part in the concurrency comparison. The Task
 * setter rewrites TaskId and updates the Task's back-reference so both sides agree.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'TaskResourceInfo' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Job" +
        "Scheduling")]
    public sealed class TaskResourceInfo : Entity {
        
        private string _informationIcon;
        
        private string _informationText;
        
        private string _isoCode;
        
        private int _planId;
        
        private EntityRef<Task> _task;
        
        private Nullable<decimal> _taskHours;
        
        private Nullable<decimal> _taskHoursNotBooked;
        
        private int _taskId;
        
        private Nullable<decimal> _taskProgressPercen;
        
        private Nullable<decimal> _taskTimeReg;
        
        private Nullable<decimal> _totalSale;
        
        public TaskResourceInfo() {
        }
        
        /// <summary>
        /// Required and StringLength(20) are enforced by ValidateProperty in the setter. A null or
        /// empty icon fails Required, and a 21-character icon fails the length rule. In both cases
        /// the setter throws before _informationIcon changes.
        /// </summary>
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        [StringLength(20)]
        [DataMember()]
        public string InformationIcon {
            get {
                return this._informationIcon;
            }
            set {
                if ((this._informationIcon != value)) {
                    this.RaiseDataMemberChanging("InformationIcon");
                    this.ValidateProperty("InformationIcon", value);
                    this._informationIcon = value;
                    this.RaiseDataMemberChanged("InformationIcon");
                }
            }
        }
        
        /// <summary>
        /// InformationText has no Required attribute, so null is accepted. Only values longer than
        /// 1000 characters fail validation.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        [DataMember()]
        public string InformationText {
            get {
                return this._informationText;
            }
            set {
                if ((this._informationText != value)) {
                    this.RaiseDataMemberChanging("InformationText");
                    this.ValidateProperty("InformationText", value);
                    this._informationText = value;
                    this.RaiseDataMemberChanged("InformationText");
                }
            }
        }
        
        /// <summary>
        /// IsoCode is limited to 10 characters by StringLength, and it is optional because it has
        /// no Required attribute.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        [DataMember()]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// PlanId is a plain data member here. It is neither the key nor the association key, so
        /// setting Task never changes it.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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
        
        /// <summary>
        /// The association joins on TaskId, the same member that serves as this entity's key.
        /// </summary>
        [Association("Task_TaskResourceInfo", "TaskId", "TaskId", IsForeignKey=true)]
        public Task Task {
            get {
                if ((this._task == null)) {
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set {
                // The getter call makes sure the EntityRef exists before it is written. The
                // previous task's TaskResourceInfos is cleared so it no longer points here. TaskId
                // is then copied from the new task, or reset to 0 for null, before the reference
                // is stored. Example: assigning a task whose TaskId is 42 sets TaskId to 42 and
                // sets that task's TaskResourceInfos to this entity.
                Task previous = this.Task;
                if ((previous != value)) {
                    this.ValidateProperty("Task", value);
                    if ((previous != null)) {
                        this._task.Entity = null;
                        previous.TaskResourceInfos = null;
                    }
                    if ((value != null)) {
                        this.TaskId = value.TaskId;
                    }
                    else {
                        this.TaskId = default(int);
                    }
                    this._task.Entity = value;
                    if ((value != null)) {
                        value.TaskResourceInfos = this;
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<decimal> TaskHours {
            get {
                return this._taskHours;
            }
            set {
                // The != comparison between nullable decimals treats two nulls as equal, so
                // assigning null over null raises nothing. Null and 0 count as different, so
                // replacing null with 0 is a tracked change.
                if ((this._taskHours != value)) {
                    this.RaiseDataMemberChanging("TaskHours");
                    this.ValidateProperty("TaskHours", value);
                    this._taskHours = value;
                    this.RaiseDataMemberChanged("TaskHours");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<decimal> TaskHoursNotBooked {
            get {
                return this._taskHoursNotBooked;
            }
            set {
                if ((this._taskHoursNotBooked != value)) {
                    this.RaiseDataMemberChanging("TaskHoursNotBooked");
                    this.ValidateProperty("TaskHoursNotBooked", value);
                    this._taskHoursNotBooked = value;
                    this.RaiseDataMemberChanged("TaskHoursNotBooked");
                }
            }
        }
        
        /// <summary>
        /// TaskId is the key that GetIdentity returns. Because the Task setter writes it, relinking
        /// to another task changes this entity's identity.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [DataMember()]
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
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<decimal> TaskProgressPercen {
            get {
                return this._taskProgressPercen;
            }
            set {
                if ((this._taskProgressPercen != value)) {
                    this.RaiseDataMemberChanging("TaskProgressPercen");
                    this.ValidateProperty("TaskProgressPercen", value);
                    this._taskProgressPercen = value;
                    this.RaiseDataMemberChanged("TaskProgressPercen");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<decimal> TaskTimeReg {
            get {
                return this._taskTimeReg;
            }
            set {
                if ((this._taskTimeReg != value)) {
                    this.RaiseDataMemberChanging("TaskTimeReg");
                    this.ValidateProperty("TaskTimeReg", value);
                    this._taskTimeReg = value;
                    this.RaiseDataMemberChanged("TaskTimeReg");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public Nullable<decimal> TotalSale {
            get {
                return this._totalSale;
            }
            set {
                if ((this._totalSale != value)) {
                    this.RaiseDataMemberChanging("TotalSale");
                    this.ValidateProperty("TotalSale", value);
                    this._totalSale = value;
                    this.RaiseDataMemberChanged("TotalSale");
                }
            }
        }
        
        /// <summary>
        /// This predicate is used by the EntityRef to find the Task whose TaskId equals this
        /// entity's TaskId.
        /// </summary>
        private bool FilterTask(Task entity) {
            return (entity.TaskId == this.TaskId);
        }
        
        public override object GetIdentity() {
            return _taskId;
        }
    }
}
