namespace WorkBook.Server.Services.JobBook.JobList
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    // Implementation of the 'JobViewStandard' entity.
    /// <summary>
    /// Job View Standard.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobViewStandard : Entity
    {
        /// <summary>
        /// The close date.
        /// </summary>
        private DateTime _closeDate;

        /// <summary>
        /// The comp ID.
        /// </summary>
        private int _compId;

        /// <summary>
        /// The comp initial.
        /// </summary>
        private string _compInitial;

        /// <summary>
        /// The complete phase.
        /// </summary>
        private float _completePhase;

        /// <summary>
        /// The cust ID.
        /// </summary>
        private int _custId;

        /// <summary>
        /// The cust name.
        /// </summary>
        private string _custName;

        /// <summary>
        /// The cust type ID.
        /// </summary>
        private short _custTypeId;

        /// <summary>
        /// Is billable.
        /// </summary>
        private bool _isBillable;

        /// <summary>
        /// Is public.
        /// </summary>
        private bool _isPublic;

        /// <summary>
        /// The job ID.
        /// </summary>
        private int _jobId;

        /// <summary>
        /// The job name.
        /// </summary>
        private string _jobName;

        /// <summary>
        /// The job status ID.
        /// </summary>
        private short _jobStatusId;

        /// <summary>
        /// The project ID.
        /// </summary>
        private int _projectId;

        /// <summary>
        /// The project manager emp ID.
        /// </summary>
        private int _projectManagerEmpId;

        /// <summary>
        /// The project name.
        /// </summary>
        private string _projectName;

        /// <summary>
        /// Converts to string.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String"/> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // The text form is only the numeric job status, with no job name or ID. Two jobs with
            // the same status therefore print identically.
            return this.JobStatusId.ToString();
        }

        /// <summary>
        /// Gets or sets the close date.
        /// </summary>
        /// <value>
        /// The close date.
        /// </value>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public DateTime CloseDate
        {
            get
            {
                return this._closeDate;
            }

            set
            {
                // Assigning an equal value exits here with no change events, so the entity is not
                // marked as modified.
                if ((this._closeDate != value))
                {
                    // The change is announced before validation, so the original value can be
                    // captured for round-tripping before the field changes.
                    this.RaiseDataMemberChanging("CloseDate");
                    // The StringLength, Required and other attributes on this property are checked
                    // against the incoming value before it is stored.
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    // This runs only after the field is stored, so listeners always read the new
                    // value.
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the comp ID.
        /// </summary>
        /// <value>
        /// The comp ID.
        /// </value>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int CompId
        {
            get
            {
                return this._compId;
            }

            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the comp initial.
        /// </summary>
        /// <value>
        /// The comp initial.
        /// </value>
        [DataMember]
        [StringLength(6)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public string CompInitial
        {
            get
            {
                return this._compInitial;
            }

            set
            {
                // String != compares content, not references, so assigning an equal copy of the
                // string does nothing.
                if ((this._compInitial != value))
                {
                    this.RaiseDataMemberChanging("CompInitial");
                    // CompInitial is limited to 6 characters by its StringLength attribute, and
                    // that limit is checked here.
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the complete phase.
        /// </summary>
        /// <value>
        /// The complete phase.
        /// </value>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public float CompletePhase
        {
            get
            {
                return this._completePhase;
            }

            set
            {
                // Float != is true for NaN against NaN, so setting NaN again still raises change
                // events and runs validation.
                if ((this._completePhase != value))
                {
                    this.RaiseDataMemberChanging("CompletePhase");
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the cust ID.
        /// </summary>
        /// <value>
        /// The cust ID.
        /// </value>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int CustId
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
        /// Gets or sets the name of the cust.
        /// </summary>
        /// <value>
        /// The name of the cust.
        /// </value>
        [DataMember]
        [StringLength(250)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required]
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
                    // CustName is Required, so null fails validation. It is also limited to 250
                    // characters.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the cust type ID.
        /// </summary>
        /// <value>
        /// The cust type ID.
        /// </value>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public short CustTypeId
        {
            get
            {
                return this._custTypeId;
            }

            set
            {
                if ((this._custTypeId != value))
                {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this instance is billable.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is billable; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsBillable
        {
            get
            {
                return this._isBillable;
            }

            set
            {
                if ((this._isBillable != value))
                {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether this instance is public.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is public; otherwise, <c>false</c>.
        /// </value>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public bool IsPublic
        {
            get
            {
                return this._isPublic;
            }

            set
            {
                if ((this._isPublic != value))
                {
                    this.RaiseDataMemberChanging("IsPublic");
                    this.ValidateProperty("IsPublic", value);
                    this._isPublic = value;
                    this.RaiseDataMemberChanged("IsPublic");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the job ID.
        /// </summary>
        /// <value>
        /// The job ID.
        /// </value>
        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int JobId
        {
            get
            {
                return this._jobId;
            }

            set
            {
                // JobId is the key and is editable only for its initial value, which is why no
                // member-changing event precedes validation here.
                if ((this._jobId != value))
                {
                    // Validation of the key includes the Editable rule, so a later change of an
                    // already set key is checked against it.
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    // Only a plain property-changed notice is raised, so the key change is not
                    // tracked like the other data members.
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the name of the job.
        /// </summary>
        /// <value>
        /// The name of the job.
        /// </value>
        [DataMember]
        [StringLength(255)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required]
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
                    // JobName is Required and may hold at most 255 characters.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the job status ID.
        /// </summary>
        /// <value>
        /// The job status ID.
        /// </value>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public short JobStatusId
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
                    // ToString reads this value, so text shown from ToString changes whenever the
                    // status is set.
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the project ID.
        /// </summary>
        /// <value>
        /// The project ID.
        /// </value>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int ProjectId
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
        /// Gets or sets the project manager emp ID.
        /// </summary>
        /// <value>
        /// The project manager emp ID.
        /// </value>
        [DataMember]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        public int ProjectManagerEmpId
        {
            get
            {
                return this._projectManagerEmpId;
            }

            set
            {
                if ((this._projectManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("ProjectManagerEmpId");
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the name of the project.
        /// </summary>
        /// <value>
        /// The name of the project.
        /// </value>
        [DataMember]
        [StringLength(255)]
        [RoundtripOriginal]
        [ConcurrencyCheck]
        [Required]
        public string ProjectName
        {
            get
            {
                return this._projectName;
            }

            set
            {
                if ((this._projectName != value))
                {
                    this.RaiseDataMemberChanging("ProjectName");
                    // ProjectName is Required and may hold at most 255 characters.
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity.
        /// </summary>
        /// <returns>
        /// A <see cref="System.Object"/> that represents the identity, or null if it doesn't exist.
        /// </returns>
        public override object GetIdentity()
        {
            // The identity is the raw job ID. Two instances with the same JobId are treated by the
            // entity container as the same entity.
            return this._jobId;
        }
    }
}
