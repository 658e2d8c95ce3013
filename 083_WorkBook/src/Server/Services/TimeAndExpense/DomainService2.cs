/*
 * Defines the client-side entities for the time-and-expense domain service. They cover job tree
 * rows, plan tasks for time entry, label/value rows for time entry details, a job list linked to a
 * subsistence allowance, jobs offered for allowance entry, and job plans. Every scalar setter does
 * nothing when the value is unchanged; otherwise it validates the incoming value, stores it and
 * raises change notices. Non-key properties go through RaiseDataMemberChanging and
 * RaiseDataMemberChanged, while the Editable(false) keys raise only RaisePropertyChanged. Each
 * GetIdentity returns the key field, so the entity container treats rows with equal keys as the
 * same entity.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Returns job list incl. plan and task information
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class GetJobTreeViewAddJobEntryResult : Entity
    {
        /// <summary>
        /// Backing fields for the tree row. Only _nodeId is non-nullable, because it is the key;
        /// every other numeric or flag column can come back without a value.
        /// </summary>
        private int? _custId;
        private string _iconName;
        private int? _jobId;
        private int? _jobPlans;
        private int _nodeId;
        private string _nodeText;
        private int? _parentNodeId;
        private int? _planId;
        private int? _taskId;
        private bool? _taskIsRequered;
        private int? _taskStatusId;

        /// <summary>
        /// Leaves every field at its default (null, or 0 for NodeId) until a loader or caller
        /// assigns the properties.
        /// </summary>
        public GetJobTreeViewAddJobEntryResult()
        {
        }
    
        #region Properties
        
        [DataMember()]
        public int? CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // This is the lifted comparison on int?, so null against null counts as equal and
                // raises nothing. Null against 5, or 5 against 6, is a change and runs the full
                // sequence below.
                if ((this._custId != value))
                {
                    // The changing notice fires while the old value is still in the field, so
                    // anything that reacts to it still sees the value before the edit.
                    this.RaiseDataMemberChanging("CustId");
                    // The incoming value, not the stored one, is checked against the property's
                    // validation attributes before the field is overwritten.
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    // The changed notice comes only after the field holds the new value, so
                    // listeners read the updated value.
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        [DataMember()]
        public string IconName
        {
            get
            {
                return this._iconName;
            }
            set
            {
                // String != compares contents, so assigning an equal string from a different
                // instance raises no notices.
                if ((this._iconName != value))
                {
                    this.RaiseDataMemberChanging("IconName");
                    this.ValidateProperty("IconName", value);
                    this._iconName = value;
                    this.RaiseDataMemberChanged("IconName");
                }
            }
        }
        
        [DataMember()]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        public int? JobPlans
        {
            get
            {
                return this._jobPlans;
            }
            set
            {
                if ((this._jobPlans != value))
                {
                    this.RaiseDataMemberChanging("JobPlans");
                    this.ValidateProperty("JobPlans", value);
                    this._jobPlans = value;
                    this.RaiseDataMemberChanged("JobPlans");
                }
            }
        }
        
        /// <summary>
        /// Key of the tree row, returned by GetIdentity. Editable(false, AllowInitialValue=true)
        /// allows the key to be set only as an initial value. RoundtripOriginal keeps the original
        /// value with the entity for submit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int NodeId
        {
            get
            {
                return this._nodeId;
            }
            set
            {
                if ((this._nodeId != value))
                {
                    // Unlike the non-key setters, this skips RaiseDataMemberChanging and
                    // RaiseDataMemberChanged and notifies bindings through RaisePropertyChanged
                    // alone.
                    this.ValidateProperty("NodeId", value);
                    this._nodeId = value;
                    this.RaisePropertyChanged("NodeId");
                }
            }
        }
        
        [DataMember()]
        public string NodeText
        {
            get
            {
                return this._nodeText;
            }
            set
            {
                if ((this._nodeText != value))
                {
                    this.RaiseDataMemberChanging("NodeText");
                    this.ValidateProperty("NodeText", value);
                    this._nodeText = value;
                    this.RaiseDataMemberChanged("NodeText");
                }
            }
        }
        
        [DataMember()]
        public int? ParentNodeId
        {
            get
            {
                return this._parentNodeId;
            }
            set
            {
                if ((this._parentNodeId != value))
                {
                    this.RaiseDataMemberChanging("ParentNodeId");
                    this.ValidateProperty("ParentNodeId", value);
                    this._parentNodeId = value;
                    this.RaiseDataMemberChanged("ParentNodeId");
                }
            }
        }
        
        [DataMember()]
        public int? PlanId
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
        
        [DataMember()]
        public int? TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if ((this._taskId != value))
                {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Three states are possible: true, false and null. Moving from null to false counts as a
        /// change and raises both notices.
        /// </summary>
        [DataMember()]
        public bool? TaskIsRequered
        {
            get
            {
                return this._taskIsRequered;
            }
            set
            {
                if ((this._taskIsRequered != value))
                {
                    this.RaiseDataMemberChanging("TaskIsRequered");
                    this.ValidateProperty("TaskIsRequered", value);
                    this._taskIsRequered = value;
                    this.RaiseDataMemberChanged("TaskIsRequered");
                }
            }
        }
        
        [DataMember()]
        public int? TaskStatusId
        {
            get
            {
                return this._taskStatusId;
            }
            set
            {
                if ((this._taskStatusId != value))
                {
                    this.RaiseDataMemberChanging("TaskStatusId");
                    this.ValidateProperty("TaskStatusId", value);
                    this._taskStatusId = value;
                    this.RaiseDataMemberChanged("TaskStatusId");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Returns the boxed NodeId. Two loaded rows with the same NodeId map to one identity, so
        /// node ids must be unique within the rows the container holds.
        /// </summary>
        public override object GetIdentity()
        {
            return this._nodeId;
        }
    }
    
    /// <summary>
    /// One task row offered for time entry. It is keyed by TaskId, not by RecordId, and displays
    /// itself as its task text.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class GetPlanTaskListForTimeEntryResult : Entity
    {
        private int _recordId;
        private int _taskId;
        private int? _taskStatus;
        private string _taskText;
        
        public GetPlanTaskListForTimeEntryResult()
        {
        }
    
        #region Properties
        
        /// <summary>
        /// RecordId is non-nullable but is not the key, so it changes through the tracked
        /// data-member path like any other column.
        /// </summary>
        [DataMember()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// Key of the task row. It can be set only as an initial value, and its original value is
        /// kept for submit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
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
                    // The key setter raises only RaisePropertyChanged, after validating against
                    // the Editable rule above.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        [DataMember()]
        public int? TaskStatus
        {
            get
            {
                return this._taskStatus;
            }
            set
            {
                if ((this._taskStatus != value))
                {
                    this.RaiseDataMemberChanging("TaskStatus");
                    this.ValidateProperty("TaskStatus", value);
                    this._taskStatus = value;
                    this.RaiseDataMemberChanged("TaskStatus");
                }
            }
        }
        
        [DataMember()]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                if ((this._taskText != value))
                {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Identity is TaskId alone. For example, two rows with TaskId 9 and RecordIds 1 and 2
        /// resolve to the same identity in the container.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskId;
        }
        
        /// <summary>
        /// Returns TaskText, so a list control that shows the item itself shows the task text. When
        /// TaskText is unset the result is null.
        /// </summary>
        public override string ToString()
        {
            return TaskText;
        }
    }
    
    /// <summary>
    /// One label/value row of time entry details, keyed by KeyId. The nullable EnumVal and
    /// IsHeadLine columns can be absent.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class GetTimeEntryDetailsResult : Entity
    {
        private int? _enumVal;
        private bool? _isHeadLine;
        private int _keyId;
        private string _label;
        private string _value;
        
        public GetTimeEntryDetailsResult()
        {
        }
    
        #region Properties
        
        [DataMember()]
        public int? EnumVal
        {
            get
            {
                return this._enumVal;
            }
            set
            {
                if ((this._enumVal != value))
                {
                    this.RaiseDataMemberChanging("EnumVal");
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaiseDataMemberChanged("EnumVal");
                }
            }
        }
        
        /// <summary>
        /// Nullable flag: null, false and true are distinct values, and moving between any two of
        /// them raises both notices.
        /// </summary>
        [DataMember()]
        public bool? IsHeadLine
        {
            get
            {
                return this._isHeadLine;
            }
            set
            {
                if ((this._isHeadLine != value))
                {
                    this.RaiseDataMemberChanging("IsHeadLine");
                    this.ValidateProperty("IsHeadLine", value);
                    this._isHeadLine = value;
                    this.RaiseDataMemberChanged("IsHeadLine");
                }
            }
        }
        
        /// <summary>
        /// Key of the detail row. It can be set only as an initial value, and its original value is
        /// kept for submit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int KeyId
        {
            get
            {
                return this._keyId;
            }
            set
            {
                if ((this._keyId != value))
                {
                    // As with the other keys, the value is validated and then announced only
                    // through RaisePropertyChanged.
                    this.ValidateProperty("KeyId", value);
                    this._keyId = value;
                    this.RaisePropertyChanged("KeyId");
                }
            }
        }
        
        [DataMember()]
        public string Label
        {
            get
            {
                return this._label;
            }
            set
            {
                if ((this._label != value))
                {
                    this.RaiseDataMemberChanging("Label");
                    this.ValidateProperty("Label", value);
                    this._label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }
        
        [DataMember()]
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                if ((this._value != value))
                {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Rows sharing a KeyId resolve to the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._keyId;
        }
    }
    
    /// <summary>
    /// Job row keyed by the nullable JobID. It holds a single reference to a
    /// JobSubsistenceAllowance, matched by comparing that entity's JobId with this JobID.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class JobListe : Entity
    {
        private int? _jobID;
        private string _jobNavn;
        /// <summary>
        /// Stays null until the JobSubsistenceAllowance getter first runs and creates it.
        /// </summary>
        private EntityRef<JobSubsistenceAllowance> _jobSubsistenceAllowance;
        
        public JobListe()
        {
        }
    
        #region Properties
        
        /// <summary>
        /// Unlike the other keys in this namespace, JobID is nullable and has no Editable(false).
        /// Its setter uses the tracked data-member path, which is what lets the association setter
        /// rewrite it.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public int? JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks the incoming name against Required and StringLength(255). A
        /// missing name, or one longer than 255 characters, fails those checks.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        #endregion
        
        /// <summary>
        /// Pairs this row's JobID with the related entity's JobId. IsForeignKey=true marks JobID on
        /// this side as the foreign key.
        /// </summary>
        [Association("JobSubsistenceAllowance_JobListe", "JobID", "JobId", IsForeignKey=true)]
        public JobSubsistenceAllowance JobSubsistenceAllowance
        {
            get
            {
                // The EntityRef is created lazily, with FilterJobSubsistenceAllowance as the
                // predicate it uses to find the related entity.
                if ((this._jobSubsistenceAllowance == null))
                {
                    this._jobSubsistenceAllowance = new EntityRef<JobSubsistenceAllowance>(this, "JobSubsistenceAllowance", this.FilterJobSubsistenceAllowance);
                }
                // Returns whatever entity the EntityRef currently resolves, or null when none is
                // set or found.
                return this._jobSubsistenceAllowance.Entity;
            }
            set
            {
                // Reading through the getter rather than the field guarantees that
                // _jobSubsistenceAllowance exists before the writes below. Using the field on the
                // first assignment would leave it null when .Entity is set.
                JobSubsistenceAllowance previousValue = this.JobSubsistenceAllowance;
                // This is a reference comparison, so assigning the instance already linked does
                // nothing.
                if ((previousValue != value))
                {
                    this.ValidateProperty("JobSubsistenceAllowance", value);
                    // Before the new link is made, the old link is undone on both ends: the
                    // reference is cleared and the old entity's Job no longer points at this row.
                    if ((previousValue != null))
                    {
                        this._jobSubsistenceAllowance.Entity = null;
                        previousValue.Job = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key is copied before the reference is stored, so the filter
                        // (entity.JobId == this.JobID) already matches the new entity. For
                        // example, assigning an allowance whose JobId is 12 sets JobID to 12 and
                        // raises its change notices.
                        this.JobID = value.JobId;
                    }
                    else
                    {
                        // Clearing the association also clears the foreign key to null.
                        this.JobID = default(Nullable<int>);
                    }
                    // The stored reference is updated only after JobID is in step with the new
                    // entity.
                    this._jobSubsistenceAllowance.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set last, so the other side points here only once
                        // this side's key and reference are already updated.
                        value.Job = this;
                    }
                    // A single notice for the association is raised after both ends and the key
                    // have changed.
                    this.RaisePropertyChanged("JobSubsistenceAllowance");
                }
            }
        }
        
        /// <summary>
        /// Predicate the EntityRef uses: a candidate matches when its JobId equals this row's JobID
        /// at the moment the filter runs.
        /// </summary>
        private bool FilterJobSubsistenceAllowance(JobSubsistenceAllowance entity)
        {
            return (entity.JobId == this.JobID);
        }
        
        public override object GetIdentity()
        {
            // Returns _jobID boxed. When JobID has no value, boxing an empty int? yields a null
            // identity.
            return this._jobID;
        }
    }
    
    /// <summary>
    /// Job entry list
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class JobListForSubsistenceAllowanceEntry : Entity
    {
        /// <summary>
        /// Backing fields. Only _jobId is non-nullable, because it is the key.
        /// </summary>
        private int? _compId;
        private int _jobId;
        private string _jobText;
        
        public JobListForSubsistenceAllowanceEntry()
        {
        }
    
        #region Properties
        
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal keeps the original CompId with the
        /// entity, so it is available on submit for comparison against the stored row.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// The key is also marked for concurrency checking. It can be set only as an initial value,
        /// and it is announced through RaisePropertyChanged alone.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Also round-tripped for concurrency checks, so an edited JobText keeps its original value
        /// alongside the new one.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        #endregion
        
        public override object GetIdentity()
        {
            // Identity is the JobId, matching the key attribute.
            return this._jobId;
        }
        
        public override string ToString()
        {
            // JobId is converted to text and joined with JobText. For example, 42 and "Design"
            // give "42 - Design", and a null JobText gives "42 - ".
            return JobId + " - " + JobText;
        }
    }
    
    /// <summary>
    /// Job plan entity. Every property is marked ConcurrencyCheck and RoundtripOriginal, so each
    /// original value is kept with the entity for submit.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class JobPlan : Entity
    {
        /// <summary>
        /// Backing fields. All of them are non-nullable except the title string, so an unset plan
        /// starts with false flags and zero ids.
        /// </summary>
        private bool _etcEnabled;
        private bool _isActive;
        private int _jobId;
        private int _planId;
        private int _planStat;
        private string _title;
        
        public JobPlan()
        {
        }
    
        #region Properties
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool EtcEnabled
        {
            get
            {
                return this._etcEnabled;
            }
            set
            {
                if ((this._etcEnabled != value))
                {
                    this.RaiseDataMemberChanging("EtcEnabled");
                    this.ValidateProperty("EtcEnabled", value);
                    this._etcEnabled = value;
                    this.RaiseDataMemberChanged("EtcEnabled");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// DatabaseGenerated(Identity) means the database assigns PlanId. A plan created on the
        /// client holds 0 until a value comes back from the server.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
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
                    // The key setter validates and then raises only RaisePropertyChanged, as the
                    // other keys do.
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int PlanStat
        {
            get
            {
                return this._planStat;
            }
            set
            {
                if ((this._planStat != value))
                {
                    this.RaiseDataMemberChanging("PlanStat");
                    this.ValidateProperty("PlanStat", value);
                    this._planStat = value;
                    this.RaiseDataMemberChanged("PlanStat");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty checks the incoming title against StringLength(200), so a title over
        /// 200 characters fails the check.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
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
        #endregion
        
        public override object GetIdentity()
        {
            // Identity is PlanId. Unsaved plans all carry 0, so they share that identity until the
            // server assigns real values.
            return this._planId;
        }
    }
    
    /// <summary>
    /// A lighter job plan without EtcEnabled and PlanStat, adding a Description of at most 2000
    /// characters. All members are concurrency-checked and round-tripped.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed class JobPlanSimple : Entity
    {
        private string _description;
        private bool _isActive;
        private int _jobId;
        private int _planId;
        private string _title;
        
        public JobPlanSimple()
        {
        }
    
        #region Properties
        
        /// <summary>
        /// ValidateProperty checks the incoming description against StringLength(2000) before it is
        /// stored.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string Description
        {
            get
            {
                return this._description;
            }
            set
            {
                if ((this._description != value))
                {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// The database assigns this key, and it stays 0 on a client-created instance until the
        /// server supplies it.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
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
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        
        /// <summary>
        /// The title is limited to 200 characters, the same rule JobPlan applies.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(200)]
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
        #endregion
        
        public override object GetIdentity()
        {
            // Identity is PlanId, so a JobPlanSimple identity cannot tell apart two unsaved
            // instances that both hold 0.
            return this._planId;
        }
        
        public override string ToString()
        {
            // For example, PlanId 5 and Title "Phase 1" give "5 - Phase 1". An unsaved plan shows
            // "0 - " followed by its title.
            return PlanId + " - " + Title;
        }
    }
}
