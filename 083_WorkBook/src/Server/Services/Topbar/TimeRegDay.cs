/*
 * Defines a client-side RIA Services entity for one row of time-registration data, keyed on six
 * values: customer name, employee id, entry date, hours entered, job id and job name. Each
 * property setter skips unchanged values, validates the new value against the attributes, stores
 * it and then raises a notification. The six key properties can only receive an initial value.
 * Task name and task number are ordinary editable members and use the data-member change events.
 * GetIdentity combines the key values into an EntityKey, or returns null while any nullable key
 * part is missing.
 */
namespace WorkBook.Server.Services.Topbar
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'TimeRegDay' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar")]
    public sealed class TimeRegDay : Entity
    {
        /// <summary>
        /// Backing fields are written only through the property setters, so the attribute
        /// validation and change notifications there are not bypassed.
        /// </summary>
        private string _customerName;
        
        private int _empId;
        
        private System.Nullable<System.DateTime> _entryDate;
        
        private System.Nullable<decimal> _hoursEntered;
        
        private int _jobId;
        
        private string _jobName;
        
        private string _taskName;
        
        private System.Nullable<int> _taskNumber;
        
        /// <summary>
        /// First of the six key parts. It is required and limited to 250 characters, and like the
        /// other key properties it accepts only an initial value.
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RequiredAttribute()]
        [StringLengthAttribute(250)]
        [ConcurrencyCheckAttribute()]
        public string CustomerName
        {
            get
            {
                return this._customerName;
            }
            set
            {
                // Assigning the value the property already holds does nothing, so no validation
                // runs and no event is raised.
                if ((this._customerName != value))
                {
                    // Validation runs before the field is assigned, so a value that fails
                    // validation leaves the old value in place.
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaisePropertyChanged("CustomerName");
                }
            }
        }
        
        /// <summary>
        /// As a non-nullable int, this key part never blocks GetIdentity; an unset value of 0 still
        /// counts.
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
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
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// This property is nullable, but GetIdentity returns null while it is null, so the entity
        /// has no identity until a date is set.
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> EntryDate
        {
            get
            {
                return this._entryDate;
            }
            set
            {
                if ((this._entryDate != value))
                {
                    this.ValidateProperty("EntryDate", value);
                    this._entryDate = value;
                    this.RaisePropertyChanged("EntryDate");
                }
            }
        }
        
        /// <summary>
        /// A decimal that is part of the key. A null value prevents an identity just as a null
        /// EntryDate does.
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> HoursEntered
        {
            get
            {
                return this._hoursEntered;
            }
            set
            {
                if ((this._hoursEntered != value))
                {
                    this.ValidateProperty("HoursEntered", value);
                    this._hoursEntered = value;
                    this.RaisePropertyChanged("HoursEntered");
                }
            }
        }
        
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [ConcurrencyCheckAttribute()]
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
        /// Required, limited to 255 characters, and the last key part that GetIdentity checks for
        /// null.
        /// </summary>
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
        [RequiredAttribute()]
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [StringLengthAttribute(255)]
        [ConcurrencyCheckAttribute()]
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
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaisePropertyChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Not part of the key and freely editable, up to 500 characters.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [StringLengthAttribute(500)]
        [ConcurrencyCheckAttribute()]
        public string TaskName
        {
            get
            {
                return this._taskName;
            }
            set
            {
                if ((this._taskName != value))
                {
                    // Changing is raised before validation and assignment and Changed after, so
                    // the edit is bracketed for the entity's tracking. The key setters raise only
                    // PropertyChanged.
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                }
            }
        }
        
        /// <summary>
        /// A nullable value that is not in the key, so a null here has no effect on identity.
        /// </summary>
        [RoundtripOriginalAttribute()]
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.Nullable<int> TaskNumber
        {
            get
            {
                return this._taskNumber;
            }
            set
            {
                if ((this._taskNumber != value))
                {
                    this.RaiseDataMemberChanging("TaskNumber");
                    this.ValidateProperty("TaskNumber", value);
                    this._taskNumber = value;
                    this.RaiseDataMemberChanged("TaskNumber");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The nullable key parts are checked in declaration order. The first null one returns
            // null, meaning the entity has no identity yet.
            if ((this.CustomerName == null))
            {
                return null;
            }
            if ((this.EntryDate == null))
            {
                return null;
            }
            if ((this.HoursEntered == null))
            {
                return null;
            }
            if ((this.JobName == null))
            {
                return null;
            }
            // EmpId and JobId need no check because ints cannot be null. For example, "A", 7, a
            // set date, 7.5m, 3 and "J" yield a six-part key, while the same values with a null
            // HoursEntered return null before this line.
            return EntityKey.Create(this.CustomerName, this.EmpId, this.EntryDate, this.HoursEntered, this.JobId, this.JobName);
        }
    }
}
