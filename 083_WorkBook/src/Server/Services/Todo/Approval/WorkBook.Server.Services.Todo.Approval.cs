/*
 * Holds one row of a task-completion list on the client, combining task, job, customer, schedule,
 * hours, priority and people-name data into a single flat record. Each value sits in a private
 * field behind a serialized property whose setter ignores unchanged values and otherwise raises
 * changing and changed notifications around validation and assignment. The entity's change
 * tracking and bound views see edits through those notifications. TaskResId is the only key
 * property, and GetIdentity returns its field, so the client tells rows apart by that single
 * number alone.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    #region Entities
    
    /// <summary>
    /// The contract namespace is part of the serialized type name, so it has to match the namespace
    /// the server uses for the same contract, or the data will not map onto this class when it is
    /// read.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Appr" +
        "oval")]
    public sealed class TaskDoneApprovalListResult : global::System.ServiceModel.DomainServices.Client.Entity
    {
        
        /// <summary>
        /// Reference-type fields start as null until a loaded or edited value is assigned, so
        /// readers of these string properties must allow for null.
        /// </summary>
        private string _activityText;
        
        private string _authorName;
        
        private string _completionApproverName;
        
        /// <summary>
        /// Non-nullable numeric fields such as this one default to 0, so a 0 here cannot be told
        /// apart from a value that was never sent.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// Nullable, unlike the other integer fields, so a row can carry no value here at all
        /// rather than a default 0.
        /// </summary>
        private System.Nullable<int> _empid;
        
        /// <summary>
        /// The date and time values are all nullable, so any of them may be absent on a given row.
        /// </summary>
        private System.Nullable<System.DateTime> _endDate;
        
        private System.Nullable<System.DateTime> _endTime;
        
        /// <summary>
        /// The only nullable decimal; TaskHours and TimeEntryHours below are plain decimals that
        /// default to 0.
        /// </summary>
        private System.Nullable<decimal> _hoursPercent;
        
        private bool _isBillable;
        
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private bool _milestone;
        
        private string _priorityIcon;
        
        private int _priorityID;
        
        private string _priorityText;
        
        private string _resourceList;
        
        private string _roleDescr;
        
        private System.Nullable<System.DateTime> _startDate;
        
        private System.Nullable<System.DateTime> _startTime;
        
        private string _taskCompletedByName;
        
        private decimal _taskHours;
        
        private int _taskId;
        
        private int _taskResId;
        
        private string _taskText;
        
        private decimal _timeEntryHours;
        
        /// <summary>
        /// Only members marked with this attribute take part in serialization under the data
        /// contract; the private fields are reached solely through these properties.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ActivityText
        {
            get
            {
                return this._activityText;
            }
            set
            {
                // Assigning the value the property already holds does nothing: no validation runs
                // and no notification is raised, so a rebind with the same text does not mark the
                // entity as changed. Strings compare by content here, not by reference.
                if ((this._activityText != value))
                {
                    // Raised before the field changes, so the entity can note its state ahead of
                    // the edit; doing the assignment first would leave the pre-edit value
                    // unrecorded.
                    this.RaiseDataMemberChanging("ActivityText");
                    // Checks the incoming value against the property's validation rules before the
                    // field is written, so the stored value is never touched ahead of that check.
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    // Raised only after the field holds the new value, so listeners that read the
                    // property on this notification see the updated text.
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string AuthorName
        {
            get
            {
                return this._authorName;
            }
            set
            {
                if ((this._authorName != value))
                {
                    this.RaiseDataMemberChanging("AuthorName");
                    this.ValidateProperty("AuthorName", value);
                    this._authorName = value;
                    this.RaiseDataMemberChanged("AuthorName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompletionApproverName
        {
            get
            {
                return this._completionApproverName;
            }
            set
            {
                if ((this._completionApproverName != value))
                {
                    this.RaiseDataMemberChanging("CompletionApproverName");
                    this.ValidateProperty("CompletionApproverName", value);
                    this._completionApproverName = value;
                    this.RaiseDataMemberChanged("CompletionApproverName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                // An int compares by value, so setting CustId from 7 to 7 skips the whole block,
                // while 7 to 8 runs it.
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Empid
        {
            get
            {
                return this._empid;
            }
            set
            {
                // Lifted comparison on a nullable int: null against 5 counts as different and runs
                // the block, while null against null counts as equal and skips it, so clearing an
                // already empty value raises nothing.
                if ((this._empid != value))
                {
                    this.RaiseDataMemberChanging("Empid");
                    this.ValidateProperty("Empid", value);
                    this._empid = value;
                    this.RaiseDataMemberChanged("Empid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // DateTime equality looks only at the tick count, so two values with the same
                // ticks but different Kind count as equal and the change is ignored; a null
                // against any date counts as different.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> EndTime
        {
            get
            {
                return this._endTime;
            }
            set
            {
                if ((this._endTime != value))
                {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoursPercent
        {
            get
            {
                return this._hoursPercent;
            }
            set
            {
                // Decimal equality is numeric, so 1.0 and 1.00 compare equal and a change only in
                // the number's scale is skipped here, leaving the stored scale unchanged.
                if ((this._hoursPercent != value))
                {
                    this.RaiseDataMemberChanging("HoursPercent");
                    this.ValidateProperty("HoursPercent", value);
                    this._hoursPercent = value;
                    this.RaiseDataMemberChanged("HoursPercent");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBillable
        {
            get
            {
                return this._isBillable;
            }
            set
            {
                // With a bool there are just two states, so the block runs only when the flag
                // actually flips.
                if ((this._isBillable != value))
                {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Same unchanged-value guard as the other setters; this id is an ordinary data
                // member, not the key, so changes to it are tracked like any other edit.
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobStatusID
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Milestone
        {
            get
            {
                return this._milestone;
            }
            set
            {
                if ((this._milestone != value))
                {
                    this.RaiseDataMemberChanging("Milestone");
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriorityIcon
        {
            get
            {
                return this._priorityIcon;
            }
            set
            {
                if ((this._priorityIcon != value))
                {
                    this.RaiseDataMemberChanging("PriorityIcon");
                    this.ValidateProperty("PriorityIcon", value);
                    this._priorityIcon = value;
                    this.RaiseDataMemberChanged("PriorityIcon");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PriorityID
        {
            get
            {
                return this._priorityID;
            }
            set
            {
                // Two-phase notification, as in the other data setters: changing first, then
                // validation, assignment and changed, in that order.
                if ((this._priorityID != value))
                {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriorityText
        {
            get
            {
                return this._priorityText;
            }
            set
            {
                if ((this._priorityText != value))
                {
                    this.RaiseDataMemberChanging("PriorityText");
                    this.ValidateProperty("PriorityText", value);
                    this._priorityText = value;
                    this.RaiseDataMemberChanged("PriorityText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResourceList
        {
            get
            {
                return this._resourceList;
            }
            set
            {
                // The list arrives as a single string, and this class does nothing to split or
                // parse it.
                if ((this._resourceList != value))
                {
                    this.RaiseDataMemberChanging("ResourceList");
                    this.ValidateProperty("ResourceList", value);
                    this._resourceList = value;
                    this.RaiseDataMemberChanged("ResourceList");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleDescr
        {
            get
            {
                return this._roleDescr;
            }
            set
            {
                if ((this._roleDescr != value))
                {
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // Same nullable date comparison as EndDate: a null compared with any date counts
                // as a change.
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> StartTime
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskCompletedByName
        {
            get
            {
                return this._taskCompletedByName;
            }
            set
            {
                if ((this._taskCompletedByName != value))
                {
                    this.RaiseDataMemberChanging("TaskCompletedByName");
                    this.ValidateProperty("TaskCompletedByName", value);
                    this._taskCompletedByName = value;
                    this.RaiseDataMemberChanged("TaskCompletedByName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TaskHours
        {
            get
            {
                return this._taskHours;
            }
            set
            {
                // Numeric decimal comparison as with HoursPercent, so 2.5 and 2.50 count as the
                // same value and raise nothing.
                if ((this._taskHours != value))
                {
                    this.RaiseDataMemberChanging("TaskHours");
                    this.ValidateProperty("TaskHours", value);
                    this._taskHours = value;
                    this.RaiseDataMemberChanged("TaskHours");
                }
            }
        }
        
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
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// These attributes make TaskResId the key: it cannot be edited once set, though an initial
        /// value is allowed, and its original value is kept so it can be sent back with the entity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                // Unlike the data setters, this one raises no changing notification before the
                // write and only a plain property-changed notification after it, so setting the
                // key updates bindings without going through the data-member change notifications
                // the other setters use.
                if ((this._taskResId != value))
                {
                    // Validation still runs first here, before the key field is written.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal TimeEntryHours
        {
            get
            {
                return this._timeEntryHours;
            }
            set
            {
                // The last data setter follows the same guard, validate and notify order as the
                // rest.
                if ((this._timeEntryHours != value))
                {
                    this.RaiseDataMemberChanging("TimeEntryHours");
                    this.ValidateProperty("TimeEntryHours", value);
                    this._timeEntryHours = value;
                    this.RaiseDataMemberChanged("TimeEntryHours");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of this instance.
        /// </summary>
        /// <remarks>
        /// Generated based on the [Key] property(s) of this type.
        /// </remarks>
        /// <returns>Identity value for this instance</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key value; two rows carrying the same TaskResId yield equal
            // identities, so the client treats them as one entity even when their other fields
            // differ.
            return this._taskResId;
        }
    }
    #endregion
}
