/*
 * Defines a client-side entity for one row of a Gantt-chart task list, which WCF RIA Services
 * moves between client and server. Each data property follows the same setter sequence on the
 * Entity base class: compare with the stored value, announce the change, validate, write the
 * backing field, then announce completion. Equal values skip that sequence, so no events fire and
 * no validation runs. Attributes on each property tell the framework how to serialize it, send
 * original values back for optimistic concurrency checks, and limit string lengths. Change
 * tracking and identity rest on the RecordId key, which GetIdentity returns.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Server.Services.Development.GanttChart
{
    /// <summary>
    /// The contract namespace sets the XML namespace used when this type is serialized, so it has
    /// to match the namespace of the service contract on the other side, or the members will not
    /// map during deserialization.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Development.GanttChart")]
    public sealed class TaskList : Entity
    {
        
        /// <summary>
        /// Each backing field is read only by its property getter and written only in its setter
        /// after validation. Assigning a field directly would skip change notification, validation
        /// and original-value tracking.
        /// </summary>
        private System.Nullable<decimal> _allocatedHrs;
        
        private string _assignedResources;
        
        private System.Nullable<int> _barColourAlpha;
        
        private System.Nullable<int> _barColourBlue;
        
        private System.Nullable<int> _barColourGreen;
        
        private System.Nullable<int> _barColourRed;
        
        private string _description;
        
        private System.Nullable<System.DateTime> _endDate;
        
        private string _guiDcode;
        
        /// <summary>
        /// ID is a plain int that defaults to 0. It is not the entity key; RecordId is, so two rows
        /// with the same ID are still separate entities.
        /// </summary>
        private int _id;
        
        private System.Nullable<int> _indentLevel;
        
        private System.Nullable<int> _planId;
        
        private string _predecessorIndices;
        
        /// <summary>
        /// Unlike the nullable date fields, this one cannot hold null. A new instance therefore
        /// starts at DateTime.MinValue until something assigns it.
        /// </summary>
        private System.DateTime _preferredStartTime;
        
        private System.Nullable<decimal> _progressPercent;
        
        /// <summary>
        /// This is the key field. GetIdentity returns it, so it identifies the instance once it is
        /// attached to an entity set.
        /// </summary>
        private int _recordId;
        
        private System.Nullable<System.DateTime> _rowCreated;
        
        private System.Nullable<int> _sessionId;
        
        private System.Nullable<int> _sortOrder;
        
        private System.Nullable<System.DateTime> _startDate;
        
        private System.Nullable<int> _taskId;
        
        private string _taskName;
        
        private System.Nullable<int> _taskPhaseId;
        
        private System.Nullable<int> _taskResId;
        
        /// <summary>
        /// UserId is non-nullable and starts at 0 on a new instance, so a row whose user was never
        /// set still carries a value.
        /// </summary>
        private int _userId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskList"/> class.
        /// </summary>
        public TaskList()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AllocatedHrs' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> AllocatedHrs
        {
            get
            {
                return this._allocatedHrs;
            }
            set
            {
                // The lifted != on Nullable<decimal> treats null and null as equal, so assigning
                // null over null does nothing. Decimal equality also ignores scale: if the field
                // holds 1.0m and 1.00m is assigned, the two compare equal, no events fire, and the
                // stored value keeps its original scale.
                if ((this._allocatedHrs != value))
                {
                    // This notification comes before validation and the field write. It gives the
                    // base class a chance to record the current state before the value is
                    // replaced, and that state is what a later change-tracking or round-trip step
                    // relies on.
                    this.RaiseDataMemberChanging("AllocatedHrs");
                    // Validation runs against the property's declared attributes while the old
                    // value is still in the field, so the value being checked is the incoming one.
                    this.ValidateProperty("AllocatedHrs", value);
                    this._allocatedHrs = value;
                    // Raised only after the field holds the new value, so handlers that read the
                    // property see the updated value.
                    this.RaiseDataMemberChanged("AllocatedHrs");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AssignedResources' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AssignedResources
        {
            get
            {
                return this._assignedResources;
            }
            set
            {
                // String inequality here compares contents by ordinal value, not by reference.
                // Assigning an equal string built elsewhere does nothing, while a change in case
                // alone, such as "a" to "A", counts as a change.
                if ((this._assignedResources != value))
                {
                    this.RaiseDataMemberChanging("AssignedResources");
                    this.ValidateProperty("AssignedResources", value);
                    this._assignedResources = value;
                    this.RaiseDataMemberChanged("AssignedResources");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarColourAlpha' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BarColourAlpha
        {
            get
            {
                return this._barColourAlpha;
            }
            set
            {
                // None of the four colour channels carries a range attribute. Validation therefore
                // puts no 0–255 limit on them here, and null is allowed for each one
                // independently.
                if ((this._barColourAlpha != value))
                {
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    this.RaiseDataMemberChanged("BarColourAlpha");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarColourBlue' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BarColourBlue
        {
            get
            {
                return this._barColourBlue;
            }
            set
            {
                if ((this._barColourBlue != value))
                {
                    this.RaiseDataMemberChanging("BarColourBlue");
                    this.ValidateProperty("BarColourBlue", value);
                    this._barColourBlue = value;
                    this.RaiseDataMemberChanged("BarColourBlue");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarColourGreen' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BarColourGreen
        {
            get
            {
                return this._barColourGreen;
            }
            set
            {
                if ((this._barColourGreen != value))
                {
                    this.RaiseDataMemberChanging("BarColourGreen");
                    this.ValidateProperty("BarColourGreen", value);
                    this._barColourGreen = value;
                    this.RaiseDataMemberChanged("BarColourGreen");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BarColourRed' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> BarColourRed
        {
            get
            {
                return this._barColourRed;
            }
            set
            {
                if ((this._barColourRed != value))
                {
                    this.RaiseDataMemberChanging("BarColourRed");
                    this.ValidateProperty("BarColourRed", value);
                    this._barColourRed = value;
                    this.RaiseDataMemberChanged("BarColourRed");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Description' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // Nullable DateTime inequality compares ticks only and ignores DateTimeKind. A
                // value with the same ticks but a different Kind is treated as unchanged, and the
                // stored Kind stays as it was.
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
        /// Gets or sets the 'GUIDcode' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(200)]
        public string GUIDcode
        {
            get
            {
                return this._guiDcode;
            }
            set
            {
                // GUIDcode is declared with StringLength(200), so the validation call below checks
                // the incoming string against a 200-character maximum. Null has no length, so it
                // does not trip that limit.
                if ((this._guiDcode != value))
                {
                    this.RaiseDataMemberChanging("GUIDcode");
                    this.ValidateProperty("GUIDcode", value);
                    this._guiDcode = value;
                    this.RaiseDataMemberChanged("GUIDcode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // ID uses the same changing, validate, write and changed sequence as the nullable
                // properties. Because int cannot be null, the comparison is a plain value check.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("ID");
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IndentLevel' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> IndentLevel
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
        /// Gets or sets the 'PlanId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> PlanId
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
        /// Gets or sets the 'PredecessorIndices' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        public string PredecessorIndices
        {
            get
            {
                return this._predecessorIndices;
            }
            set
            {
                // PredecessorIndices is limited to 10 characters by StringLength(10). For example,
                // "1,2,3,4,5" has 9 characters and fits, while "10,11,12,13" has 11 characters and
                // goes over the limit during validation.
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
        /// Gets or sets the 'PreferredStartTime' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime PreferredStartTime
        {
            get
            {
                return this._preferredStartTime;
            }
            set
            {
                // DateTime inequality ignores Kind here as well. Assigning DateTime.MinValue to a
                // new instance matches the default and fires no events.
                if ((this._preferredStartTime != value))
                {
                    this.RaiseDataMemberChanging("PreferredStartTime");
                    this.ValidateProperty("PreferredStartTime", value);
                    this._preferredStartTime = value;
                    this.RaiseDataMemberChanged("PreferredStartTime");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProgressPercent' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> ProgressPercent
        {
            get
            {
                return this._progressPercent;
            }
            set
            {
                // No range attribute restricts ProgressPercent, so values below 0 or above 100
                // pass this validation step unchanged.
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
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                // The key property uses a different sequence: there is no RaiseDataMemberChanging,
                // and plain RaisePropertyChanged replaces RaiseDataMemberChanged. Because of
                // Editable(false, AllowInitialValue=true), the value may be supplied when the
                // entity is created but is not meant to be edited afterwards.
                if ((this._recordId != value))
                {
                    // Validation still runs before the write. It covers the attributes on
                    // RecordId, including its editability rule.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Only a property-changed notification goes out, which updates bindings
                    // without the data-member change tracking the other properties use.
                    // DatabaseGenerated(Identity) marks the value as assigned by the database when
                    // the row is inserted.
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RowCreated' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> RowCreated
        {
            get
            {
                return this._rowCreated;
            }
            set
            {
                // RowCreated is settable like any other data member and is sent back as an
                // original value for concurrency checks. No attribute here stops it from being
                // changed on the client.
                if ((this._rowCreated != value))
                {
                    this.RaiseDataMemberChanging("RowCreated");
                    this.ValidateProperty("RowCreated", value);
                    this._rowCreated = value;
                    this.RaiseDataMemberChanged("RowCreated");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SessionId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SessionId
        {
            get
            {
                return this._sessionId;
            }
            set
            {
                // The session, sort, task, phase and resource identifiers are all nullable ints
                // that follow the same rule: null over null is ignored, and null compared with any
                // number counts as a change.
                if ((this._sessionId != value))
                {
                    this.RaiseDataMemberChanging("SessionId");
                    this.ValidateProperty("SessionId", value);
                    this._sessionId = value;
                    this.RaiseDataMemberChanged("SessionId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SortOrder
        {
            get
            {
                return this._sortOrder;
            }
            set
            {
                // SortOrder has no range or uniqueness rule here. Two rows can hold the same
                // value, and null is allowed.
                if ((this._sortOrder != value))
                {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> StartDate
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
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskId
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
        /// Gets or sets the 'TaskName' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TaskName
        {
            get
            {
                return this._taskName;
            }
            set
            {
                // TaskName has no StringLength attribute, unlike GUIDcode and PredecessorIndices.
                // Validation places no length limit on it here.
                if ((this._taskName != value))
                {
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskPhaseId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskPhaseId
        {
            get
            {
                return this._taskPhaseId;
            }
            set
            {
                if ((this._taskPhaseId != value))
                {
                    this.RaiseDataMemberChanging("TaskPhaseId");
                    this.ValidateProperty("TaskPhaseId", value);
                    this._taskPhaseId = value;
                    this.RaiseDataMemberChanged("TaskPhaseId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                if ((this._taskResId != value))
                {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UserId
        {
            get
            {
                return this._userId;
            }
            set
            {
                // UserId follows the full change sequence. Because it is non-nullable, 0 is the
                // only default value and a null can never be assigned.
                if ((this._userId != value))
                {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The int key is boxed into an object, and that object is what the framework uses to
            // match instances. Two TaskList objects with the same RecordId, including two unsaved
            // rows still at 0, therefore report the same identity.
            return this._recordId;
        }
    }
}
