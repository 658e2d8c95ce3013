/*
 * Holds one row of a job listing on the client side of a RIA Services domain context: a closure
 * date, customer, employee, job name, and a status code with its description, keyed by the job id.
 * Each settable property follows the same sequence: skip an unchanged value, announce the change,
 * validate, store, then announce completion, so change tracking and bound controls see every real
 * edit. JobId is the key, and GetIdentity returns it, so instances with equal job ids count as the
 * same entity.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate;

namespace WorkBook.Server.Services.FinanceAdministrator.FollowUpActiveJobWithExpiredCloseDate
{
    /// <summary>
    /// The 'ActiveJobsListEx' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdmin" +
        "istrator.FollowUpActiveJobWithExpiredCloseDate")]
    public sealed partial class ActiveJobsListEx : Entity
    {
        
        /// <summary>
        /// Nullable, so a job without a closure date holds null; the setter's lifted comparison
        /// treats null to null as unchanged and raises no events.
        /// </summary>
        private global::System.Nullable<System.DateTime> _closureDate;
        
        private string _customerName;
        
        private string _employeeName;
        
        private int _jobId;
        
        private string _jobName;
        
        private int _jobStatus;
        
        private string _jobStatusDescr;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
    
        /// <summary>
        /// Initializes a new instance of the <see cref="ActiveJobsListEx"/> class.
        /// </summary>
        public ActiveJobsListEx()
        {
            // Runs after all fields hold their defaults (null strings, zero ints, null date); if
            // no partial body for OnCreated is declared anywhere, the language drops this call.
            OnCreated();
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> ClosureDate
        {
            get
            {
                return this._closureDate;
            }
            set
            {
                // Equality guard: assigning the value already held records no change and fires no
                // notification.
                if ((this._closureDate != value))
                {
                    // The changing notification comes first so the entity can note it is about to
                    // be modified; ValidateProperty then checks the value against the property's
                    // validation attributes and throws on failure before the field is assigned.
                    this.RaiseDataMemberChanging("ClosureDate");
                    this.ValidateProperty("ClosureDate", value);
                    this._closureDate = value;
                    this.RaiseDataMemberChanged("ClosureDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustomerName
        {
            get
            {
                return this._customerName;
            }
            set
            {
                if ((this._customerName != value))
                {
                    this.RaiseDataMemberChanging("CustomerName");
                    this.ValidateProperty("CustomerName", value);
                    this._customerName = value;
                    this.RaiseDataMemberChanged("CustomerName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmployeeName
        {
            get
            {
                return this._employeeName;
            }
            set
            {
                if ((this._employeeName != value))
                {
                    this.RaiseDataMemberChanging("EmployeeName");
                    this.ValidateProperty("EmployeeName", value);
                    this._employeeName = value;
                    this.RaiseDataMemberChanged("EmployeeName");
                }
            }
        }
        
        /// <summary>
        /// Key of the entity; Editable(false, AllowInitialValue=true) marks it as settable only for
        /// its initial value, and RoundtripOriginal sends its original value back with any
        /// submitted change.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    // Unlike the other setters, this one raises only RaisePropertyChanged and not
                    // the data-member changing/changed pair, so setting the key notifies bindings
                    // without marking a data member as edited.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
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
        public int JobStatus
        {
            get
            {
                return this._jobStatus;
            }
            set
            {
                if ((this._jobStatus != value))
                {
                    this.RaiseDataMemberChanging("JobStatus");
                    this.ValidateProperty("JobStatus", value);
                    this._jobStatus = value;
                    this.RaiseDataMemberChanged("JobStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobStatusDescr
        {
            get
            {
                return this._jobStatusDescr;
            }
            set
            {
                if ((this._jobStatusDescr != value))
                {
                    this.RaiseDataMemberChanging("JobStatusDescr");
                    this.ValidateProperty("JobStatusDescr", value);
                    this._jobStatusDescr = value;
                    this.RaiseDataMemberChanged("JobStatusDescr");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed job id, so two instances holding the same JobId are treated as one
        /// entity even if their other values differ.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobId;
        }
    }
}
