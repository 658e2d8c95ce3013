/*
 * Defines client-side entity classes for job lists: a basic employee list row, a posting-spec
 * record linked to a job, a customer-group tree row and a job completion-rate result row used by a
 * data grid. Every property setter follows the same steps: compare with the stored value,
 * validate, store, then raise a change notification. Editable data members go through the
 * changing/changed pair, which lets the Entity base track the edit. Key and read-only members
 * raise a plain property-changed notification. Each class overrides GetIdentity with its key field
 * so the entity set can tell instances apart, and FinPostSpec keeps a two-way link to a Job
 * through an EntityRef.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// The 'EmpListBasic' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class EmpListBasic : Entity {
        
        /// <summary>
        /// Backs EmpId and is also the value GetIdentity returns, so it identifies the row once the
        /// entity is loaded.
        /// </summary>
        private int _empId;
        
        private string _empName;
        
        private int _sortOrder;
        
        public EmpListBasic() {
        }
        
        /// <summary>
        /// Primary key whose value comes from the database identity column. It may be given an
        /// initial value but not edited afterwards, and its original value is sent back with
        /// updates for the concurrency check.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // Assigning the same value returns early, so no validation or notification runs
                // and the entity is not marked as changed.
                if ((this._empId != value)) {
                    // Validation runs against the proposed value before the field changes, so a
                    // rejected value never reaches the field.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Must be non-null and at most 257 characters. ValidateProperty checks these limits on
        /// every real change.
        /// </summary>
        [Required()]
        [StringLength(257)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // String != compares by content, so assigning an equal but separate string
                // instance is treated as no change.
                if ((this._empName != value)) {
                    // The changing notification comes before validation and the changed
                    // notification after the store. Keep this order so the base class sees the
                    // value as it was before the edit.
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Plain integer with no range rule. Zero is the default for a row that has not been
        /// loaded.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed EmpId. Two rows with the same EmpId are treated as the same entity in
        /// a set.
        /// </summary>
        public override object GetIdentity() {
            return this._empId;
        }
    }
    
    /// <summary>
    /// The 'FinPostSpec' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class FinPostSpec : Entity {
        
        private int _compId;
        
        /// <summary>
        /// Created lazily by the Job getter. It stays null until Job is first read or written.
        /// </summary>
        private EntityRef<Job> _job;
        
        /// <summary>
        /// Nullable key that also forms half of the link to Job. A null here gives a null identity
        /// and only matches a Job whose PostSpecId is also null.
        /// </summary>
        private Nullable<int> _postSpecId;
        
        private string _title;
        
        public FinPostSpec() {
        }
        
        /// <summary>
        /// Foreign-key half that pairs with Job.SelID. The Job setter writes this value, so editing
        /// it directly can leave the Job reference out of step.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Links CompId to Job.SelID and PostSpecId to Job.PostSpecId, in that order. This side
        /// holds the foreign key.
        /// </summary>
        [Association("Job_FinPostSpec", "CompId,PostSpecId", "SelID,PostSpecId", IsForeignKey=true)]
        public Job Job {
            get {
                // Builds the reference on first access and passes FilterJob as the test that
                // decides which loaded Job belongs to this entity.
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // Reading through the getter also creates _job if it is still null, so the later
                // _job.Entity assignments always have an object to work on.
                Job previousValue = this.Job;
                // Reference comparison, so a different Job instance is linked even when its key
                // values are the same.
                if ((previousValue != value)) {
                    this.ValidateProperty("Job", value);
                    // Detaches the old job from both ends: this side first, then the old job's
                    // back-reference.
                    if ((previousValue != null)) {
                        this._job.Entity = null;
                        previousValue.FinPostSpec = null;
                    }
                    // Copies the job's keys into this entity's foreign-key fields through their
                    // setters, so each copy is validated and tracked. For example, a Job with
                    // SelID 4 and PostSpecId 12 sets CompId 4 and PostSpecId 12.
                    if ((value != null)) {
                        this.CompId = value.SelID;
                        this.PostSpecId = value.PostSpecId;
                    }
                    else {
                        // Clearing the link resets the foreign key to CompId 0 and PostSpecId
                        // null.
                        this.CompId = default(int);
                        this.PostSpecId = default(Nullable<int>);
                    }
                    // The keys are already updated at this point, so the stored reference and the
                    // keys agree.
                    this._job.Entity = value;
                    if ((value != null)) {
                        // Sets the new job's back-reference so that both ends point at each other.
                        value.FinPostSpec = this;
                    }
                    // Only a plain property-changed notification is raised for Job. The key
                    // setters above have already raised the tracked data-member notifications.
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        /// <summary>
        /// Nullable primary key that the database identity column fills in. It doubles as the
        /// second foreign-key column to Job, so changing it changes both identity and link.
        /// </summary>
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public Nullable<int> PostSpecId {
            get {
                return this._postSpecId;
            }
            set {
                // Lifted != on Nullable<int>: null versus null counts as equal and returns early,
                // while null versus 5 counts as a change.
                if ((this._postSpecId != value)) {
                    this.RaiseDataMemberChanging("PostSpecId");
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaiseDataMemberChanged("PostSpecId");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 255 characters, both checked by ValidateProperty.
        /// </summary>
        [Required()]
        [StringLength(255)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Matches only when both key parts agree. With CompId 3 and PostSpecId null, a Job with
        /// SelID 3 and PostSpecId null matches, but one with SelID 3 and PostSpecId 7 does not, and
        /// neither does one with SelID 5.
        /// </summary>
        private bool FilterJob(Job entity) {
            if ((entity.SelID == this.CompId)) {
                return (entity.PostSpecId == this.PostSpecId);
            }
            return false;
        }
        
        /// <summary>
        /// Returns the boxed PostSpecId, which is null while the key is unset.
        /// </summary>
        public override object GetIdentity() {
            return this._postSpecId;
        }
    }
    
    /// <summary>
    /// The 'GetJobCustomerGroupTreeViewList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class GetJobCustomerGroupTreeViewList : Entity {
        
        /// <summary>
        /// String key field that GetIdentity returns, so rows are told apart by this code alone.
        /// </summary>
        private string _customerGroupCode;
        
        private string _groupTitle;
        
        private int _groupTypeId;
        
        private string _refDescr;
        
        private int _refId;
        
        public GetJobCustomerGroupTreeViewList() {
        }
        
        /// <summary>
        /// String primary key that can be set once and then not edited. Required rejects null. It
        /// raises only plain property-changed, like the other keys.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CustomerGroupCode {
            get {
                return this._customerGroupCode;
            }
            set {
                if ((this._customerGroupCode != value)) {
                    this.ValidateProperty("CustomerGroupCode", value);
                    this._customerGroupCode = value;
                    this.RaisePropertyChanged("CustomerGroupCode");
                }
            }
        }
        
        /// <summary>
        /// Required text. It is tracked through the data-member notifications, so edits mark the
        /// entity as changed.
        /// </summary>
        [Required()]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string GroupTitle {
            get {
                return this._groupTitle;
            }
            set {
                if ((this._groupTitle != value)) {
                    this.RaiseDataMemberChanging("GroupTitle");
                    this.ValidateProperty("GroupTitle", value);
                    this._groupTitle = value;
                    this.RaiseDataMemberChanged("GroupTitle");
                }
            }
        }
        
        /// <summary>
        /// Integer with no range check. It defaults to zero.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int GroupTypeId {
            get {
                return this._groupTypeId;
            }
            set {
                if ((this._groupTypeId != value)) {
                    this.RaiseDataMemberChanging("GroupTypeId");
                    this.ValidateProperty("GroupTypeId", value);
                    this._groupTypeId = value;
                    this.RaiseDataMemberChanged("GroupTypeId");
                }
            }
        }
        
        /// <summary>
        /// Required, but with no length limit, unlike the strings in the other classes.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string RefDescr {
            get {
                return this._refDescr;
            }
            set {
                if ((this._refDescr != value)) {
                    this.RaiseDataMemberChanging("RefDescr");
                    this.ValidateProperty("RefDescr", value);
                    this._refDescr = value;
                    this.RaiseDataMemberChanged("RefDescr");
                }
            }
        }
        
        /// <summary>
        /// Integer reference value with no range check.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.RaiseDataMemberChanging("RefId");
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaiseDataMemberChanged("RefId");
                }
            }
        }
        
        /// <summary>
        /// Returns the code string, so the identity is null until CustomerGroupCode is set.
        /// </summary>
        public override object GetIdentity() {
            return this._customerGroupCode;
        }
    }
    
    /// <summary>
    /// The 'GetJobViewCompletionRateResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    public sealed class GetJobViewCompletionRateResult : Entity {
        
        /// <summary>
        /// Fields of the grid row. Only the four setters for CompleteEvaluated, CustId, CustTypeId
        /// and the key skip the plain-notification style. The key uses plain notification too, but
        /// also carries the original-value roundtrip.
        /// </summary>
        private int _compId;
        
        private string _compInitial;
        
        private Nullable<float> _completeCalculated;
        
        private float _completeEvaluated;
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private Nullable<decimal> _expensePercentage;
        
        private bool _isBillable;
        
        private bool _isPublic;
        
        private System.DateTime _jobEndDate;
        
        private int _jobId;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private Nullable<System.DateTime> _nextStepDate;
        
        private string _nextStepNote;
        
        private Nullable<float> _priceGpProgress;
        
        private Nullable<float> _priceTOProgress;
        
        private int _projectId;
        
        private int _projectManagerEmpId;
        
        private string _projectManagerEmpName;
        
        private string _projectName;
        
        private string _statusNote;
        
        public GetJobViewCompletionRateResult() {
        }
        
        /// <summary>
        /// Hidden column at display index 19. The row's display indexes run from 0 to 20 and each
        /// is used once, so a new column needs an index that does not clash.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(19)]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Company column at index 20, the last position.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(20)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Nullable progress value shown as a progress-bar column at index 16. Read-only, so it
        /// raises only plain property-changed.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SCHEDULEPROGRESS")]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(16)]
        [WorkBook.Server.CustomAttributes.ColumnName("colCompleteCalculated")]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        public Nullable<float> CompleteCalculated {
            get {
                return this._completeCalculated;
            }
            set {
                // A null value counts as equal to null, so assigning null again returns early.
                if ((this._completeCalculated != value)) {
                    this.ValidateProperty("CompleteCalculated", value);
                    this._completeCalculated = value;
                    this.RaisePropertyChanged("CompleteCalculated");
                }
            }
        }
        
        /// <summary>
        /// The only property in this class marked editable and not read-only. Its setter uses the
        /// tracked changing/changed pair so a user edit is recorded.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EVALUATEDPROGRESS")]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(17)]
        [WorkBook.Server.CustomAttributes.ColumnName("colCompleteEvaluated")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        public float CompleteEvaluated {
            get {
                return this._completeEvaluated;
            }
            set {
                // Float != means a NaN value never equals itself, so assigning NaN again still
                // runs validation and raises the notifications.
                if ((this._completeEvaluated != value)) {
                    this.RaiseDataMemberChanging("CompleteEvaluated");
                    this.ValidateProperty("CompleteEvaluated", value);
                    this._completeEvaluated = value;
                    this.RaiseDataMemberChanged("CompleteEvaluated");
                }
            }
        }
        
        /// <summary>
        /// Carries no grid layout attributes, unlike the display columns. It is tracked as a data
        /// member.
        /// </summary>
        [DataMember()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("auto", MaxWidth=250D, CanUserResize=true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaisePropertyChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Short integer without grid layout attributes. It uses the tracked changing/changed
        /// notifications.
        /// </summary>
        [DataMember()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal shown at index 18. Null compares equal to null, so it is not treated as
        /// a change.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EXPENSEPERCENTAGE")]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(18)]
        public Nullable<decimal> ExpensePercentage {
            get {
                return this._expensePercentage;
            }
            set {
                if ((this._expensePercentage != value)) {
                    this.ValidateProperty("ExpensePercentage", value);
                    this._expensePercentage = value;
                    this.RaisePropertyChanged("ExpensePercentage");
                }
            }
        }
        
        /// <summary>
        /// Read-only flag column at index 4.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISBILLABLE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaisePropertyChanged("IsBillable");
                }
            }
        }
        
        /// <summary>
        /// Read-only flag column at index 11.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ISPUBLIC")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
        public bool IsPublic {
            get {
                return this._isPublic;
            }
            set {
                if ((this._isPublic != value)) {
                    this.ValidateProperty("IsPublic", value);
                    this._isPublic = value;
                    this.RaisePropertyChanged("IsPublic");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable date, so an unloaded row holds DateTime.MinValue. It is shown at index 5.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                if ((this._jobEndDate != value)) {
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaisePropertyChanged("JobEndDate");
                }
            }
        }
        
        /// <summary>
        /// Primary key of the grid row, shown at index 2. It can be set once, and its original
        /// value is sent back on update.
        /// </summary>
        [Key()]
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false, AllowInitialValue=true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [RoundtripOriginal()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [StringLength(255)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("auto", MaxWidth=350D, CanUserResize=true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaisePropertyChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// First column, at index 0. It is drawn through a template column with its own header
        /// style, and its setter raises only plain property-changed.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(true)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("SizeToHeader", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [WorkBook.Server.CustomAttributes.ColumnHeaderStyle("JobStatusHeader")]
        [WorkBook.Server.CustomAttributes.TemplateColumn("JobStatusTemplate")]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Nullable date at index 8. Null means there is no next step date.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_NEXTSTEPDATO")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [Editable(false)]
        public Nullable<System.DateTime> NextStepDate {
            get {
                return this._nextStepDate;
            }
            set {
                if ((this._nextStepDate != value)) {
                    this.ValidateProperty("NextStepDate", value);
                    this._nextStepDate = value;
                    this.RaisePropertyChanged("NextStepDate");
                }
            }
        }
        
        /// <summary>
        /// Note column at index 7, with a width between 200 and 350 that the user can resize.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("Auto", MaxWidth=350D, MinWidth=200D, CanUserResize=true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_NEXTSTEPNOTE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        public string NextStepNote {
            get {
                return this._nextStepNote;
            }
            set {
                if ((this._nextStepNote != value)) {
                    this.ValidateProperty("NextStepNote", value);
                    this._nextStepNote = value;
                    this.RaisePropertyChanged("NextStepNote");
                }
            }
        }
        
        /// <summary>
        /// Nullable progress-bar column at index 15.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICEGPPROGRESS")]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(15)]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceGpProgress")]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        public Nullable<float> PriceGpProgress {
            get {
                return this._priceGpProgress;
            }
            set {
                if ((this._priceGpProgress != value)) {
                    this.ValidateProperty("PriceGpProgress", value);
                    this._priceGpProgress = value;
                    this.RaisePropertyChanged("PriceGpProgress");
                }
            }
        }
        
        /// <summary>
        /// Nullable progress-bar column at index 14, placed just before PriceGpProgress.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICETOPROGRESS")]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceTOProgress")]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        public Nullable<float> PriceTOProgress {
            get {
                return this._priceTOProgress;
            }
            set {
                if ((this._priceTOProgress != value)) {
                    this.ValidateProperty("PriceTOProgress", value);
                    this._priceTOProgress = value;
                    this.RaisePropertyChanged("PriceTOProgress");
                }
            }
        }
        
        /// <summary>
        /// Hidden column at index 12. It still takes part in the display index sequence.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTID")]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
        public int ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaisePropertyChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Hidden column at index 9, next to the visible ProjectManagerEmpName at index 10.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        public int ProjectManagerEmpId {
            get {
                return this._projectManagerEmpId;
            }
            set {
                if ((this._projectManagerEmpId != value)) {
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaisePropertyChanged("ProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Visible name column at index 10.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPNAME")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
        public string ProjectManagerEmpName {
            get {
                return this._projectManagerEmpName;
            }
            set {
                if ((this._projectManagerEmpName != value)) {
                    this.ValidateProperty("ProjectManagerEmpName", value);
                    this._projectManagerEmpName = value;
                    this.RaisePropertyChanged("ProjectManagerEmpName");
                }
            }
        }
        
        /// <summary>
        /// Project name column at index 13.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTNAME")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
        public string ProjectName {
            get {
                return this._projectName;
            }
            set {
                if ((this._projectName != value)) {
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        /// <summary>
        /// Status note column at index 6, with a width between 150 and 250 that the user can
        /// resize.
        /// </summary>
        [DataMember()]
        [ReadOnly(true)]
        [Editable(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_STATUSNOTE")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("Auto", MaxWidth=250D, MinWidth=150D, CanUserResize=true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        public string StatusNote {
            get {
                return this._statusNote;
            }
            set {
                if ((this._statusNote != value)) {
                    this.ValidateProperty("StatusNote", value);
                    this._statusNote = value;
                    this.RaisePropertyChanged("StatusNote");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed JobId, so two result rows with the same job number are treated as one
        /// entity.
        /// </summary>
        public override object GetIdentity() {
            return this._jobId;
        }
    }
}
