/*
 * Defines three client-side WCF RIA Services entity types, which carry data members, report each
 * change to the base Entity and keep links to related entities in step. Every scalar setter does
 * nothing when the value is unchanged. Otherwise it runs a partial Changing hook, tells the base
 * entity a data member is changing, validates the value against its attributes, writes the field,
 * raises the changed notification and runs a partial Changed hook. Association properties lazily
 * build an EntityRef whose filter matches related entities on key fields. Their setters copy the
 * related entity's key into a local field before linking both sides. In
 * JobSubsistenceAllowanceList and JobTime, that copied field is also the entity key that
 * GetIdentity returns, so relinking an association also changes the entity's identity.
 */
namespace WorkBook.Server.Services.TimeAndExpense
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'JobSubsistenceAllowanceList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class JobSubsistenceAllowanceList : Entity
    {
        /// <summary>
        /// Backing fields for the data members: strings, nullable numbers and nullable dates start
        /// as null, and the two plain ints start at 0 until a setter assigns them.
        /// </summary>
        private string _approvalRejectResourceName;
        private int _approvalStatus;
        private string _comment;
        private int? _compID;
        private string _creditorDescription;
        private int? _creditorID;
        private string _custName;
        private int? _employeeId;
        private DateTime? _fromDate;
        private int? _jobID;
        /// <summary>
        /// Stays null until the JobSubsistenceAllowance getter first runs and builds it; the setter
        /// reads that getter first so that this field is non-null before it is dereferenced.
        /// </summary>
        private EntityRef<JobSubsistenceAllowance> _jobSubsistenceAllowance;
        /// <summary>
        /// Holds both the entity key returned by GetIdentity and the foreign key the
        /// JobSubsistenceAllowance association matches on, so writing one purpose changes the
        /// other.
        /// </summary>
        private int _jobSubsistenceAllowanceId;
        private string _jobText;
        private string _missingApprovers;
        private string _rejectComment;
        private DateTime? _rejectDate;
        private int? _subsistenceId;
        private DateTime? _toDate;
        private string _vouchNo;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// Each Changing hook receives the incoming value while the field still holds the old one,
        /// and each Changed hook runs after the write and its notifications; a partial method that
        /// nothing else implements is dropped together with its calls, so these hooks cost nothing
        /// unless another part of the partial class gives them a body.
        /// </summary>
        partial void OnApprovalRejectResourceNameChanging(string value);
        partial void OnApprovalRejectResourceNameChanged();
        partial void OnApprovalStatusChanging(int value);
        partial void OnApprovalStatusChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnCompIDChanging(int? value);
        partial void OnCompIDChanged();
        partial void OnCreditorDescriptionChanging(string value);
        partial void OnCreditorDescriptionChanged();
        partial void OnCreditorIDChanging(int? value);
        partial void OnCreditorIDChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnEmployeeIdChanging(int? value);
        partial void OnEmployeeIdChanged();
        partial void OnFromDateChanging(DateTime? value);
        partial void OnFromDateChanged();
        partial void OnJobIDChanging(int? value);
        partial void OnJobIDChanged();
        partial void OnJobSubsistenceAllowanceChanging(JobSubsistenceAllowance value);
        partial void OnJobSubsistenceAllowanceChanged();
        partial void OnjobSubsistenceAllowanceIdChanging(int value);
        partial void OnjobSubsistenceAllowanceIdChanged();
        partial void OnJobTextChanging(string value);
        partial void OnJobTextChanged();
        partial void OnMissingApproversChanging(string value);
        partial void OnMissingApproversChanged();
        partial void OnRejectCommentChanging(string value);
        partial void OnRejectCommentChanged();
        partial void OnRejectDateChanging(DateTime? value);
        partial void OnRejectDateChanged();
        partial void OnSubsistenceIdChanging(int? value);
        partial void OnSubsistenceIdChanged();
        partial void OnToDateChanging(DateTime? value);
        partial void OnToDateChanged();
        partial void OnVouchNoChanging(string value);
        partial void OnVouchNoChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobSubsistenceAllowanceList"/> class.
        /// </summary>
        public JobSubsistenceAllowanceList()
        {
            // Runs after field initialization, so a body for OnCreated sees every field at its
            // default: null for strings, nullable values and the EntityRef, and 0 for the ints.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'ApprovalRejectResourceName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovalRejectResourceName
        {
            get
            {
                return this._approvalRejectResourceName;
            }
            set
            {
                // String inequality compares content ordinally, so assigning an equal string ends
                // here with no hooks or events, while replacing null with an empty string counts
                // as a change and runs the full cycle.
                if ((this._approvalRejectResourceName != value))
                {
                    // The hook runs first so it sees both the old value in the field and the
                    // proposed value.
                    this.OnApprovalRejectResourceNameChanging(value);
                    // Notifies the base Entity before the write so its change tracking can capture
                    // the entity's state while the old value is still in place; moving this after
                    // the assignment would let the new value be recorded as the original.
                    this.RaiseDataMemberChanging("ApprovalRejectResourceName");
                    // Checks the value against the property's attributes, including
                    // StringLength(255): a 256-character name fails and a 255-character one
                    // passes, and null satisfies the length rule because StringLength does not
                    // reject null.
                    this.ValidateProperty("ApprovalRejectResourceName", value);
                    this._approvalRejectResourceName = value;
                    // Raised only after the field is written, so listeners that read the property
                    // see the new value.
                    this.RaiseDataMemberChanged("ApprovalRejectResourceName");
                    this.OnApprovalRejectResourceNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ApprovalStatus' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // Plain int comparison, so on a fresh entity setting ApprovalStatus to 0 matches
                // the default and changes nothing.
                if ((this._approvalStatus != value))
                {
                    this.OnApprovalStatusChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                    this.OnApprovalStatusChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                // Comment has no StringLength attribute, so validation here applies no length
                // limit.
                if ((this._comment != value))
                {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // The lifted comparison treats two nulls as equal and null versus 0 as different,
                // so clearing an already null CompID is a no-op while setting 0 over null is a
                // change.
                if ((this._compID != value))
                {
                    this.OnCompIDChanging(value);
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreditorDescription' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(308)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CreditorDescription
        {
            get
            {
                return this._creditorDescription;
            }
            set
            {
                if ((this._creditorDescription != value))
                {
                    this.OnCreditorDescriptionChanging(value);
                    this.RaiseDataMemberChanging("CreditorDescription");
                    // Validation applies StringLength(308), so a 309-character description fails
                    // here before anything is stored.
                    this.ValidateProperty("CreditorDescription", value);
                    this._creditorDescription = value;
                    this.RaiseDataMemberChanged("CreditorDescription");
                    this.OnCreditorDescriptionChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreditorID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? CreditorID
        {
            get
            {
                return this._creditorID;
            }
            set
            {
                if ((this._creditorID != value))
                {
                    this.OnCreditorIDChanging(value);
                    this.RaiseDataMemberChanging("CreditorID");
                    // Like CompID, this nullable id compares null to null as equal, so repeating a
                    // null assignment raises nothing.
                    this.ValidateProperty("CreditorID", value);
                    this._creditorID = value;
                    this.RaiseDataMemberChanged("CreditorID");
                    this.OnCreditorIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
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
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    // Validation applies StringLength(250), so a 251-character customer name is
                    // rejected by this call.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmployeeId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? EmployeeId
        {
            get
            {
                return this._employeeId;
            }
            set
            {
                if ((this._employeeId != value))
                {
                    this.OnEmployeeIdChanging(value);
                    this.RaiseDataMemberChanging("EmployeeId");
                    this.ValidateProperty("EmployeeId", value);
                    this._employeeId = value;
                    this.RaiseDataMemberChanged("EmployeeId");
                    this.OnEmployeeIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'FromDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? FromDate
        {
            get
            {
                return this._fromDate;
            }
            set
            {
                // DateTime equality compares ticks only, so a value differing from the stored date
                // only in its Kind counts as unchanged and is not stored.
                if ((this._fromDate != value))
                {
                    this.OnFromDateChanging(value);
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                    this.OnFromDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // This JobID is a plain data member; it is not a key here and no association
                // setter in this class writes it.
                if ((this._jobID != value))
                {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobSubsistenceAllowance' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("JobSubsistenceAllowance_JobSubsistenceAllowanceList", "jobSubsistenceAllowanceId", "JobSubsistenceAllowanceId", IsForeignKey=true)]
        public JobSubsistenceAllowance JobSubsistenceAllowance
        {
            get
            {
                // Builds the reference on first access, giving it this entity, the property name
                // and the filter it uses to pick a matching JobSubsistenceAllowance.
                if ((this._jobSubsistenceAllowance == null))
                {
                    this._jobSubsistenceAllowance = new EntityRef<JobSubsistenceAllowance>(this, "JobSubsistenceAllowance", this.FilterJobSubsistenceAllowance);
                }
                // Returns whatever entity the reference holds or resolves through
                // FilterJobSubsistenceAllowance, which can be null when none matches.
                return this._jobSubsistenceAllowance.Entity;
            }
            set
            {
                // Reading through the getter both fetches the current link and guarantees the
                // EntityRef exists for the dereferences below.
                JobSubsistenceAllowance previousValue = this.JobSubsistenceAllowance;
                // If any setter called from here assigns this property the value it already holds,
                // this check turns that assignment into a no-op.
                if ((previousValue != value))
                {
                    this.OnJobSubsistenceAllowanceChanging(value);
                    // The association itself raises no data member change; change tracking happens
                    // through the key assignments below, which go through the
                    // jobSubsistenceAllowanceId setter.
                    this.ValidateProperty("JobSubsistenceAllowance", value);
                    if ((previousValue != null))
                    {
                        // Unlinks on this side first, then clears the previous entity's
                        // back-reference, so neither side still points at the other once the new
                        // value is attached.
                        this._jobSubsistenceAllowance.Entity = null;
                        previousValue.JobSubsistenceAllowanceList = null;
                    }
                    if ((value != null))
                    {
                        // Copies the related entity's id into the foreign key before linking; for
                        // an entity with JobSubsistenceAllowanceId 42 this key, the filter match
                        // and GetIdentity all become 42.
                        this.jobSubsistenceAllowanceId = value.JobSubsistenceAllowanceId;
                    }
                    else
                    {
                        // With no related entity the key falls back to 0, so GetIdentity then
                        // returns 0.
                        this.jobSubsistenceAllowanceId = default(int);
                    }
                    // Stored only after the key is updated, so FilterJobSubsistenceAllowance
                    // agrees with the entity now held.
                    this._jobSubsistenceAllowance.Entity = value;
                    if ((value != null))
                    {
                        // Sets the back-reference so the related entity points at this instance as
                        // well.
                        value.JobSubsistenceAllowanceList = this;
                    }
                    // Only PropertyChanged is raised here because the key setter has already
                    // raised the data member notifications.
                    this.RaisePropertyChanged("JobSubsistenceAllowance");
                    this.OnJobSubsistenceAllowanceChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'jobSubsistenceAllowanceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int jobSubsistenceAllowanceId
        {
            get
            {
                return this._jobSubsistenceAllowanceId;
            }
            set
            {
                if ((this._jobSubsistenceAllowanceId != value))
                {
                    // Reached directly or from the JobSubsistenceAllowance setter, so hooks for
                    // this key also fire when the association is relinked.
                    this.OnjobSubsistenceAllowanceIdChanging(value);
                    this.RaiseDataMemberChanging("jobSubsistenceAllowanceId");
                    this.ValidateProperty("jobSubsistenceAllowanceId", value);
                    this._jobSubsistenceAllowanceId = value;
                    this.RaiseDataMemberChanged("jobSubsistenceAllowanceId");
                    this.OnjobSubsistenceAllowanceIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(711)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    this.OnJobTextChanging(value);
                    this.RaiseDataMemberChanging("JobText");
                    // Validation applies StringLength(711) to the job text.
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                    this.OnJobTextChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MissingApprovers' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MissingApprovers
        {
            get
            {
                return this._missingApprovers;
            }
            set
            {
                if ((this._missingApprovers != value))
                {
                    this.OnMissingApproversChanging(value);
                    this.RaiseDataMemberChanging("MissingApprovers");
                    // Validation applies StringLength(2000), so up to 2000 characters are
                    // accepted.
                    this.ValidateProperty("MissingApprovers", value);
                    this._missingApprovers = value;
                    this.RaiseDataMemberChanged("MissingApprovers");
                    this.OnMissingApproversChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RejectComment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RejectComment
        {
            get
            {
                return this._rejectComment;
            }
            set
            {
                if ((this._rejectComment != value))
                {
                    this.OnRejectCommentChanging(value);
                    this.RaiseDataMemberChanging("RejectComment");
                    // RejectComment has no StringLength attribute, so only its other attributes
                    // limit the value here.
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                    this.OnRejectCommentChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RejectDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? RejectDate
        {
            get
            {
                return this._rejectDate;
            }
            set
            {
                // As with FromDate, only ticks are compared, so changing just the Kind of the date
                // is ignored.
                if ((this._rejectDate != value))
                {
                    this.OnRejectDateChanging(value);
                    this.RaiseDataMemberChanging("RejectDate");
                    this.ValidateProperty("RejectDate", value);
                    this._rejectDate = value;
                    this.RaiseDataMemberChanged("RejectDate");
                    this.OnRejectDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SubsistenceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? SubsistenceId
        {
            get
            {
                return this._subsistenceId;
            }
            set
            {
                if ((this._subsistenceId != value))
                {
                    this.OnSubsistenceIdChanging(value);
                    this.RaiseDataMemberChanging("SubsistenceId");
                    this.ValidateProperty("SubsistenceId", value);
                    this._subsistenceId = value;
                    this.RaiseDataMemberChanged("SubsistenceId");
                    this.OnSubsistenceIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ToDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public DateTime? ToDate
        {
            get
            {
                return this._toDate;
            }
            set
            {
                // The setter does not compare ToDate with FromDate; each date is validated on its
                // own.
                if ((this._toDate != value))
                {
                    this.OnToDateChanging(value);
                    this.RaiseDataMemberChanging("ToDate");
                    this.ValidateProperty("ToDate", value);
                    this._toDate = value;
                    this.RaiseDataMemberChanged("ToDate");
                    this.OnToDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'VouchNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.OnVouchNoChanging(value);
                    this.RaiseDataMemberChanging("VouchNo");
                    // Validation applies StringLength(50), so a 51-character voucher number fails
                    // here.
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                    this.OnVouchNoChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this JobSubsistenceAllowanceList.</returns>
        public override object GetIdentity()
        {
            // Returns the same field the association setter rewrites; after linking to an entity
            // with id 42 the identity is the boxed value 42.
            return this._jobSubsistenceAllowanceId;
        }

        /// <summary>
        /// Determines whether the specified JobSubsistenceAllowance instance should
        /// be associated with this JobSubsistenceAllowanceList instance.
        /// </summary>
        private bool FilterJobSubsistenceAllowance(JobSubsistenceAllowance entity)
        {
            // Plain int comparison on the key; while jobSubsistenceAllowanceId is still 0, a
            // related entity whose id is 0 matches.
            return entity.JobSubsistenceAllowanceId == this.jobSubsistenceAllowanceId;
        }
    }
    
    /// <summary>
    /// The 'JobTime' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class JobTime : Entity
    {
        /// <summary>
        /// Serves as this entity's key and as the foreign key copied from TimeRegHeader.JobId; null
        /// until assigned.
        /// </summary>
        private int? _jobID;
        /// <summary>
        /// Matched against RessProjekter.ProjektID by the filter; the RessProjekter setter never
        /// writes it, so it changes only through ProjektID.
        /// </summary>
        private int _projektID;
        /// <summary>
        /// Built lazily by the RessProjekter getter, like the TimeRegHeader reference below.
        /// </summary>
        private EntityRef<RessProjekter> _ressProjekter;
        private EntityRef<TimeRegHeader> _timeRegHeader;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnJobIDChanging(int? value);
        partial void OnJobIDChanged();
        partial void OnProjektIDChanging(int value);
        partial void OnProjektIDChanged();
        partial void OnRessProjekterChanging(RessProjekter value);
        partial void OnRessProjekterChanged();
        partial void OnTimeRegHeaderChanging(TimeRegHeader value);
        partial void OnTimeRegHeaderChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="JobTime"/> class.
        /// </summary>
        public JobTime()
        {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int? JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // Nullable comparison, so null to null is unchanged; the TimeRegHeader setter also
                // routes its key copies through here.
                if ((this._jobID != value))
                {
                    this.OnJobIDChanging(value);
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                    this.OnJobIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.OnProjektIDChanging(value);
                    this.RaiseDataMemberChanging("ProjektID");
                    // ProjektID carries a ConcurrencyCheck attribute, unlike the JobID key, and is
                    // validated before the write like the other members.
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                    this.OnProjektIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RessProjekter' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("JobTime_RessProjekter", "ProjektID", "ProjektID")]
        public RessProjekter RessProjekter
        {
            get
            {
                // Creates the reference on first read so the setter's dereferences of
                // _ressProjekter are always on a non-null object.
                if ((this._ressProjekter == null))
                {
                    this._ressProjekter = new EntityRef<RessProjekter>(this, "RessProjekter", this.FilterRessProjekter);
                }
                return this._ressProjekter.Entity;
            }
            set
            {
                // The getter call ensures the EntityRef exists and yields the current link for the
                // comparison.
                RessProjekter previousValue = this.RessProjekter;
                if ((previousValue != value))
                {
                    this.OnRessProjekterChanging(value);
                    this.ValidateProperty("RessProjekter", value);
                    if ((previousValue != null))
                    {
                        // Unlinks this side, then clears the previous project's JobTime
                        // back-reference.
                        this._ressProjekter.Entity = null;
                        previousValue.JobTime = null;
                    }
                    // No key is copied before linking here, because this side of the association
                    // is not the foreign key; ProjektID keeps its current value.
                    this._ressProjekter.Entity = value;
                    if ((value != null))
                    {
                        // The new project's JobTime back-reference now points at this instance.
                        value.JobTime = this;
                    }
                    // Only PropertyChanged is raised; no data member of this entity changes in
                    // this setter.
                    this.RaisePropertyChanged("RessProjekter");
                    this.OnRessProjekterChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TimeRegHeader' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("TimeRegHeader_JobTime", "JobID", "JobId", IsForeignKey=true)]
        public TimeRegHeader TimeRegHeader
        {
            get
            {
                if ((this._timeRegHeader == null))
                {
                    // Lazily created with FilterTimeRegHeader, which matches on JobID.
                    this._timeRegHeader = new EntityRef<TimeRegHeader>(this, "TimeRegHeader", this.FilterTimeRegHeader);
                }
                return this._timeRegHeader.Entity;
            }
            set
            {
                // Calling the getter ensures _timeRegHeader exists before it is dereferenced
                // below.
                TimeRegHeader previousValue = this.TimeRegHeader;
                if ((previousValue != value))
                {
                    this.OnTimeRegHeaderChanging(value);
                    this.ValidateProperty("TimeRegHeader", value);
                    if ((previousValue != null))
                    {
                        this._timeRegHeader.Entity = null;
                        // Clears this side first, then the previous header's JobTime
                        // back-reference.
                        previousValue.JobTime = null;
                    }
                    if ((value != null))
                    {
                        // Copies the header's JobId into the key; a header with JobId 7 makes
                        // JobID 7, and GetIdentity then returns 7.
                        this.JobID = value.JobId;
                    }
                    else
                    {
                        // With no header the key becomes null rather than 0, so GetIdentity
                        // returns null.
                        this.JobID = default(int?);
                    }
                    // Assigned after JobID is updated, so FilterTimeRegHeader matches the header
                    // now held.
                    this._timeRegHeader.Entity = value;
                    if ((value != null))
                    {
                        value.JobTime = this;
                    }
                    // PropertyChanged only, since the JobID setter already raised the data member
                    // notifications.
                    this.RaisePropertyChanged("TimeRegHeader");
                    this.OnTimeRegHeaderChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this JobTime.</returns>
        public override object GetIdentity()
        {
            // Boxing a nullable int yields a null reference when JobID has no value and a boxed
            // int otherwise, for example 7.
            return this._jobID;
        }

        /// <summary>
        /// Determines whether the specified RessProjekter instance should
        /// be associated with this JobTime instance.
        /// </summary>
        private bool FilterRessProjekter(RessProjekter entity)
        {
            // Compares through the ProjektID property, so the match follows the current ProjektID
            // value.
            return entity.ProjektID == this.ProjektID;
        }

        /// <summary>
        /// Determines whether the specified TimeRegHeader instance should
        /// be associated with this JobTime instance.
        /// </summary>
        private bool FilterTimeRegHeader(TimeRegHeader entity)
        {
            // object.Equals compares the boxed values and treats two nulls as equal, so no
            // separate null checks are needed for the nullable JobID.
            return object.Equals(entity.JobId, this.JobID);
        }
    }

    /// <summary>
    /// The 'LanguageActivity' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class LanguageActivity : Entity
    {
        /// <summary>
        /// The key returned by GetIdentity; 0 until assigned.
        /// </summary>
        private int _aid;
        /// <summary>
        /// Holds the text validated against StringLength(2000) in the ATxt setter.
        /// </summary>
        private string _aTxt;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnAIDChanging(int value);
        partial void OnAIDChanged();
        partial void OnATxtChanging(string value);
        partial void OnATxtChanged();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="LanguageActivity"/> class.
        /// </summary>
        public LanguageActivity()
        {
            // OnCreated sees AID at 0 and ATxt null.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Plain int comparison, so assigning 0 to a new instance is a no-op.
                if ((this._aid != value))
                {
                    this.OnAIDChanging(value);
                    // Validation also applies the Editable(false, AllowInitialValue=true)
                    // attribute on this key.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // Unlike the other setters in this class, AID raises only PropertyChanged and
                    // no data member changing or changed notifications.
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ATxt' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ATxt
        {
            get
            {
                return this._aTxt;
            }
            set
            {
                if ((this._aTxt != value))
                {
                    this.OnATxtChanging(value);
                    this.RaiseDataMemberChanging("ATxt");
                    // Validation applies StringLength(2000): 2001 characters fail and null passes.
                    this.ValidateProperty("ATxt", value);
                    this._aTxt = value;
                    this.RaiseDataMemberChanged("ATxt");
                    this.OnATxtChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this LanguageActivity.</returns>
        public override object GetIdentity()
        {
            // The identity is the AID key alone, boxed; with AID unset it is 0.
            return this._aid;
        }
    }
}
