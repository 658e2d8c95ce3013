/*
 * Represents one to-do task row as a client entity. Fourteen backing fields sit behind fourteen
 * properties. Every setter follows the same sequence: it returns at once when the value is
 * unchanged, then calls the partial Changing hook, signals the change, validates, assigns, signals
 * again and calls the Changed hook. TaskId is the key, and GetIdentity returns it, so the entity
 * set tells instances apart by that field alone. Every property carries ConcurrencyCheck and
 * RoundtripOriginal, and the five string properties are also Required.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Runtime.Serialization;
using WorkBook.Server.Services.TodoTask;


namespace WorkBook.Server.Services.TodoTask
{
    /// <summary>
    /// TodoListTask Entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TodoTask")]
    public sealed partial class TodoListTask : Entity
    {
        /// <summary>
        /// Only the property setters in this class write these fields, so every assignment made
        /// through a property gets the guard, hooks, notifications and validation. Each field
        /// starts at its type's default: null for strings and nullable types, 0 for ints.
        /// </summary>
        private decimal? _booking;
        private string _customer;
        private System.DateTime? _deadline;
        private int _jobId;
        private string _jobName;
        private string _priorityIcon;
        private int _sort;
        private System.DateTime? _startDate;
        private string _status;
        private string _task;
        private int _taskId;
        private int _taskNo;
        private int _taskResId;
        private decimal? _used;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks. If no other part of this partial class supplies a body for one, calling
        /// it does nothing. Each Changing hook receives the proposed value before validation and
        /// assignment. Each Changed hook runs after the field holds the new value.
        /// </summary>
        partial void OnCreated();
        partial void OnBookingChanging(decimal? value);
        partial void OnBookingChanged();
        partial void OnCustomerChanging(string value);
        partial void OnCustomerChanged();
        partial void OnDeadlineChanging(System.DateTime? value);
        partial void OnDeadlineChanged();
        partial void OnJobIdChanging(int value);
        partial void OnJobIdChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnPriorityIconChanging(string value);
        partial void OnPriorityIconChanged();
        partial void OnSortChanging(int value);
        partial void OnSortChanged();
        partial void OnStartDateChanging(System.DateTime? value);
        partial void OnStartDateChanged();
        partial void OnStatusChanging(string value);
        partial void OnStatusChanged();
        partial void OnTaskChanging(string value);
        partial void OnTaskChanged();
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        partial void OnTaskNoChanging(int value);
        partial void OnTaskNoChanged();
        partial void OnTaskResIdChanging(int value);
        partial void OnTaskResIdChanged();
        partial void OnUsedChanging(decimal? value);
        partial void OnUsedChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TodoListTask"/> class.
        /// </summary>
        public TodoListTask()
        {
            // OnCreated runs while every field still holds its default, so an implementation of it
            // can set starting values through the properties.
            this.OnCreated();
        }
        
        /// <summary>
        /// ConcurrencyCheck marks the value for optimistic concurrency comparison.
        /// RoundtripOriginal keeps the value loaded from the server so it can be sent back with an
        /// update.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? Booking
        {
            get
            {
                return this._booking;
            }
            set
            {
                // The lifted decimal? comparison treats null and null as no change, but null and
                // 0m as a change. 5.0m and 5.00m compare equal, so changing one to the other
                // raises no events and runs no validation.
                if ((this._booking != value))
                {
                    this.OnBookingChanging(value);
                    // The changing signal fires while the field still holds the old value, so
                    // anything reacting to it can still read the prior state.
                    this.RaiseDataMemberChanging("Booking");
                    // Validation runs after the changing signal and before the assignment. Booking
                    // has no validation attributes of its own.
                    this.ValidateProperty("Booking", value);
                    this._booking = value;
                    this.RaiseDataMemberChanged("Booking");
                    this.OnBookingChanged();
                }
            }
        }
        
        /// <summary>
        /// Customer is Required, in addition to the concurrency and round-trip attributes every
        /// member of this entity carries.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Customer
        {
            get
            {
                return this._customer;
            }
            set
            {
                // String != compares contents ordinally, so "abc" to "Abc" counts as a change,
                // while assigning an equal string from another instance does not.
                if ((this._customer != value))
                {
                    this.OnCustomerChanging(value);
                    this.RaiseDataMemberChanging("Customer");
                    // RequiredAttribute by default rejects null, the empty string and
                    // whitespace-only strings.
                    this.ValidateProperty("Customer", value);
                    this._customer = value;
                    this.RaiseDataMemberChanged("Customer");
                    this.OnCustomerChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> Deadline
        {
            get
            {
                return this._deadline;
            }
            set
            {
                // DateTime equality compares ticks only and ignores Kind. A value with the same
                // ticks but a different Kind therefore counts as unchanged and is not stored.
                if ((this._deadline != value))
                {
                    this.OnDeadlineChanging(value);
                    this.RaiseDataMemberChanging("Deadline");
                    this.ValidateProperty("Deadline", value);
                    this._deadline = value;
                    this.RaiseDataMemberChanged("Deadline");
                    this.OnDeadlineChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                // int comparison, so the default 0 counts as a real value. Setting 0 on a new
                // instance raises nothing.
                if ((this._jobId != value))
                {
                    this.OnJobIdChanging(value);
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                    this.OnJobIdChanged();
                }
            }
        }
        
        /// <summary>
        /// JobName is Required even though JobId also identifies the job, so both must be filled
        /// for validation to pass.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }
        
        /// <summary>
        /// PriorityIcon is Required, so a task without an icon value fails validation.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.OnPriorityIconChanging(value);
                    this.RaiseDataMemberChanging("PriorityIcon");
                    this.ValidateProperty("PriorityIcon", value);
                    this._priorityIcon = value;
                    this.RaiseDataMemberChanged("PriorityIcon");
                    this.OnPriorityIconChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int Sort
        {
            get
            {
                return this._sort;
            }
            set
            {
                // Sort has no range attribute, so negative values and 0 pass validation.
                if ((this._sort != value))
                {
                    this.OnSortChanging(value);
                    this.RaiseDataMemberChanging("Sort");
                    this.ValidateProperty("Sort", value);
                    this._sort = value;
                    this.RaiseDataMemberChanged("Sort");
                    this.OnSortChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Status is a Required free-form string. No attribute limits which values it accepts.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                if ((this._status != value))
                {
                    this.OnStatusChanging(value);
                    this.RaiseDataMemberChanging("Status");
                    this.ValidateProperty("Status", value);
                    this._status = value;
                    this.RaiseDataMemberChanged("Status");
                    this.OnStatusChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Task
        {
            get
            {
                return this._task;
            }
            set
            {
                if ((this._task != value))
                {
                    this.OnTaskChanging(value);
                    this.RaiseDataMemberChanging("Task");
                    this.ValidateProperty("Task", value);
                    this._task = value;
                    this.RaiseDataMemberChanged("Task");
                    this.OnTaskChanged();
                }
            }
        }
        
        /// <summary>
        /// Key makes TaskId the entity's identity. Editable(false, AllowInitialValue=true) lets the
        /// value be set initially but not edited afterwards.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
                    // Unlike the other setters, this one raises only a plain property-changed
                    // notification, not the data-member changing and changed pair.
                    this.OnTaskIdChanging(value);
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaskNo
        {
            get
            {
                return this._taskNo;
            }
            set
            {
                if ((this._taskNo != value))
                {
                    // TaskNo is separate from the TaskId key. Nothing here ties the two together
                    // or makes TaskNo unique.
                    this.OnTaskNoChanging(value);
                    this.RaiseDataMemberChanging("TaskNo");
                    this.ValidateProperty("TaskNo", value);
                    this._taskNo = value;
                    this.RaiseDataMemberChanged("TaskNo");
                    this.OnTaskNoChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaskResId
        {
            get
            {
                return this._taskResId;
            }
            set
            {
                if ((this._taskResId != value))
                {
                    // TaskResId is a plain int with no association attribute in this entity, so it
                    // links to nothing here.
                    this.OnTaskResIdChanging(value);
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                    this.OnTaskResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Used mirrors Booking: a nullable decimal where null differs from 0m and no range is
        /// enforced.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? Used
        {
            get
            {
                return this._used;
            }
            set
            {
                if ((this._used != value))
                {
                    this.OnUsedChanging(value);
                    this.RaiseDataMemberChanging("Used");
                    this.ValidateProperty("Used", value);
                    this._used = value;
                    this.RaiseDataMemberChanged("Used");
                    this.OnUsedChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed TaskId. For example, two instances with TaskId 42 share identity
            // 42, and an instance whose key was never set has identity 0.
            return this._taskId;
        }
    }
}
