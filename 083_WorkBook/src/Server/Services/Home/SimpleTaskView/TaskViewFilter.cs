/*
 * Represents one task view filter record on the RIA Services client, keyed by a database-generated
 * RecordId. It carries the creation date, login session, task, resource and view values. Editable
 * setters follow the base Entity pattern: partial hook, changing notification, validation, store,
 * changed notification, then hook. They do nothing when the value is unchanged. TaskId also acts
 * as the foreign key to a single TaskViewUser. The TaskViewUser setter unlinks any earlier user,
 * copies the new user's TaskId into this record and points that user's TaskViewFilter back here,
 * so both sides of the link refer to each other.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;
using System.Runtime.Serialization;

namespace WorkBook.Server.Services.Home.SimpleTaskView
{
    /// <summary>
    /// WCF 中的 TaskViewFilter 实体类
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed partial class TaskViewFilter : Entity
    {
        private DateTime? _createDate;
        private int? _loginSessionId;
        private int _recordId;
        private int _taskId;
        private int? _taskResId;
        private int? _taskView;
        /// <summary>
        /// Created lazily by the TaskViewUser getter and null until then.
        /// </summary>
        private EntityRef<TaskViewUser> _taskViewUser;
    
        /// <summary>
        /// Leaves every field at its default: RecordId and TaskId are 0, and the nullable values
        /// are null.
        /// </summary>
        public TaskViewFilter()
        {
        }

        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public DateTime? CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                // Lifted comparison on DateTime?, so a change from null to a date, or back to
                // null, counts as a change.
                if ((this._createDate != value))
                {
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int? LoginSessionId
        {
            get
            {
                return this._loginSessionId;
            }
            set
            {
                if (this._loginSessionId != value)
                {
                    this.OnLoginSessionIdChanging(value);
                    this.RaiseDataMemberChanging("LoginSessionId");
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaiseDataMemberChanged("LoginSessionId");
                    this.OnLoginSessionIdChanged();
                }
            }
        }

        /// <summary>
        /// Database-generated key. Its setter skips the partial hooks and data-member change
        /// events, and only validates, stores and raises property change.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if (this._recordId != value)
                {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Foreign key for the TaskViewUser association. Assigning TaskViewUser overwrites it, and
        /// FilterTaskViewUser matches on it.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                if (this._taskId != value)
                {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        public int? TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                if (this._taskResId != value)
                {
                    this.OnTaskResIdChanging(value);
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                    this.OnTaskResIdChanged();
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TaskView
        {
            get
            {
                return this._taskView;
            }
            set
            {
                if (this._taskView != value)
                {
                    this.OnTaskViewChanging(value);
                    this.RaiseDataMemberChanging("TaskView");
                    this.ValidateProperty("TaskView", value);
                    this._taskView = value;
                    this.RaiseDataMemberChanged("TaskView");
                    this.OnTaskViewChanged();
                }
            }
        }

        /// <summary>
        /// IsForeignKey marks this record's TaskId as the value that points to the user's TaskId.
        /// </summary>
        [Association("TaskViewUser_TaskViewFilter", "TaskId", "TaskId", IsForeignKey=true)]
        public TaskViewUser TaskViewUser
        {
            get
            {
                if ((this._taskViewUser == null))
                {
                    // The filter picks the referenced user out of the loaded entities by matching
                    // TaskId.
                    this._taskViewUser = new EntityRef<TaskViewUser>(this, "TaskViewUser", this.FilterTaskViewUser);
                }
                return this._taskViewUser.Entity;
            }
            set
            {
                // Reading TaskViewUser here also makes sure _taskViewUser exists, which the later
                // writes to its Entity rely on.
                if ((this.TaskViewUser != value))
                {
                    this.ValidateProperty("TaskViewUser", value);
                    TaskViewUser oldValue = this.TaskViewUser;
                    // Unlink the previous user first and clear its back reference, so it no longer
                    // points at this record.
                    if ((oldValue != null))
                    {
                        this._taskViewUser.Entity = null;
                        oldValue.TaskViewFilter = null;
                    }
                    // Example: assigning a user whose TaskId is 42 sets TaskId to 42 through its
                    // own setter, raising its events. Assigning null resets TaskId to 0.
                    if ((value != null))
                    {
                        this.TaskId = value.TaskId;
                    }
                    else
                    {
                        this.TaskId = default(int);
                    }
                    this._taskViewUser.Entity = value;
                    if ((value != null))
                    {
                        // The back reference is set only after the entity ref already holds the
                        // new user.
                        value.TaskViewFilter = this;
                    }
                    this.RaisePropertyChanged("TaskViewUser");
                }
            }
        }
        
        /// <summary>
        /// Partial hooks: unimplemented ones are removed by the compiler, along with their calls.
        /// </summary>
        partial void OnCreated();
        
        partial void OnCreateDateChanging(DateTime? value);
        partial void OnCreateDateChanged();
        partial void OnLoginSessionIdChanging(int? value);
        partial void OnLoginSessionIdChanged();
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        partial void OnTaskResIdChanging(int? value);
        partial void OnTaskResIdChanged();
        partial void OnTaskViewChanging(int? value);
        partial void OnTaskViewChanged();
        
        /// <summary>
        /// Gets the identity of the current Entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the RecordId field boxed as an object. Before a key is assigned it is 0.
            return this._recordId;
        }

        private bool FilterTaskViewUser(TaskViewUser entity)
        {
            // Example: with TaskId 42, a loaded user whose TaskId is 42 is the match.
            return (entity.TaskId == this.TaskId);
        }
    }
}
