/*
 * Client-side entity for one job record, with change-tracked properties used by WCF RIA Services.
 * Every property setter works the same way: it returns at once if the value is unchanged,
 * otherwise it announces the change, validates the value against the property's data annotations,
 * stores it and raises the changed notification. JobId is the exception: as the key it skips the
 * changing notification and raises only a plain property change. GetIdentity returns the stored
 * job id, so entities with equal JobId values share one identity.
 */
namespace WorkBook.Server.Services.Todo
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// Represents a Job.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo")]
    public sealed partial class Job : Entity
    {
        /// <summary>
        /// Not nullable, so a Job that has never had a close date set holds DateTime.MinValue
        /// rather than null.
        /// </summary>
        private System.DateTime _closeDate;
        
        private string _customer;
        
        private int _jobId;
        
        private string _jobName;
        
        private int _jobStatusId;
        
        private string _projectManagerInitial;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Job"/> class.
        /// </summary>
        public Job()
        {
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public System.DateTime CloseDate
        {
            get
            {
                return this._closeDate;
            }
            set
            {
                // The equality check keeps assigning the same value from raising notifications or
                // rerunning validation.
                if ((this._closeDate != value))
                {
                    // The changing and changed calls bracket the assignment, so the base entity
                    // sees the value both before and after the change; validation runs in between,
                    // before the field is overwritten.
                    this.RaiseDataMemberChanging("CloseDate");
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250) means a null or empty customer, or one of 251
        /// characters, fails ValidateProperty in the setter.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [Required()]
        [StringLength(250)]
        public string Customer
        {
            get
            {
                return this._customer;
            }
            set
            {
                if ((this._customer != value))
                {
                    this.RaiseDataMemberChanging("Customer");
                    this.ValidateProperty("Customer", value);
                    this._customer = value;
                    this.RaiseDataMemberChanged("Customer");
                }
            }
        }
        
        /// <summary>
        /// As the key, JobId may be given an initial value but is otherwise not editable.
        /// ConcurrencyCheck and RoundtripOriginal mark it to travel back to the server with its
        /// original value.
        /// </summary>
        [DataMemberAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [KeyAttribute()]
        [RoundtripOriginalAttribute()]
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
                    // Unlike the other setters, there is no RaiseDataMemberChanging here, so a key
                    // change is not announced as a tracked data-member change.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [Required()]
        [StringLength(255)]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public int JobStatusId
        {
            get
            {
                return this._jobStatusId;
            }
            set
            {
                if ((this._jobStatusId != value))
                {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }
        
        /// <summary>
        /// Has no Required attribute, so null is accepted; only values longer than five characters
        /// fail validation.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [StringLength(5)]
        public string ProjectManagerInitial
        {
            get
            {
                return this._projectManagerInitial;
            }
            set
            {
                if ((this._projectManagerInitial != value))
                {
                    this.RaiseDataMemberChanging("ProjectManagerInitial");
                    this.ValidateProperty("ProjectManagerInitial", value);
                    this._projectManagerInitial = value;
                    this.RaiseDataMemberChanged("ProjectManagerInitial");
                }
            }
        }
        
        /// <summary>
        /// Gets the key value associated with this instance.
        /// </summary>
        public override object GetIdentity()
        {
            // The int key is boxed into an object; two Job instances with the same JobId yield
            // equal identities.
            return this._jobId;
        }
    }
}
