namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobBookJobViews' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobBookJobViews : Entity
    {
        
        private int _listId;
        
        private string _listText;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobBookJobViews()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ListId' value.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ListId
        {
            get
            {
                return this._listId;
            }
            set
            {
                if ((this._listId != value))
                {
                    this.ValidateProperty("ListId", value);
                    this._listId = value;
                    this.RaisePropertyChanged("ListId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ListText' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ListText
        {
            get
            {
                return this._listText;
            }
            set
            {
                if ((this._listText != value))
                {
                    this.RaiseDataMemberChanging("ListText");
                    this.ValidateProperty("ListText", value);
                    this._listText = value;
                    this.RaiseDataMemberChanged("ListText");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this JobBookJobViews instance.</returns>
        public override object GetIdentity()
        {
            return this._listId;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            return this.ListText;
        }
    }
    
    /// <summary>
    /// The 'JobFilterParameter' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobFilterParameter : Entity
    {
        
        private Nullable<int> _companyId;
        
        private int _customerNum;
        
        private Nullable<System.DateTime> _endDate;
        
        private int _jobGroup;
        
        private int _jobGroupId;
        
        private string _jobName;
        
        private Nullable<int> _jobResponsible;
        
        private int[] _jobStatus;
        
        private int _jobViewId;
        
        private int _parameterId;
        
        private Nullable<int> _projectId;
        
        private Nullable<System.DateTime> _startDate;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobFilterParameter()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CompanyId' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> CompanyId
        {
            get
            {
                return this._companyId;
            }
            set
            {
                if ((this._companyId != value))
                {
                    this.RaiseDataMemberChanging("CompanyId");
                    this.ValidateProperty("CompanyId", value);
                    this._companyId = value;
                    this.RaiseDataMemberChanged("CompanyId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustomerNum' value.
        /// </summary>
        [DataMemberAttribute()]
        public int CustomerNum
        {
            get
            {
                return this._customerNum;
            }
            set
            {
                if ((this._customerNum != value))
                {
                    this.RaiseDataMemberChanging("CustomerNum");
                    this.ValidateProperty("CustomerNum", value);
                    this._customerNum = value;
                    this.RaiseDataMemberChanged("CustomerNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EndDate' value.
        /// </summary>
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Gets or sets the 'JobGroup' value.
        /// </summary>
        [DataMemberAttribute()]
        public int JobGroup
        {
            get
            {
                return this._jobGroup;
            }
            set
            {
                if ((this._jobGroup != value))
                {
                    this.RaiseDataMemberChanging("JobGroup");
                    this.ValidateProperty("JobGroup", value);
                    this._jobGroup = value;
                    this.RaiseDataMemberChanged("JobGroup");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobGroupId' value.
        /// </summary>
        [DataMemberAttribute()]
        public int JobGroupId
        {
            get
            {
                return this._jobGroupId;
            }
            set
            {
                if ((this._jobGroupId != value))
                {
                    this.RaiseDataMemberChanging("JobGroupId");
                    this.ValidateProperty("JobGroupId", value);
                    this._jobGroupId = value;
                    this.RaiseDataMemberChanged("JobGroupId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [DataMemberAttribute()]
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
        
        /// <summary>
        /// Gets or sets the 'JobResponsible' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> JobResponsible
        {
            get
            {
                return this._jobResponsible;
            }
            set
            {
                if ((this._jobResponsible != value))
                {
                    this.RaiseDataMemberChanging("JobResponsible");
                    this.ValidateProperty("JobResponsible", value);
                    this._jobResponsible = value;
                    this.RaiseDataMemberChanged("JobResponsible");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobStatus' value.
        /// </summary>
        [DataMemberAttribute()]
        public int[] JobStatus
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
        
        /// <summary>
        /// Gets or sets the 'JobViewId' value.
        /// </summary>
        [DataMemberAttribute()]
        public int JobViewId
        {
            get
            {
                return this._jobViewId;
            }
            set
            {
                if ((this._jobViewId != value))
                {
                    this.RaiseDataMemberChanging("JobViewId");
                    this.ValidateProperty("JobViewId", value);
                    this._jobViewId = value;
                    this.RaiseDataMemberChanged("JobViewId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParameterId' value.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ParameterId
        {
            get
            {
                return this._parameterId;
            }
            set
            {
                if ((this._parameterId != value))
                {
                    this.ValidateProperty("ParameterId", value);
                    this._parameterId = value;
                    this.RaisePropertyChanged("ParameterId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProjectId' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> ProjectId
        {
            get
            {
                return this._projectId;
            }
            set
            {
                if ((this._projectId != value))
                {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StartDate' value.
        /// </summary>
        [DataMemberAttribute()]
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
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this JobFilterParameter instance.</returns>
        public override object GetIdentity()
        {
            return this._parameterId;
        }
    }
    
    /// <summary>
    /// The 'JobFlexy' entity class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobFlexy : Entity
    {
        
        private int _jobID;
        
        private string _jobNavn;
        
        private EntityCollection<JobPlan> _jobPlans;
        
        private int _jobStatusID;
        
        private int _projektID;
        
        private EntityRef<RessProjekter> _ressProjekter;
        
        private Nullable<System.DateTime> _taskEnd;
        
        private Nullable<System.DateTime> _taskStart;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobFlexy()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Gets the collection of associated 'JobPlan' entity instances.
        /// </summary>
        [Association("JobFlexy_JobPlan", "JobID", "JobId")]
        public EntityCollection<JobPlan> JobPlans
        {
            get
            {
                if ((this._jobPlans == null))
                {
                    this._jobPlans = new EntityCollection<JobPlan>(this, "JobPlans", this.FilterJobPlans, this.AttachJobPlans, this.DetachJobPlans);
                }
                return this._jobPlans;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public int ProjektID
        {
            get
            {
                return this._projektID;
            }
            set
            {
                if ((this._projektID != value))
                {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the associated 'RessProjekter' entity.
        /// </summary>
        [Association("JobFlexy_RessProjekter", "ProjektID", "ProjektID")]
        public RessProjekter RessProjekter
        {
            get
            {
                if ((this._ressProjekter == null))
                {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set
            {
                RessProjekter previousValue = this.RessProjekter;
                if ((previousValue != value))
                {
                    this.ValidateProperty("RessProjekter", value);
                    if ((previousValue != null))
                    {
                        this._ressProjekter.Entity = null;
                        previousValue.JobFlexy = null;
                    }
                    this._ressProjekter.Entity = value;
                    if ((value != null))
                    {
                        value.JobFlexy = this;
                    }
                    this.RaisePropertyChanged("RessProjekter");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskEnd' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> TaskEnd
        {
            get
            {
                return this._taskEnd;
            }
            set
            {
                if ((this._taskEnd != value))
                {
                    this.RaiseDataMemberChanging("TaskEnd");
                    this.ValidateProperty("TaskEnd", value);
                    this._taskEnd = value;
                    this.RaiseDataMemberChanged("TaskEnd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskStart' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> TaskStart
        {
            get
            {
                return this._taskStart;
            }
            set
            {
                if ((this._taskStart != value))
                {
                    this.RaiseDataMemberChanging("TaskStart");
                    this.ValidateProperty("TaskStart", value);
                    this._taskStart = value;
                    this.RaiseDataMemberChanged("TaskStart");
                }
            }
        }
        
        private void AttachJobPlans(JobPlan entity)
        {
            entity.JobFlexy = this;
        }
        
        private void DetachJobPlans(JobPlan entity)
        {
            entity.JobFlexy = null;
        }
        
        private bool FilterJobPlans(JobPlan entity)
        {
            return (entity.JobId == this.JobID);
        }
        
        private bool FilterRessProjekter(RessProjekter entity)
        {
            return (entity.ProjektID == this.ProjektID);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this JobFlexy instance.</returns>
        public override object GetIdentity()
        {
            return this._jobID;
        }
    }
    
    /// <summary>
    /// The 'JobInfoClass' class.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobInfoClass : ComplexObject
    {
        
        private string _custName;
        
        private string _customerGroupCode;
        
        private Nullable<int> _jobStatusId;
        
        /// <summary>
        /// Default constructor.
        /// </summary>
        public JobInfoClass()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'custName' value.
        /// </summary>
        [DataMemberAttribute()]
        public string custName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("custName");
                    this.ValidateProperty("custName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("custName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'customerGroupCode' value.
        /// </summary>
        [DataMemberAttribute()]
        public string customerGroupCode
        {
            get
            {
                return this._customerGroupCode;
            }
            set
            {
                if ((this._customerGroupCode != value))
                {
                    this.RaiseDataMemberChanging("customerGroupCode");
                    this.ValidateProperty("customerGroupCode", value);
                    this._customerGroupCode = value;
                    this.RaiseDataMemberChanged("customerGroupCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'jobStatusId' value.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> jobStatusId
        {
            get
            {
                return this._jobStatusId;
            }
            set
            {
                if ((this._jobStatusId != value))
                {
                    this.RaiseDataMemberChanging("jobStatusId");
                    this.ValidateProperty("jobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("jobStatusId");
                }
            }
        }
    }
}
