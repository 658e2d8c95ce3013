namespace WorkBook.Server.Services.Search {
    /// <summary>
    /// Defines the <see cref="QuickSearhTaskData" />
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Search")]
    public sealed partial class QuickSearhTaskData : global::System.ServiceModel.DomainServices.Client.Entity {

        /// <summary>
        /// Defines the _empId
        /// </summary>
        private int _empId;

        /// <summary>
        /// Defines the _endDate
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _endDate;

        /// <summary>
        /// Defines the _isFavorite
        /// </summary>
        private int _isFavorite;

        /// <summary>
        /// Defines the _jobID
        /// </summary>
        private int _jobID;

        /// <summary>
        /// Defines the _jobName
        /// </summary>
        private string _jobName;

        /// <summary>
        /// Defines the _jobStatusID
        /// </summary>
        private int _jobStatusID;

        /// <summary>
        /// Defines the _taskIcon
        /// </summary>
        private string _taskIcon;

        /// <summary>
        /// Defines the _taskId
        /// </summary>
        private int _taskId;

        /// <summary>
        /// Defines the _taskIsActive
        /// </summary>
        private int _taskIsActive;

        /// <summary>
        /// Defines the _taskName
        /// </summary>
        private string _taskName;

        /// <summary>
        /// Initializes a new instance of the <see cref="QuickSearhTaskData"/> class.
        /// Initializes a new instance of the QuickSearhTaskData class.
        /// </summary>
        public QuickSearhTaskData() {
            // Runs any OnCreated implementation in another part of this class before the
            // properties are filled.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the EmpId
        /// Gets or sets the value of the EmpId property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // EmpId is part of the composite key, so it raises only RaisePropertyChanged and
                // no original value is tracked for it.
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);                    
                    // The key may receive its first value, but under Editable(false) it is not
                    // meant to change after that.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the EndDate
        /// Gets or sets the value of the EndDate property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<global::System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // EndDate is nullable; a change between null and a date, or from one date to
                // another, raises events.
                if ((this._endDate != value)) {
                    this.OnEndDateChanging(value);                    
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the IsFavorite
        /// Gets or sets the value of the IsFavorite property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int IsFavorite {
            get {
                return this._isFavorite;
            }
            set {
                if ((this._isFavorite != value)) {
                    this.OnIsFavoriteChanging(value);                    
                    this.RaiseDataMemberChanging("IsFavorite");
                    this.ValidateProperty("IsFavorite", value);
                    this._isFavorite = value;
                    this.RaiseDataMemberChanged("IsFavorite");
                    this.OnIsFavoriteChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the JobID
        /// Gets or sets the value of the JobID property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // In this class JobID is an ordinary tracked field rather than the key, so a
                // change goes through the full DataMember sequence.
                if ((this._jobID != value)) {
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
        /// Gets or sets the JobName
        /// Gets or sets the value of the JobName property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(521)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.OnJobNameChanging(value);                    
                    this.RaiseDataMemberChanging("JobName");
                    // Here JobName is not required and has a limit of 521 characters, unlike the
                    // required 255 in the job record.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the JobStatusID
        /// Gets or sets the value of the JobStatusID property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.OnJobStatusIDChanging(value);                    
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                    this.OnJobStatusIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the TaskIcon
        /// Gets or sets the value of the TaskIcon property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TaskIcon {
            get {
                return this._taskIcon;
            }
            set {
                if ((this._taskIcon != value)) {
                    this.OnTaskIconChanging(value);                    
                    this.RaiseDataMemberChanging("TaskIcon");
                    // TaskIcon is required and limited to 128 characters.
                    this.ValidateProperty("TaskIcon", value);
                    this._taskIcon = value;
                    this.RaiseDataMemberChanged("TaskIcon");
                    this.OnTaskIconChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the TaskId
        /// Gets or sets the value of the TaskId property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);                    
                    // TaskId pairs with EmpId as the key, so it raises only RaisePropertyChanged
                    // and is not meant to change after its first value.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the TaskIsActive
        /// Gets or sets the value of the TaskIsActive property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaskIsActive {
            get {
                return this._taskIsActive;
            }
            set {
                if ((this._taskIsActive != value)) {
                    this.OnTaskIsActiveChanging(value);                    
                    this.RaiseDataMemberChanging("TaskIsActive");
                    this.ValidateProperty("TaskIsActive", value);
                    this._taskIsActive = value;
                    this.RaiseDataMemberChanged("TaskIsActive");
                    this.OnTaskIsActiveChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the TaskName
        /// Gets or sets the value of the TaskName property.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(786)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string TaskName {
            get {
                return this._taskName;
            }
            set {
                if ((this._taskName != value)) {
                    this.OnTaskNameChanging(value);                    
                    this.RaiseDataMemberChanging("TaskName");
                    // TaskName is not required, so null passes; only lengths over 786 characters
                    // fail.
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                    this.OnTaskNameChanged();
                }
            }
        }

        /// <summary>
        /// The GetIdentity
        /// </summary>
        /// <returns>The <see cref="object"/></returns>
        public override object GetIdentity() {
            // Identity is the pair (EmpId, TaskId), so the same task under two EmpIds gives two
            // distinct entities, for example (5, 9) and (6, 9).
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._empId, this._taskId);
        }
        partial void OnCreated();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEndDateChanging(global::System.Nullable<global::System.DateTime> value);
        partial void OnEndDateChanged();
        partial void OnIsFavoriteChanging(int value);
        partial void OnIsFavoriteChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        partial void OnTaskIconChanging(string value);
        partial void OnTaskIconChanged();
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        partial void OnTaskIsActiveChanging(int value);
        partial void OnTaskIsActiveChanged();
        partial void OnTaskNameChanging(string value);
        partial void OnTaskNameChanged();
    }
}
