/*
 * Defines the client-side scheduling entities ActPx, CompHoli, Emp and EmpActivity, each
 * identified through an overridden GetIdentity. Plain property setters share one pattern: return
 * early if the value is unchanged, then validate, store and raise change notifications.
 * Association properties hold an EntityRef that is created on first read, and a filter method
 * picks the related entity by comparing key fields. Their setters detach the old partner, copy the
 * partner's key into this entity where the association is a foreign key, attach the new partner
 * and set its back-reference, so both sides agree after one assignment.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System;

    // The 'ActPx' entity.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class ActPx : Entity
    {
        private string _actTxt;

        private Nullable<int> _aid;

        /// <summary>
        /// Null until the Task getter first runs; the getter then creates it with FilterTask as the
        /// matching predicate.
        /// </summary>
        private EntityRef<Task> _task;

        /// <summary>
        /// Initializes a new instance of the <see cref="ActPx"/> class.
        /// </summary>
        public ActPx()
        {
        }

        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                // Same-value assignments return here, so they raise no notifications and run no
                // validation; for strings != compares contents, not references.
                if ((this._actTxt != value))
                {
                    // Changing is raised while the field still holds the old value, and Changed
                    // only after the new value is stored; every non-key setter in this file keeps
                    // that order.
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // AID is this entity's key, so any change here also changes what GetIdentity
                // returns, including when the Task setter writes it.
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Task' value.
        /// </summary>
        [Association("Task_ActPx", "AID", "AId", IsForeignKey=true)]
        public Task Task
        {
            get
            {
                // The EntityRef is built lazily on first access, so an ActPx that never reads Task
                // never allocates one.
                if ((this._task == null))
                {
                    this._task = new EntityRef<Task>(this, "Task", this.FilterTask);
                }
                return this._task.Entity;
            }
            set
            {
                // Reading through the getter rather than the field also guarantees _task exists
                // before the later lines write _task.Entity.
                Task previous = this.Task;
                if ((previous != value))
                {
                    this.ValidateProperty("Task", value);
                    if ((previous != null))
                    {
                        // This side's reference is cleared before the old Task's back-reference is
                        // reset, so the old Task never points at an ActPx that still points back
                        // at it.
                        this._task.Entity = null;
                        previous.ActPxes = null;
                    }
                    if ((value != null))
                    {
                        // The key is copied before the reference is stored: assigning a Task whose
                        // AId is 7 makes AID 7, so FilterTask then matches that Task. Clearing the
                        // Task sets AID to null instead.
                        this.AID = value.AId;
                    }
                    else
                    {
                        this.AID = default(Nullable<int>);
                    }
                    this._task.Entity = value;
                    if ((value != null))
                    {
                        // Setting the back-reference last means the new Task sees this ActPx only
                        // after its AID and reference are already in place.
                        value.ActPxes = this;
                    }
                    this.RaisePropertyChanged("Task");
                }
            }
        }

        /// <summary>
        /// Predicate the EntityRef uses to pick the related Task: a Task matches when its AId
        /// equals this entity's current AID.
        /// </summary>
        private bool FilterTask(Task entity)
        {
            return (entity.AId == this.AID);
        }

        /// <summary>
        /// Gets the Entity Key.
        /// </summary>
        /// <returns>
        /// The <see cref="object"/> that represents the value of the current entity's identity.
        /// </returns>
        public override object GetIdentity()
        {
            // Boxing a Nullable<int> with no value yields a null reference, so an ActPx whose AID
            // is unset reports a null identity.
            return this._aid;
        }
    }
    
    // The 'CompHoli' entity.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class CompHoli : Entity
    {
        /// <summary>
        /// CompId and DayOff together form the key; RecId is not part of it.
        /// </summary>
        private int _compId;

        private System.DateTime _dayOff;

        private string _dayOffName;

        private short _dayTypeId;

        private int _recId;

        /// <summary>
        /// Initializes a new instance of the <see cref="CompHoli"/> class.
        /// </summary>
        public CompHoli()
        {
        }

        /// <summary>
        /// Gets the Entity Key.
        /// </summary>
        /// <returns>
        /// The <see cref="object"/> that represents the value of the current entity's identity.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is built from both key fields, so one company can hold one entry per
            // DayOff value, and two entries with the same pair share one identity.
            return EntityKey.Create(this._compId, this._dayOff);
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Key setters here raise only a property-change notification, not the data-member
                // calls, and are marked editable only for their initial value.
                if ((this._compId != value))
                {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DayOff' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime DayOff
        {
            get
            {
                return this._dayOff;
            }
            set
            {
                // DateTime inequality compares ticks only, so a value that differs from the
                // current one just in Kind is treated as unchanged.
                if ((this._dayOff != value))
                {
                    this.ValidateProperty("DayOff", value);
                    this._dayOff = value;
                    this.RaisePropertyChanged("DayOff");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DayOffName' value.
        /// </summary>
        [StringLength(250)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string DayOffName
        {
            get
            {
                return this._dayOffName;
            }
            set
            {
                if ((this._dayOffName != value))
                {
                    this.RaiseDataMemberChanging("DayOffName");
                    this.ValidateProperty("DayOffName", value);
                    this._dayOffName = value;
                    this.RaiseDataMemberChanged("DayOffName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DayTypeId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short DayTypeId
        {
            get
            {
                return this._dayTypeId;
            }
            set
            {
                if ((this._dayTypeId != value))
                {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // RecId is marked as database-computed, so a value set on the client may be
                // replaced by the stored one; it carries no key or uniqueness role here.
                if ((this._recId != value))
                {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
    }
    
    // The 'Emp' entity.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class Emp : Entity
    {
        private int _empId;

        private string _empName;

        private bool _isActive;

        /// <summary>
        /// This field and the two below stay null until their matching getter first runs, which
        /// builds the EntityRef with that association's filter.
        /// </summary>
        private EntityRef<JobPlanResourceBookingView> _jobPlanResourceBookingView;

        private EntityRef<Ress> _ress;

        private EntityRef<TaskResourceDayBooking> _taskResourceDayBooking;

        private Nullable<int> _weekendType;

        /// <summary>
        /// Initializes a new instance of the <see cref="Emp"/> class.
        /// </summary>
        public Emp()
        {
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                if ((this._empId != value))
                {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'IsActive' value.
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

        /// <summary>
        /// Gets or sets the 'WeekendType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> WeekendType
        {
            get
            {
                return this._weekendType;
            }
            set
            {
                if ((this._weekendType != value))
                {
                    this.RaiseDataMemberChanging("WeekendType");
                    this.ValidateProperty("WeekendType", value);
                    this._weekendType = value;
                    this.RaiseDataMemberChanged("WeekendType");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobPlanResourceBookingView' value.
        /// </summary>
        [Association("JobPlanResourceBookingView_Emp", "EmpId", "RecourceId", IsForeignKey=true)]
        public JobPlanResourceBookingView JobPlanResourceBookingView
        {
            get
            {
                if ((this._jobPlanResourceBookingView == null))
                {
                    this._jobPlanResourceBookingView = new EntityRef<JobPlanResourceBookingView>(this, "JobPlanResourceBookingView", this.FilterJobPlanResourceBookingView);
                }
                return this._jobPlanResourceBookingView.Entity;
            }
            set
            {
                // Reading through the getter creates _jobPlanResourceBookingView if needed, so the
                // Entity writes further down never hit a null field.
                JobPlanResourceBookingView previous = this.JobPlanResourceBookingView;
                if ((previous != value))
                {
                    this.ValidateProperty("JobPlanResourceBookingView", value);
                    if ((previous != null))
                    {
                        // The old view is detached on both sides before the new one is attached,
                        // in the same order as the Task setter on ActPx.
                        this._jobPlanResourceBookingView.Entity = null;
                        previous.Emp = null;
                    }
                    if ((value != null))
                    {
                        // This foreign-key association writes the key: assigning a view whose
                        // RecourceId is 12 sets EmpId to 12, which changes this Emp's identity.
                        this.EmpId = value.RecourceId;
                    }
                    else
                    {
                        // Clearing the view resets EmpId to 0, so GetIdentity then returns 0.
                        this.EmpId = default(int);
                    }
                    this._jobPlanResourceBookingView.Entity = value;
                    if ((value != null))
                    {
                        value.Emp = this;
                    }
                    this.RaisePropertyChanged("JobPlanResourceBookingView");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Ress' value.
        /// </summary>
        [Association("Emp_Ress", "EmpId", "RessID")]
        public Ress Ress
        {
            get
            {
                if ((this._ress == null))
                {
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set
            {
                // Ress is not marked as a foreign key, so this setter never writes EmpId; the link
                // is found only by matching RessID against the existing EmpId.
                Ress previous = this.Ress;
                if ((previous != value))
                {
                    this.ValidateProperty("Ress", value);
                    if ((previous != null))
                    {
                        // The old Ress loses its back-reference to this Emp before the new Ress is
                        // stored and pointed back here.
                        this._ress.Entity = null;
                        previous.Emp = null;
                    }
                    this._ress.Entity = value;
                    if ((value != null))
                    {
                        value.Emp = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskResourceDayBooking' value.
        /// </summary>
        [Association("TaskResourceDayBooking_Emp", "EmpId", "ResourceId", IsForeignKey=true)]
        public TaskResourceDayBooking TaskResourceDayBooking
        {
            get
            {
                if ((this._taskResourceDayBooking == null))
                {
                    this._taskResourceDayBooking = new EntityRef<TaskResourceDayBooking>(this, "TaskResourceDayBooking", this.FilterTaskResourceDayBooking);
                }
                return this._taskResourceDayBooking.Entity;
            }
            set
            {
                TaskResourceDayBooking previous = this.TaskResourceDayBooking;
                if ((previous != value))
                {
                    this.ValidateProperty("TaskResourceDayBooking", value);
                    if ((previous != null))
                    {
                        this._taskResourceDayBooking.Entity = null;
                        previous.Emp = null;
                    }
                    if ((value != null))
                    {
                        // Both foreign-key associations write the same EmpId, so whichever was
                        // assigned last sets the value that all three filters compare against.
                        this.EmpId = value.ResourceId;
                    }
                    else
                    {
                        this.EmpId = default(int);
                    }
                    this._taskResourceDayBooking.Entity = value;
                    if ((value != null))
                    {
                        value.Emp = this;
                    }
                    this.RaisePropertyChanged("TaskResourceDayBooking");
                }
            }
        }

        /// <summary>
        /// Matches a view whose RecourceId equals this Emp's EmpId.
        /// </summary>
        private bool FilterJobPlanResourceBookingView(JobPlanResourceBookingView entity)
        {
            return (entity.RecourceId == this.EmpId);
        }

        /// <summary>
        /// Matches a Ress whose RessID equals EmpId, the only way this association is resolved,
        /// since its setter copies no key.
        /// </summary>
        private bool FilterRess(Ress entity)
        {
            return (entity.RessID == this.EmpId);
        }

        /// <summary>
        /// Matches a day booking whose ResourceId equals EmpId.
        /// </summary>
        private bool FilterTaskResourceDayBooking(TaskResourceDayBooking entity)
        {
            return (entity.ResourceId == this.EmpId);
        }

        /// <summary>
        /// Gets the Entity Key.
        /// </summary>
        /// <returns>
        /// The <see cref="object"/> that represents the value of the current entity's identity.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is EmpId alone, so any assignment to a foreign-key association above also
            // changes this value.
            return this._empId;
        }

        /// <summary>
        /// Returns a <see cref="string"/> containing the string representation of
        /// 'EmpName'.
        /// </summary>
        /// <returns>A <see cref="string"/> containing the string representation of 'EmpName'.</returns>
        public override string ToString()
        {
            // Reading Ress below goes through its getter, which may create the EntityRef as a side
            // effect of formatting.
            string s = this.EmpName;
            if ((this.Ress != null))
            {
                // With EmpName "Crew A" and a Ress whose ResInitials are "CA", s becomes "Crew A
                // (CA)"; without a Ress it stays "Crew A".
                s = s + (" (" + (this.Ress.ResInitials + ")"));
            }
            // Inactive employees are wrapped in parentheses, so the same inputs give "(Crew A
            // (CA))". A null EmpName with no Ress returns null when active and "()" when inactive.
            if (this.IsActive)
            {
                return s;
            }
            else
            {
                return ("(" + (s + ")"));
            }
        }
    }
    
    // The 'EmpActivity' entity.
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class EmpActivity : Entity
    {
        private Nullable<int> _aid;

        private int _empId;

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpActivity"/> class.
        /// </summary>
        public EmpActivity()
        {
        }

        /// <summary>
        /// Gets the Entity Key.
        /// </summary>
        /// <returns>
        /// The <see cref="object"/> that represents the value of the current entity's identity.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is EmpId only, not AID, so two EmpActivity rows for the same employee share
            // one identity whatever their AID.
            return this._empId;
        }

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId
        {
            get
            {
                return this._empId;
            }
            set
            {
                // EmpId is a key marked editable only for its initial value, and like other such
                // keys it raises only a property-change notification.
                if ((this._empId != value))
                {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
    }
}
