/*
 * Defines client-side entity types for a Gantt schedule view, built on the Entity base class from
 * the domain services client library so the client entity framework can track, validate and submit
 * them. ScheduleGanttJobTask holds one scheduled row keyed by RecordId. It carries dates, hours,
 * progress, ordering and indent values, plus a link to a SysTaskColor entity that is resolved
 * lazily through ColorId. ScheduleGanttViewCustomerJobTaskResult holds one tree node keyed by
 * NodeId, which points at its parent through ParentNodeId. Most setters follow one order: skip if
 * the value is unchanged, announce the coming change, validate, store, then announce the finished
 * change. Each type reports its key through GetIdentity, which the entity set uses to tell
 * instances apart.
 */
namespace WorkBook.Server.Services.SchedulingBook.GanttView
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    
    
    /// <summary>
    /// Strongly typed proxy for the server-side object.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.Gan" +
        "ttView")]
    public sealed class ScheduleGanttJobTask : Entity
    {
        
        /// <summary>
        /// The backing fields are meant to be read and written only through the properties below.
        /// Writing one directly skips validation and the change notifications that drive tracking
        /// and bound UI.
        /// </summary>
        private string _assignedResources;
        
        /// <summary>
        /// This is also the key that FilterSysTaskColor compares when the SysTaskColor reference is
        /// resolved.
        /// </summary>
        private Nullable<int> _colorId;
        
        private string _compInitials;
        
        private Nullable<System.DateTime> _createdDate;
        
        private Nullable<int> _custId;
        
        private string _custName;
        
        private string _description;
        
        /// <summary>
        /// Effort is not nullable, so a new instance starts at TimeSpan.Zero rather than null,
        /// unlike the date and number fields around it.
        /// </summary>
        private System.TimeSpan _effort;
        
        private Nullable<System.DateTime> _endDate;
        
        private Nullable<int> _indentLevel;
        
        private string _itemName;
        
        private Nullable<int> _jobID;
        
        private Nullable<int> _jobStatusID;
        
        /// <summary>
        /// LoginSessionId is not nullable, so it reads 0 until it is set and cannot express an
        /// absent value.
        /// </summary>
        private int _loginSessionId;
        
        private Nullable<int> _phaseNum;
        
        private string _predecessorIndices;
        
        private Nullable<decimal> _progressPercent;
        
        /// <summary>
        /// RecordId holds 0 until a key is assigned, and GetIdentity returns this field directly.
        /// </summary>
        private int _recordId;
        
        private Nullable<int> _resourceId;
        
        private Nullable<int> _rowOrder;
        
        private Nullable<int> _sortOrder;
        
        private Nullable<System.DateTime> _startDate;
        
        /// <summary>
        /// This stays null until the SysTaskColor getter first runs and creates the EntityRef, so
        /// code reading the field directly must allow for null.
        /// </summary>
        private EntityRef<SysTaskColor> _sysTaskColor;
        
        private Nullable<decimal> _taskHours;
        
        private Nullable<int> _taskId;
        
        private Nullable<int> _taskNum;
        
        private string _taskStatus;
        
        private Nullable<decimal> _timeHours;
        
        private string _toolTip;
        
        private Nullable<int> _viewType;
        
        public ScheduleGanttJobTask()
        {
        }
        
        /// <summary>
        /// DataMember puts the value on the wire. ConcurrencyCheck marks it as one of the members
        /// compared for optimistic concurrency on submit. RoundtripOriginal sends the original
        /// value back with updates so the server can make that comparison.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string AssignedResources
        {
            get
            {
                return this._assignedResources;
            }
            set
            {
                // The string != operator compares contents, so assigning an equal string raises no
                // events and leaves the entity unmodified.
                if ((this._assignedResources != value))
                {
                    // Changing is raised before validation and assignment, so the framework can
                    // capture the original value and mark the entity as modified before the field
                    // is overwritten.
                    this.RaiseDataMemberChanging("AssignedResources");
                    // Validation runs before the assignment, so a value that fails the property's
                    // attribute checks stops here without reaching the field.
                    this.ValidateProperty("AssignedResources", value);
                    this._assignedResources = value;
                    // Changed is raised only after the field holds the new value, so listeners
                    // that read the property see the update.
                    this.RaiseDataMemberChanged("AssignedResources");
                }
            }
        }
        
        /// <summary>
        /// ColorId is the value FilterSysTaskColor compares against when the SysTaskColor
        /// association is resolved.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ColorId
        {
            get
            {
                return this._colorId;
            }
            set
            {
                // The nullable comparison is lifted: null to null counts as equal and raises
                // nothing, while null to 5, or 5 to null, counts as a change and runs the full
                // sequence.
                if ((this._colorId != value))
                {
                    this.RaiseDataMemberChanging("ColorId");
                    this.ValidateProperty("ColorId", value);
                    this._colorId = value;
                    this.RaiseDataMemberChanged("ColorId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) is checked by ValidateProperty in the setter, so a 51-character value
        /// is rejected there before the field changes.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(50)]
        public string CompInitials
        {
            get
            {
                return this._compInitials;
            }
            set
            {
                if ((this._compInitials != value))
                {
                    this.RaiseDataMemberChanging("CompInitials");
                    this.ValidateProperty("CompInitials", value);
                    this._compInitials = value;
                    this.RaiseDataMemberChanged("CompInitials");
                }
            }
        }
        
        /// <summary>
        /// DateTime? equality compares ticks only, not DateTimeKind, so a value that differs from
        /// the current one only in Kind is treated as unchanged.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> CreatedDate
        {
            get
            {
                return this._createdDate;
            }
            set
            {
                if ((this._createdDate != value))
                {
                    this.RaiseDataMemberChanging("CreatedDate");
                    this.ValidateProperty("CreatedDate", value);
                    this._createdDate = value;
                    this.RaiseDataMemberChanged("CreatedDate");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(250) bounds this value, and it is enforced through the same setter
        /// validation as the other length-limited strings.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(250)]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// This member carries RoundtripOriginal but no ConcurrencyCheck. Its original value
        /// travels back on update, yet it is not among the concurrency-compared members.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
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
        
        /// <summary>
        /// Like Description, Effort is round-tripped but not concurrency-checked.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public System.TimeSpan Effort
        {
            get
            {
                return this._effort;
            }
            set
            {
                // TimeSpan compares by ticks, so TimeSpan.FromHours(1) and
                // TimeSpan.FromMinutes(60) are equal, and reassigning one with the other raises
                // nothing.
                if ((this._effort != value))
                {
                    this.RaiseDataMemberChanging("Effort");
                    this.ValidateProperty("Effort", value);
                    this._effort = value;
                    this.RaiseDataMemberChanged("Effort");
                }
            }
        }
        
        /// <summary>
        /// The same tick-only DateTime? comparison as CreatedDate applies, and null to null is no
        /// change.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> EndDate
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> IndentLevel
        {
            get
            {
                return this._indentLevel;
            }
            set
            {
                if ((this._indentLevel != value))
                {
                    this.RaiseDataMemberChanging("IndentLevel");
                    this.ValidateProperty("IndentLevel", value);
                    this._indentLevel = value;
                    this.RaiseDataMemberChanged("IndentLevel");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1000) is the widest limit on this type, and the setter validation enforces
        /// it.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(1000)]
        public string ItemName
        {
            get
            {
                return this._itemName;
            }
            set
            {
                if ((this._itemName != value))
                {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> JobID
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int LoginSessionId
        {
            get
            {
                return this._loginSessionId;
            }
            set
            {
                if ((this._loginSessionId != value))
                {
                    this.RaiseDataMemberChanging("LoginSessionId");
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaiseDataMemberChanged("LoginSessionId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> PhaseNum
        {
            get
            {
                return this._phaseNum;
            }
            set
            {
                if ((this._phaseNum != value))
                {
                    this.RaiseDataMemberChanging("PhaseNum");
                    this.ValidateProperty("PhaseNum", value);
                    this._phaseNum = value;
                    this.RaiseDataMemberChanged("PhaseNum");
                }
            }
        }
        
        /// <summary>
        /// The value is held as one string. Nothing here parses or checks its contents beyond
        /// validation, concurrency and round-trip handling.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string PredecessorIndices
        {
            get
            {
                return this._predecessorIndices;
            }
            set
            {
                if ((this._predecessorIndices != value))
                {
                    this.RaiseDataMemberChanging("PredecessorIndices");
                    this.ValidateProperty("PredecessorIndices", value);
                    this._predecessorIndices = value;
                    this.RaiseDataMemberChanged("PredecessorIndices");
                }
            }
        }
        
        /// <summary>
        /// decimal? equality is numeric, so 50 and 50.00 compare equal and the setter treats them
        /// as no change.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> ProgressPercent
        {
            get
            {
                return this._progressPercent;
            }
            set
            {
                if ((this._progressPercent != value))
                {
                    this.RaiseDataMemberChanging("ProgressPercent");
                    this.ValidateProperty("ProgressPercent", value);
                    this._progressPercent = value;
                    this.RaiseDataMemberChanged("ProgressPercent");
                }
            }
        }

        /// <summary>
        /// Key makes this the entity's identity. DatabaseGenerated(Identity) marks it as assigned
        /// by the store. Editable(false, AllowInitialValue=true) lets an initial value be set while
        /// the setter validation refuses later edits.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [Key()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                // Unlike the other data members, no Changing/Changed pair is raised here, only a
                // plain property notification, so setting the key does not go through the member
                // change-tracking path.
                if ((this._recordId != value))
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> RowOrder
        {
            get
            {
                return this._rowOrder;
            }
            set
            {
                if ((this._rowOrder != value))
                {
                    this.RaiseDataMemberChanging("RowOrder");
                    this.ValidateProperty("RowOrder", value);
                    this._rowOrder = value;
                    this.RaiseDataMemberChanged("RowOrder");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<System.DateTime> StartDate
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
        /// Association pairs this entity's ColorId with SysTaskColor.ColorId. The property has no
        /// DataMember, so the reference is not serialized; it is resolved on the client from loaded
        /// entities.
        /// </summary>
        [Association("ScheduleGanttJobTask_SysTaskColor", "ColorId", "ColorId")]
        public SysTaskColor SysTaskColor
        {
            get
            {
                // The EntityRef is built on first read and given FilterSysTaskColor, so it can
                // pick the color entity whose ColorId matches.
                if ((this._sysTaskColor == null))
                {
                    this._sysTaskColor = new EntityRef<SysTaskColor>(this, "SysTaskColor", this.FilterSysTaskColor);
                }
                // This may be null when no loaded SysTaskColor passes the filter for the current
                // ColorId.
                return this._sysTaskColor.Entity;
            }
            set
            {
                // Reading through the getter rather than the field guarantees _sysTaskColor exists
                // before the code below writes to it.
                SysTaskColor previous = this.SysTaskColor;
                if ((previous != value))
                {
                    this.ValidateProperty("SysTaskColor", value);
                    // The old color is detached on both sides before the new one is attached, so
                    // the previous SysTaskColor no longer points back at this task.
                    if ((previous != null))
                    {
                        this._sysTaskColor.Entity = null;
                        previous.ScheduleGanttJobTask = null;
                    }
                    // Only the reference and the back link change here, and ColorId keeps the
                    // value it had.
                    this._sysTaskColor.Entity = value;
                    if ((value != null))
                    {
                        // The back reference on the new color is set so navigation works from the
                        // color side as well.
                        value.ScheduleGanttJobTask = this;
                    }
                    // A plain property change is raised because the association itself is not a
                    // data member.
                    this.RaisePropertyChanged("SysTaskColor");
                }
            }
        }
        
        /// <summary>
        /// decimal? compares numerically, as with ProgressPercent, so 8 and 8.0 count as the same
        /// value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> TaskHours
        {
            get
            {
                return this._taskHours;
            }
            set
            {
                if ((this._taskHours != value))
                {
                    this.RaiseDataMemberChanging("TaskHours");
                    this.ValidateProperty("TaskHours", value);
                    this._taskHours = value;
                    this.RaiseDataMemberChanged("TaskHours");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> TaskId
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> TaskNum
        {
            get
            {
                return this._taskNum;
            }
            set
            {
                if ((this._taskNum != value))
                {
                    this.RaiseDataMemberChanging("TaskNum");
                    this.ValidateProperty("TaskNum", value);
                    this._taskNum = value;
                    this.RaiseDataMemberChanged("TaskNum");
                }
            }
        }
        
        /// <summary>
        /// StringLength(55) is checked in the setter validation before the field is assigned.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(55)]
        public string TaskStatus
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
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<decimal> TimeHours
        {
            get
            {
                return this._timeHours;
            }
            set
            {
                if ((this._timeHours != value))
                {
                    this.RaiseDataMemberChanging("TimeHours");
                    this.ValidateProperty("TimeHours", value);
                    this._timeHours = value;
                    this.RaiseDataMemberChanged("TimeHours");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) is enforced the same way, through ValidateProperty before assignment.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(255)]
        public string ToolTip
        {
            get
            {
                return this._toolTip;
            }
            set
            {
                if ((this._toolTip != value))
                {
                    this.RaiseDataMemberChanging("ToolTip");
                    this.ValidateProperty("ToolTip", value);
                    this._toolTip = value;
                    this.RaiseDataMemberChanged("ToolTip");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public Nullable<int> ViewType
        {
            get
            {
                return this._viewType;
            }
            set
            {
                if ((this._viewType != value))
                {
                    this.RaiseDataMemberChanging("ViewType");
                    this.ValidateProperty("ViewType", value);
                    this._viewType = value;
                    this.RaiseDataMemberChanged("ViewType");
                }
            }
        }
        
        /// <summary>
        /// This is the predicate the EntityRef applies to candidate SysTaskColor entities. It reads
        /// this.ColorId on each call, so it follows the current key value rather than the one
        /// present when the reference was created.
        /// </summary>
        private bool FilterSysTaskColor(SysTaskColor entity)
        {
            return (entity.ColorId == this.ColorId);
        }
        
        public override object GetIdentity()
        {
            // This returns the boxed RecordId. The entity set uses it to tell instances apart, so
            // a row still holding the default 0 reports 0 as its identity.
            return _recordId;
        }
    }

    /// <summary>
    /// Strongly typed proxy for the server-side object.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.Gan" +
        "ttView")]
    public sealed class ScheduleGanttViewCustomerJobTaskResult : Entity
    {
        /// <summary>
        /// NodeId is the key returned by GetIdentity, and ParentNodeId refers to another node's
        /// value of this field.
        /// </summary>
        private int _nodeId;

        private string _nodeText;

        private Nullable<int> _parentNodeId;

        private Nullable<int> _scope;

        private Nullable<int> _scopeId;
        
        public ScheduleGanttViewCustomerJobTaskResult()
        {
        }
        
        /// <summary>
        /// NodeId is the key and is read-only after its initial value, like RecordId. Its setter
        /// raises only a plain property notification, not the member Changing/Changed pair.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [KeyAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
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
                    this.ValidateProperty("NodeId", value);
                    this._nodeId = value;
                    this.RaisePropertyChanged("NodeId");
                }
            }
        }
        
        /// <summary>
        /// NodeText has DataMember only, without RoundtripOriginal or ConcurrencyCheck. The same
        /// holds for ParentNodeId, Scope and ScopeId, so no original values of these node members
        /// are sent back and none take part in concurrency checks.
        /// </summary>
        [DataMemberAttribute()]
        public string NodeText
        {
            get
            {
                return this._nodeText;
            }
            set
            {
                // The string != operator compares contents, so an equal text raises nothing.
                if ((this._nodeText != value))
                {
                    this.RaiseDataMemberChanging("NodeText");
                    this.ValidateProperty("NodeText", value);
                    this._nodeText = value;
                    this.RaiseDataMemberChanged("NodeText");
                }
            }
        }
        
        /// <summary>
        /// This links the node to another node's NodeId to form the tree. Null means no parent id
        /// was supplied.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> ParentNodeId
        {
            get
            {
                return this._parentNodeId;
            }
            set
            {
                // The lifted comparison treats null to null as unchanged, while null to 3 is a
                // change that raises both notifications.
                if ((this._parentNodeId != value))
                {
                    this.RaiseDataMemberChanging("ParentNodeId");
                    this.ValidateProperty("ParentNodeId", value);
                    this._parentNodeId = value;
                    this.RaiseDataMemberChanged("ParentNodeId");
                }
            }
        }
        
        /// <summary>
        /// Scope and ScopeId are nullable ints with the same lifted equality check and the same
        /// notify, validate, store order as the other node members.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Scope
        {
            get
            {
                return this._scope;
            }
            set
            {
                if ((this._scope != value))
                {
                    this.RaiseDataMemberChanging("Scope");
                    this.ValidateProperty("Scope", value);
                    this._scope = value;
                    this.RaiseDataMemberChanged("Scope");
                }
            }
        }
        
        [DataMemberAttribute()]
        public Nullable<int> ScopeId
        {
            get
            {
                return this._scopeId;
            }
            set
            {
                if ((this._scopeId != value))
                {
                    this.RaiseDataMemberChanging("ScopeId");
                    this.ValidateProperty("ScopeId", value);
                    this._scopeId = value;
                    this.RaiseDataMemberChanged("ScopeId");
                }
            }
        }   

        /// <summary>
        /// This returns the boxed NodeId, so nodes are told apart by NodeId alone, and two result
        /// rows with the same NodeId report the same identity.
        /// </summary>
        public override object GetIdentity()
        {
            return _nodeId;
        }
    }
}
