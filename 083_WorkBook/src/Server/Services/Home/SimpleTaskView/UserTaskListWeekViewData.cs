/*
 * Client-side RIA Services entity for one row of a user's week task view, carrying day type
 * fields, CapNorm, booked and registered hours, HasTask and ScaleX. Rows are keyed by four
 * nullable members: DayDate, LoginSessionId, TaskId and TaskResId. GetIdentity yields no identity
 * until all four are set. Every setter shares one pattern of unchanged-value guard, changing
 * notice, validation, store and changed notice. The TaskViewUser reference is resolved lazily by
 * matching TaskId, and reassigning it keeps the parents' UserTaskListWeekViewDatas collections in
 * step.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.Home.SimpleTaskView
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed class UserTaskListWeekViewData : Entity
    {
        /// <summary>
        /// Nullable fields can hold null. HasTask and ScaleX are plain value types and read 0 until
        /// set.
        /// </summary>
        private Nullable<decimal> _capNorm;
        private Nullable<System.DateTime> _dayDate;
        private string _dayTypeColorRGB9;
        private Nullable<int> _dayTypeId;
        private string _dayTypeText;
        private int _hasTask;
        private Nullable<decimal> _hrsBooked;
        private Nullable<decimal> _hrsTimereg;
        private Nullable<int> _loginSessionId;
        private decimal _scaleX;
        private Nullable<int> _taskId;
        private Nullable<int> _taskResId;

        // The parameterless constructor must exist for types used by WCF RIA Services.
        public UserTaskListWeekViewData()
        {
        }

        #region Data contract members

        /// <summary>
        /// CapNorm and ScaleX are the only members without a concurrency check. The original values
        /// of the other members are what the server compares when it detects a conflicting update.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> CapNorm
        {
            get { return this._capNorm; }
            set
            {
                // Nullable comparison: null against a value counts as a change, while null against
                // null does not.
                if ((this._capNorm != value))
                {
                    this.RaiseDataMemberChanging("CapNorm");
                    this.ValidateProperty("CapNorm", value);
                    this._capNorm = value;
                    this.RaiseDataMemberChanged("CapNorm");
                }
            }
        }

        /// <summary>
        /// One of four key members. These key setters raise the full changing/changed pair and
        /// carry no Editable attribute, so they can be changed after creation.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> DayDate
        {
            get { return this._dayDate; }
            set
            {
                if ((this._dayDate != value))
                {
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }

        /// <summary>
        /// Validation reports any value longer than 9 characters; null passes the length check.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(9)]
        public string DayTypeColorRGB9
        {
            get { return this._dayTypeColorRGB9; }
            set
            {
                if ((this._dayTypeColorRGB9 != value))
                {
                    this.RaiseDataMemberChanging("DayTypeColorRGB9");
                    this.ValidateProperty("DayTypeColorRGB9", value);
                    this._dayTypeColorRGB9 = value;
                    this.RaiseDataMemberChanged("DayTypeColorRGB9");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> DayTypeId
        {
            get { return this._dayTypeId; }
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
        /// Allows up to 1000 characters; null passes the length check.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string DayTypeText
        {
            get { return this._dayTypeText; }
            set
            {
                if ((this._dayTypeText != value))
                {
                    this.RaiseDataMemberChanging("DayTypeText");
                    this.ValidateProperty("DayTypeText", value);
                    this._dayTypeText = value;
                    this.RaiseDataMemberChanged("DayTypeText");
                }
            }
        }

        /// <summary>
        /// Stored as an int, and no attribute restricts its range.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int HasTask
        {
            get { return this._hasTask; }
            set
            {
                if ((this._hasTask != value))
                {
                    this.RaiseDataMemberChanging("HasTask");
                    this.ValidateProperty("HasTask", value);
                    this._hasTask = value;
                    this.RaiseDataMemberChanged("HasTask");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> HrsBooked
        {
            get { return this._hrsBooked; }
            set
            {
                if ((this._hrsBooked != value))
                {
                    this.RaiseDataMemberChanging("HrsBooked");
                    this.ValidateProperty("HrsBooked", value);
                    this._hrsBooked = value;
                    this.RaiseDataMemberChanged("HrsBooked");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<decimal> HrsTimereg
        {
            get { return this._hrsTimereg; }
            set
            {
                if ((this._hrsTimereg != value))
                {
                    this.RaiseDataMemberChanging("HrsTimereg");
                    this.ValidateProperty("HrsTimereg", value);
                    this._hrsTimereg = value;
                    this.RaiseDataMemberChanged("HrsTimereg");
                }
            }
        }

        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> LoginSessionId
        {
            get { return this._loginSessionId; }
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

        /// <summary>
        /// Not a key and not concurrency-checked, but its original value is still round-tripped.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public decimal ScaleX
        {
            get { return this._scaleX; }
            set
            {
                if ((this._scaleX != value))
                {
                    this.RaiseDataMemberChanging("ScaleX");
                    this.ValidateProperty("ScaleX", value);
                    this._scaleX = value;
                    this.RaiseDataMemberChanged("ScaleX");
                }
            }
        }

        /// <summary>
        /// Key member that is also the foreign key of the TaskViewUser association, so setting
        /// TaskViewUser rewrites it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> TaskId
        {
            get { return this._taskId; }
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

        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        public Nullable<int> TaskResId
        {
            get { return this._taskResId; }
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
        #endregion

        /// <summary>
        /// Created on the first read of TaskViewUser rather than in the constructor.
        /// </summary>
        private EntityRef<TaskViewUser> _taskViewUser;
        [Association("TaskViewUser_UserTaskListWeekViewData", "TaskId", "TaskId", IsForeignKey=true)]
        public TaskViewUser TaskViewUser
        {
            get
            {
                if ((this._taskViewUser == null))
                {
                    // The reference is found through FilterTaskViewUser, which matches on TaskId.
                    this._taskViewUser = new EntityRef<TaskViewUser>(this, "TaskViewUser", this.FilterTaskViewUser);
                }
                return this._taskViewUser.Entity;
            }
            set
            {
                // Reading through the property rather than the field makes sure the EntityRef
                // exists before the lines below use _taskViewUser.
                TaskViewUser previous = this.TaskViewUser;
                if ((previous != value))
                {
                    this.ValidateProperty("TaskViewUser", value);
                    if ((previous != null))
                    {
                        // The old parent is detached and this row removed from its collection
                        // before TaskId changes, so the old parent's list no longer holds the row.
                        this._taskViewUser.Entity = null;
                        previous.UserTaskListWeekViewDatas.Remove(this);
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new parent. For example, assigning a parent
                        // with TaskId 12 sets this row's TaskId to 12, which also changes the
                        // row's identity because TaskId is a key.
                        this.TaskId = value.TaskId;
                    }
                    else
                    {
                        // Clearing the parent sets TaskId to null, so GetIdentity returns null
                        // until a TaskId is set again.
                        this.TaskId = default(Nullable<int>);
                    }
                    this._taskViewUser.Entity = value;
                    if ((value != null))
                    {
                        // Adding the row to the new parent's collection keeps both sides of the
                        // association consistent.
                        value.UserTaskListWeekViewDatas.Add(this);
                    }
                    this.RaisePropertyChanged("TaskViewUser");
                }
            }
        }
    
        /// <summary>
        /// Matches on TaskId alone; the other key members play no part in finding the parent.
        /// </summary>
        private bool FilterTaskViewUser(TaskViewUser entity)
        {
            return (entity.TaskId == this.TaskId);
        }
        public override object GetIdentity()
        {
            // Any null key member means no identity. For example, a row with DayDate, TaskId and
            // TaskResId set but LoginSessionId null returns null.
            if (((((this._dayDate == null) 
                        || (this._loginSessionId == null)) 
                        || (this._taskId == null)) 
                        || (this._taskResId == null)))
            {
                return null;
            }
            // The four values are combined in this order, and rows match only when all four agree.
            return EntityKey.Create(this._dayDate, this._loginSessionId, this._taskId, this._taskResId);
        }
    }
}
