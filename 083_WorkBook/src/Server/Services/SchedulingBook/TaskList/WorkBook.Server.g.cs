namespace WorkBook.Server.Services.SchedulingBook.TaskList {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Windows;

    
    /// <summary>
    /// The 'TaskViewFilter' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskList")]
    public sealed partial class TaskViewFilter : Entity {
        
        private Nullable<DateTime> _createDate;
        
        private Nullable<int> _loginSessionId;
        
        private int _recordId;
        
        private Nullable<int> _taskId;
        
        private Nullable<int> _taskResId;
        
        private Nullable<int> _taskView;
        
        private EntityRef<TaskView> _taskView1;
        
        private EntityRef<TaskViewWithResource> _taskViewWithResource;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnCreateDateChanging(DateTime? value);
        partial void OnCreateDateChanged();
        partial void OnLoginSessionIdChanging(int? value);
        partial void OnLoginSessionIdChanged();
        partial void OnRecordIdChanged();
        partial void OnTaskIdChanging(int? value);
        partial void OnTaskIdChanged();
        partial void OnTaskResIdChanging(int? value);
        partial void OnTaskResIdChanged();
        partial void OnTaskViewChanging(int? value);
        partial void OnTaskViewChanged();

        #endregion
        
        public TaskViewFilter() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime? CreateDate {
            get {
                return this._createDate;
            }
            set {
                DateTime? oldValue = this._createDate;
                if ((oldValue != value)) {
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LoginSessionId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                int? oldValue = this._loginSessionId;
                if ((oldValue != value)) {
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
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskId {
            get {
                return this._taskId;
            }
            set {
                int? oldValue = this._taskId;
                if ((oldValue != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskResId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskResId {
            get {
                return this._taskResId;
            }
            set {
                int? oldValue = this._taskResId;
                if ((oldValue != value)) {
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
        /// Gets or sets the 'TaskView' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? TaskView {
            get {
                return this._taskView;
            }
            set {
                int? oldValue = this._taskView;
                if ((oldValue != value)) {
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
        /// Gets or sets the 'TaskView1' value.
        /// </summary>
        [Association("TaskView_TaskViewFilter", "TaskId", "TaskId", IsForeignKey=true)]
        public TaskView TaskView1 {
            get {
                if ((this._taskView1 == null)) {
                    this._taskView1 = new EntityRef<TaskView>(this, "TaskView1", this.FilterTaskView1);
                }
                return this._taskView1.Entity;
            }
            set {
                TaskView previousValue = this.TaskView1;
                if ((previousValue != value)) {
                    this.ValidateProperty("TaskView1", value);
                    if ((previousValue != null)) {
                        this._taskView1.Entity = null;
                        previousValue.TaskViewFilter = null;
                    }
                    if ((value != null)) {
                        this.TaskId = value.TaskId;
                    }
                    else {
                        this.TaskId = default(Nullable<int>);
                    }
                    this._taskView1.Entity = value;
                    if ((value != null)) {
                        value.TaskViewFilter = this;
                    }
                    this.RaisePropertyChanged("TaskView1");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskViewWithResource' value.
        /// </summary>
        [Association("TaskViewWithResource_TaskViewFilter", "TaskId", "TaskId", IsForeignKey=true)]
        public TaskViewWithResource TaskViewWithResource {
            get {
                if ((this._taskViewWithResource == null)) {
                    this._taskViewWithResource = new EntityRef<TaskViewWithResource>(this, "TaskViewWithResource", this.FilterTaskViewWithResource);
                }
                return this._taskViewWithResource.Entity;
            }
            set {
                TaskViewWithResource previousValue = this.TaskViewWithResource;
                if ((previousValue != value)) {
                    this.ValidateProperty("TaskViewWithResource", value);
                    if ((previousValue != null)) {
                        this._taskViewWithResource.Entity = null;
                        previousValue.TaskViewFilter = null;
                    }
                    if ((value != null)) {
                        this.TaskId = value.TaskId;
                    }
                    else {
                        this.TaskId = default(Nullable<int>);
                    }
                    this._taskViewWithResource.Entity = value;
                    if ((value != null)) {
                        value.TaskViewFilter = this;
                    }
                    this.RaisePropertyChanged("TaskViewWithResource");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._recordId;
        }
        
        private bool FilterTaskView1(TaskView entity) {
            return (System.Object.Equals(entity.TaskId, this.TaskId) == true);
        }
        
        private bool FilterTaskViewWithResource(TaskViewWithResource entity) {
            return (System.Object.Equals(entity.TaskId, this.TaskId) == true);
        }
    }
    
    /// <summary>
    /// The 'TaskViewFilterJobStatus' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskList")]
    public sealed partial class TaskViewFilterJobStatus : Entity {
        
        private Nullable<int> _statusNum;
        
        private string _statusText;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnStatusNumChanged();
        partial void OnStatusTextChanging(string value);
        partial void OnStatusTextChanged();

        #endregion
        
        public TaskViewFilterJobStatus() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'StatusNum' value.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? StatusNum {
            get {
                return this._statusNum;
            }
            set {
                int? oldValue = this._statusNum;
                if ((oldValue != value)) {
                    this.ValidateProperty("StatusNum", value);
                    this._statusNum = value;
                    this.RaisePropertyChanged("StatusNum");
                    this.OnStatusNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StatusText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        public string StatusText {
            get {
                return this._statusText;
            }
            set {
                if ((this._statusText != value)) {
                    this.OnStatusTextChanging(value);
                    this.RaiseDataMemberChanging("StatusText");
                    this.ValidateProperty("StatusText", value);
                    this._statusText = value;
                    this.RaiseDataMemberChanged("StatusText");
                    this.OnStatusTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._statusNum;
        }
        
        /// <summary>
        /// Returns a string representation of this entity instance.
        /// </summary>
        /// <returns>string representation of this entity instance.</returns>
        public override string ToString() {
            return this.StatusText;
        }
    }
    
    /// <summary>
    /// The 'TaskViewFilterPriorityStatus' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskList")]
    public sealed partial class TaskViewFilterPriorityStatus : Entity {
        
        private Nullable<int> _prioStatus;
        
        private string _prioStatusText;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnPrioStatusChanged();
        partial void OnPrioStatusTextChanging(string value);
        partial void OnPrioStatusTextChanged();

        #endregion
        
        public TaskViewFilterPriorityStatus() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'PrioStatus' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? PrioStatus {
            get {
                return this._prioStatus;
            }
            set {
                int? oldValue = this._prioStatus;
                if ((oldValue != value)) {
                    this.ValidateProperty("PrioStatus", value);
                    this._prioStatus = value;
                    this.RaisePropertyChanged("PrioStatus");
                    this.OnPrioStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PrioStatusText' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        [ConcurrencyCheck()]
        public string PrioStatusText {
            get {
                return this._prioStatusText;
            }
            set {
                if ((this._prioStatusText != value)) {
                    this.OnPrioStatusTextChanging(value);
                    this.RaiseDataMemberChanging("PrioStatusText");
                    this.ValidateProperty("PrioStatusText", value);
                    this._prioStatusText = value;
                    this.RaiseDataMemberChanged("PrioStatusText");
                    this.OnPrioStatusTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._prioStatus;
        }
        
        /// <summary>
        /// Returns a string representation of this entity instance.
        /// </summary>
        /// <returns>string representation of this entity instance.</returns>
        public override string ToString() {
            return this.PrioStatusText;
        }
    }
    
    /// <summary>
    /// The 'TaskViewFilterTreeSourceResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskList")]
    public sealed partial class TaskViewFilterTreeSourceResult : Entity {
        
        private int _nodeId;
        
        private string _nodeText;
        
        private Nullable<int> _parentNodeId;
        
        private Nullable<int> _scope;
        
        private Nullable<int> _scopeId;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        partial void OnNodeIdChanged();
        partial void OnNodeTextChanging(string value);
        partial void OnNodeTextChanged();
        partial void OnParentNodeIdChanging(int? value);
        partial void OnParentNodeIdChanged();
        partial void OnScopeChanging(int? value);
        partial void OnScopeChanged();
        partial void OnScopeIdChanging(int? value);
        partial void OnScopeIdChanged();

        #endregion
        
        public TaskViewFilterTreeSourceResult() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'NodeId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int NodeId {
            get {
                return this._nodeId;
            }
            set {
                if ((this._nodeId != value)) {
                    this.ValidateProperty("NodeId", value);
                    this._nodeId = value;
                    this.RaisePropertyChanged("NodeId");
                    this.OnNodeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'NodeText' value.
        /// </summary>
        [DataMember()]
        public string NodeText {
            get {
                return this._nodeText;
            }
            set {
                if ((this._nodeText != value)) {
                    this.OnNodeTextChanging(value);
                    this.RaiseDataMemberChanging("NodeText");
                    this.ValidateProperty("NodeText", value);
                    this._nodeText = value;
                    this.RaiseDataMemberChanged("NodeText");
                    this.OnNodeTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ParentNodeId' value.
        /// </summary>
        [DataMember()]
        public int? ParentNodeId {
            get {
                return this._parentNodeId;
            }
            set {
                int? oldValue = this._parentNodeId;
                if ((oldValue != value)) {
                    this.OnParentNodeIdChanging(value);
                    this.RaiseDataMemberChanging("ParentNodeId");
                    this.ValidateProperty("ParentNodeId", value);
                    this._parentNodeId = value;
                    this.RaiseDataMemberChanged("ParentNodeId");
                    this.OnParentNodeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Scope' value.
        /// </summary>
        [DataMember()]
        public int? Scope {
            get {
                return this._scope;
            }
            set {
                int? oldValue = this._scope;
                if ((oldValue != value)) {
                    this.OnScopeChanging(value);
                    this.RaiseDataMemberChanging("Scope");
                    this.ValidateProperty("Scope", value);
                    this._scope = value;
                    this.RaiseDataMemberChanged("Scope");
                    this.OnScopeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ScopeId' value.
        /// </summary>
        [DataMember()]
        public int? ScopeId {
            get {
                return this._scopeId;
            }
            set {
                int? oldValue = this._scopeId;
                if ((oldValue != value)) {
                    this.OnScopeIdChanging(value);
                    this.RaiseDataMemberChanging("ScopeId");
                    this.ValidateProperty("ScopeId", value);
                    this._scopeId = value;
                    this.RaiseDataMemberChanged("ScopeId");
                    this.OnScopeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._nodeId;
        }
        
        /// <summary>
        /// Returns a string representation of this entity instance.
        /// </summary>
        /// <returns>string representation of this entity instance.</returns>
        public override string ToString() {
            return this.NodeText;
        }
    }
}
