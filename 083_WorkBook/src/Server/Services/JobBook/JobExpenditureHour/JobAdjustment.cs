/*
 * Defines a client-side, change-tracked entity for a job adjustment record, built on the RIA
 * Services Entity base class. Every scalar property setter follows the same order: skip if
 * unchanged, call a partial Changing hook, raise the data-member changing notification, validate,
 * write the field, raise changed, then call a partial Changed hook. Three association properties
 * create EntityRef holders lazily, and their filter methods match related entities by key. Their
 * setters keep both ends of each link in step by setting the other entity's JobAdjustment
 * back-reference. The JobAdjustmentId key is read by the approver and view filters and returned by
 * GetIdentity.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'JobAdjustment' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour" +
        "")]
    public sealed partial class JobAdjustment : Entity {
        /// <summary>
        /// Backing fields for the data-member properties below, read and written through those
        /// properties so that notifications, hooks and validation run. Value-type fields start at
        /// their defaults: _adjustmentDate and _postDate begin as DateTime.MinValue and the int
        /// fields at 0 until deserialization or a setter assigns them.
        /// </summary>
        private string _adjustmentComment;

        private DateTime _adjustmentDate;

        /// <summary>
        /// Nullable decimals let a missing amount stay null rather than 0. The setter guard treats
        /// null to 5.0 and 5.0 to null as changes, but null to null as no change.
        /// </summary>
        private Nullable<decimal> _adjustmentExternalExpenses;

        private Nullable<decimal> _adjustmentHours;

        private Nullable<decimal> _adjustmentMaterial;

        private Nullable<decimal> _adjustmentTotal;

        private int _adjustmentUpDown;

        private string _approvalRejectComment;

        private Nullable<System.DateTime> _approvalRejectDate;

        private Nullable<int> _approvalRejectResourceId;

        /// <summary>
        /// A plain int, so an unset status reads as 0 rather than null, unlike the nullable
        /// _approvalRejectResourceId.
        /// </summary>
        private int _approvalStatus;

        private Nullable<System.DateTime> _createDate;

        private Nullable<int> _createResourceId;

        /// <summary>
        /// The association holders stay null until the matching property getter first runs and
        /// builds them. Code in this class should go through the properties, as the setters do,
        /// rather than read these fields directly.
        /// </summary>
        private EntityRef<Job> _job;

        private EntityRef<JobAdjustmentApprover> _jobAdjustmentApprover;

        /// <summary>
        /// Backing value for the entity key. FilterJobAdjustmentApprover, FilterJobAdjustmentView
        /// and GetIdentity all read it, so changing it changes which related entities match.
        /// </summary>
        private int _jobAdjustmentId;

        private Nullable<int> _jobAdjustmentType;

        private EntityRef<JobAdjustmentView> _jobAdjustmentView;

        private int _jobID;

        private int _journNo;

        private Nullable<int> _partInvId;

        private DateTime _postDate;

        private Nullable<int> _retainerId;

        /// <summary>
        /// A nullable byte, so it holds 0 to 255 or null.
        /// </summary>
        private Nullable<byte> _sourceRefId;

        private string _tmpCd;

        private Nullable<int> _tmpId;

        /// <summary>
        /// Backs the one data member whose property carries RoundtripOriginal without
        /// ConcurrencyCheck.
        /// </summary>
        private string _toolTip;

        /// <summary>
        /// Does no setup. Fields keep their defaults and the association holders are created on
        /// first access.
        /// </summary>
        public JobAdjustment() {
        }

        /// <summary>
        /// ConcurrencyCheck puts this value into optimistic concurrency checks on update.
        /// RoundtripOriginal sends the value as loaded back alongside the current one, so the two
        /// can be compared.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AdjustmentComment {
            get {
                return this._adjustmentComment;
            }
            set {
                // Strings compare by value with !=, so assigning an equal string raises nothing
                // and neither hook runs.
                if ((this._adjustmentComment != value)) {
                    // The Changing hook sees the proposed value while the field still holds the
                    // old one. The partial method has no body here, so the compiler drops this
                    // call unless another part of the class implements it.
                    this.OnAdjustmentCommentChanging(value);
                    // Tells the base class that a tracked member is about to change, ahead of the
                    // write, so change tracking can act while the old value is still in place.
                    this.RaiseDataMemberChanging("AdjustmentComment");
                    // Validation runs on the incoming value before the assignment, so attributes
                    // on this property check the new value while the field is unchanged.
                    this.ValidateProperty("AdjustmentComment", value);
                    this._adjustmentComment = value;
                    // The changed notification and the Changed hook come only after the write, so
                    // handlers reading AdjustmentComment see the new value.
                    this.RaiseDataMemberChanged("AdjustmentComment");
                    this.OnAdjustmentCommentChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public DateTime AdjustmentDate {
            get {
                return this._adjustmentDate;
            }
            set {
                // DateTime equality compares ticks only, so a value with the same ticks but a
                // different Kind counts as equal and raises no change.
                if ((this._adjustmentDate != value)) {
                    this.OnAdjustmentDateChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentDate");
                    this.ValidateProperty("AdjustmentDate", value);
                    this._adjustmentDate = value;
                    this.RaiseDataMemberChanged("AdjustmentDate");
                    this.OnAdjustmentDateChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AdjustmentExternalExpenses {
            get {
                return this._adjustmentExternalExpenses;
            }
            set {
                // A lifted decimal comparison. 1.0m and 1.00m compare equal, so changing only the
                // scale of an amount skips the whole change sequence.
                if ((this._adjustmentExternalExpenses != value)) {
                    this.OnAdjustmentExternalExpensesChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentExternalExpenses");
                    this.ValidateProperty("AdjustmentExternalExpenses", value);
                    this._adjustmentExternalExpenses = value;
                    this.RaiseDataMemberChanged("AdjustmentExternalExpenses");
                    this.OnAdjustmentExternalExpensesChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AdjustmentHours {
            get {
                return this._adjustmentHours;
            }
            set {
                // Same guard as the other nullable amounts: null to 0 is a change, because null
                // and 0 are distinct.
                if ((this._adjustmentHours != value)) {
                    this.OnAdjustmentHoursChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentHours");
                    this.ValidateProperty("AdjustmentHours", value);
                    this._adjustmentHours = value;
                    this.RaiseDataMemberChanged("AdjustmentHours");
                    this.OnAdjustmentHoursChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AdjustmentMaterial {
            get {
                return this._adjustmentMaterial;
            }
            set {
                if ((this._adjustmentMaterial != value)) {
                    this.OnAdjustmentMaterialChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentMaterial");
                    this.ValidateProperty("AdjustmentMaterial", value);
                    this._adjustmentMaterial = value;
                    this.RaiseDataMemberChanged("AdjustmentMaterial");
                    this.OnAdjustmentMaterialChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> AdjustmentTotal {
            get {
                return this._adjustmentTotal;
            }
            set {
                // Stored as given, through the same sequence as the other amounts.
                if ((this._adjustmentTotal != value)) {
                    this.OnAdjustmentTotalChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentTotal");
                    this.ValidateProperty("AdjustmentTotal", value);
                    this._adjustmentTotal = value;
                    this.RaiseDataMemberChanged("AdjustmentTotal");
                    this.OnAdjustmentTotalChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AdjustmentUpDown {
            get {
                return this._adjustmentUpDown;
            }
            set {
                // A plain int comparison. Setting the value it already holds, including the
                // default 0 on a new entity, raises nothing.
                if ((this._adjustmentUpDown != value)) {
                    this.OnAdjustmentUpDownChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentUpDown");
                    this.ValidateProperty("AdjustmentUpDown", value);
                    this._adjustmentUpDown = value;
                    this.RaiseDataMemberChanged("AdjustmentUpDown");
                    this.OnAdjustmentUpDownChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprovalRejectComment {
            get {
                return this._approvalRejectComment;
            }
            set {
                if ((this._approvalRejectComment != value)) {
                    this.OnApprovalRejectCommentChanging(value);
                    this.RaiseDataMemberChanging("ApprovalRejectComment");
                    this.ValidateProperty("ApprovalRejectComment", value);
                    this._approvalRejectComment = value;
                    this.RaiseDataMemberChanged("ApprovalRejectComment");
                    this.OnApprovalRejectCommentChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ApprovalRejectDate {
            get {
                return this._approvalRejectDate;
            }
            set {
                // Lifted DateTime comparison. Clearing a set date to null counts as a change, and
                // two nulls do not.
                if ((this._approvalRejectDate != value)) {
                    this.OnApprovalRejectDateChanging(value);
                    this.RaiseDataMemberChanging("ApprovalRejectDate");
                    this.ValidateProperty("ApprovalRejectDate", value);
                    this._approvalRejectDate = value;
                    this.RaiseDataMemberChanged("ApprovalRejectDate");
                    this.OnApprovalRejectDateChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ApprovalRejectResourceId {
            get {
                return this._approvalRejectResourceId;
            }
            set {
                // Nullable int, so null and 0 are different values here.
                if ((this._approvalRejectResourceId != value)) {
                    this.OnApprovalRejectResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ApprovalRejectResourceId");
                    this.ValidateProperty("ApprovalRejectResourceId", value);
                    this._approvalRejectResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalRejectResourceId");
                    this.OnApprovalRejectResourceIdChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ApprovalStatus {
            get {
                return this._approvalStatus;
            }
            set {
                // Same guarded sequence. Hooks and notifications fire only when the int actually
                // differs.
                if ((this._approvalStatus != value)) {
                    this.OnApprovalStatusChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                    this.OnApprovalStatusChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                // Nullable like ApprovalRejectDate, so a new entity starts with null here rather
                // than DateTime.MinValue.
                if ((this._createDate != value)) {
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CreateResourceId {
            get {
                return this._createResourceId;
            }
            set {
                if ((this._createResourceId != value)) {
                    this.OnCreateResourceIdChanging(value);
                    this.RaiseDataMemberChanging("CreateResourceId");
                    this.ValidateProperty("CreateResourceId", value);
                    this._createResourceId = value;
                    this.RaiseDataMemberChanged("CreateResourceId");
                    this.OnCreateResourceIdChanged();
                }
            }
        }

        /// <summary>
        /// Association matched on JobID at both ends, without IsForeignKey. This setter links
        /// entities but never writes JobID.
        /// </summary>
        [Association("JobAdjustment_Job", "JobID", "JobID")]
        public Job Job {
            get {
                // Built on first read with FilterJob, which picks the Job whose JobID equals this
                // entity's JobID.
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                // Reading through the getter fetches the current Job and also makes sure _job
                // exists before the setter writes _job.Entity below.
                Job previous = this.Job;
                if ((previous != value)) {
                    this.ValidateProperty("Job", value);
                    // The old Job is detached at both ends first, so its back-reference stops
                    // pointing at this adjustment before the new one is attached.
                    if ((previous != null)) {
                        this._job.Entity = null;
                        previous.JobAdjustment = null;
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        // Setting the back-reference on the new Job keeps the one-to-one link
                        // consistent from either end.
                        value.JobAdjustment = this;
                    }
                    // RaisePropertyChanged is used instead of the data-member events because the
                    // association is not a data member.
                    this.RaisePropertyChanged("Job");
                }
            }
        }

        /// <summary>
        /// This end holds the foreign key (IsForeignKey=true), so unlike Job and JobAdjustmentView
        /// the setter also rewrites this entity's own JobAdjustmentId.
        /// </summary>
        [Association("JobAdjustmentApprover_JobAdjustment", "JobAdjustmentId", "JobAdjustmentId", IsForeignKey=true)]
        public JobAdjustmentApprover JobAdjustmentApprover {
            get {
                if ((this._jobAdjustmentApprover == null)) {
                    // Created with FilterJobAdjustmentApprover, which matches on JobAdjustmentId.
                    this._jobAdjustmentApprover = new EntityRef<JobAdjustmentApprover>(this, "JobAdjustmentApprover", this.FilterJobAdjustmentApprover);
                }
                return this._jobAdjustmentApprover.Entity;
            }
            set {
                // The getter call also guarantees _jobAdjustmentApprover exists before the setter
                // writes its Entity.
                JobAdjustmentApprover previous = this.JobAdjustmentApprover;
                if ((previous != value)) {
                    this.ValidateProperty("JobAdjustmentApprover", value);
                    // Detaches the previous approver at both ends before the key is touched.
                    if ((previous != null)) {
                        this._jobAdjustmentApprover.Entity = null;
                        previous.JobAdjustment = null;
                    }
                    if ((value != null)) {
                        // Copies the approver's key through the full JobAdjustmentId setter, hooks
                        // and validation included. Example: an approver with JobAdjustmentId 42
                        // sets this key to 42; assigning null resets it to 0.
                        this.JobAdjustmentId = value.JobAdjustmentId;
                    }
                    else {
                        this.JobAdjustmentId = default(int);
                    }
                    // Set after the key, so the filter comparing against JobAdjustmentId agrees
                    // with the approver now held.
                    this._jobAdjustmentApprover.Entity = value;
                    if ((value != null)) {
                        value.JobAdjustment = this;
                    }
                    this.RaisePropertyChanged("JobAdjustmentApprover");
                }
            }
        }

        /// <summary>
        /// Key marks this property as the entity identity. DatabaseGenerated Identity means the
        /// store assigns the value, so a newly created entity holds 0 until a generated value is
        /// loaded.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int JobAdjustmentId {
            get {
                return this._jobAdjustmentId;
            }
            set {
                // Because the filters and GetIdentity read this key, a change here alters which
                // approver and view match and what identity the entity reports.
                if ((this._jobAdjustmentId != value)) {
                    this.OnJobAdjustmentIdChanging(value);
                    this.RaiseDataMemberChanging("JobAdjustmentId");
                    this.ValidateProperty("JobAdjustmentId", value);
                    this._jobAdjustmentId = value;
                    this.RaiseDataMemberChanged("JobAdjustmentId");
                    this.OnJobAdjustmentIdChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> JobAdjustmentType {
            get {
                return this._jobAdjustmentType;
            }
            set {
                // Nullable int, compared with lifted equality like the other optional ids.
                if ((this._jobAdjustmentType != value)) {
                    this.OnJobAdjustmentTypeChanging(value);
                    this.RaiseDataMemberChanging("JobAdjustmentType");
                    this.ValidateProperty("JobAdjustmentType", value);
                    this._jobAdjustmentType = value;
                    this.RaiseDataMemberChanged("JobAdjustmentType");
                    this.OnJobAdjustmentTypeChanged();
                }
            }
        }

        /// <summary>
        /// The view matches on its AdjustmentId column rather than a JobAdjustmentId. Like Job,
        /// this setter links entities without changing any key.
        /// </summary>
        [Association("JobAdjustment_JobAdjustmentView", "JobAdjustmentId", "AdjustmentId")]
        public JobAdjustmentView JobAdjustmentView {
            get {
                if ((this._jobAdjustmentView == null)) {
                    // Created with FilterJobAdjustmentView on first read.
                    this._jobAdjustmentView = new EntityRef<JobAdjustmentView>(this, "JobAdjustmentView", this.FilterJobAdjustmentView);
                }
                return this._jobAdjustmentView.Entity;
            }
            set {
                // The getter call ensures _jobAdjustmentView exists before the setter writes its
                // Entity.
                JobAdjustmentView previous = this.JobAdjustmentView;
                if ((previous != value)) {
                    this.ValidateProperty("JobAdjustmentView", value);
                    // Detaches the old view at both ends before attaching the new one.
                    if ((previous != null)) {
                        this._jobAdjustmentView.Entity = null;
                        previous.JobAdjustment = null;
                    }
                    this._jobAdjustmentView.Entity = value;
                    if ((value != null)) {
                        // Points the new view's back-reference at this adjustment so the link
                        // holds from both ends.
                        value.JobAdjustment = this;
                    }
                    this.RaisePropertyChanged("JobAdjustmentView");
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // FilterJob compares a candidate Job's JobID against this value.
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

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JournNo {
            get {
                return this._journNo;
            }
            set {
                // Plain int with the same guard, so it defaults to 0 on a new entity.
                if ((this._journNo != value)) {
                    this.OnJournNoChanging(value);
                    this.RaiseDataMemberChanging("JournNo");
                    this.ValidateProperty("JournNo", value);
                    this._journNo = value;
                    this.RaiseDataMemberChanged("JournNo");
                    this.OnJournNoChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PartInvId {
            get {
                return this._partInvId;
            }
            set {
                // Nullable int, so null and 0 are distinct and switching between them raises a
                // change.
                if ((this._partInvId != value)) {
                    this.OnPartInvIdChanging(value);
                    this.RaiseDataMemberChanging("PartInvId");
                    this.ValidateProperty("PartInvId", value);
                    this._partInvId = value;
                    this.RaiseDataMemberChanged("PartInvId");
                    this.OnPartInvIdChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime PostDate {
            get {
                return this._postDate;
            }
            set {
                // Compared by ticks like AdjustmentDate. Unlike CreateDate it is not nullable and
                // starts at DateTime.MinValue.
                if ((this._postDate != value)) {
                    this.OnPostDateChanging(value);
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                    this.OnPostDateChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> RetainerId {
            get {
                return this._retainerId;
            }
            set {
                // Nullable int, handled the same way as PartInvId.
                if ((this._retainerId != value)) {
                    this.OnRetainerIdChanging(value);
                    this.RaiseDataMemberChanging("RetainerId");
                    this.ValidateProperty("RetainerId", value);
                    this._retainerId = value;
                    this.RaiseDataMemberChanged("RetainerId");
                    this.OnRetainerIdChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<byte> SourceRefId {
            get {
                return this._sourceRefId;
            }
            set {
                // Lifted byte comparison. Clearing 0 to null counts as a change.
                if ((this._sourceRefId != value)) {
                    this.OnSourceRefIdChanging(value);
                    this.RaiseDataMemberChanging("SourceRefId");
                    this.ValidateProperty("SourceRefId", value);
                    this._sourceRefId = value;
                    this.RaiseDataMemberChanged("SourceRefId");
                    this.OnSourceRefIdChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                // String compared by value, as in AdjustmentComment.
                if ((this._tmpCd != value)) {
                    this.OnTmpCdChanging(value);
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                    this.OnTmpCdChanged();
                }
            }
        }

        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                // Nullable int with the usual lifted guard.
                if ((this._tmpId != value)) {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }

        /// <summary>
        /// Without ConcurrencyCheck, this value is round-tripped but left out of concurrency
        /// checks. Its setter still notifies, validates and calls its hooks like the others.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string ToolTip {
            get {
                return this._toolTip;
            }
            set {
                if ((this._toolTip != value)) {
                    this.OnToolTipChanging(value);
                    this.RaiseDataMemberChanging("ToolTip");
                    this.ValidateProperty("ToolTip", value);
                    this._toolTip = value;
                    this.RaiseDataMemberChanged("ToolTip");
                    this.OnToolTipChanged();
                }
            }
        }

        /// <summary>
        /// Filter for the Job holder. A candidate matches when its JobID equals this entity's
        /// current JobID.
        /// </summary>
        private bool FilterJob(Job entity) {
            return (entity.JobID == this.JobID);
        }

        /// <summary>
        /// Filter for the approver holder, comparing keys. The approver setter writes this key
        /// first, so the held approver matches it.
        /// </summary>
        private bool FilterJobAdjustmentApprover(JobAdjustmentApprover entity) {
            return (entity.JobAdjustmentId == this.JobAdjustmentId);
        }

        /// <summary>
        /// Filter for the view holder, comparing the view's AdjustmentId with this entity's key.
        /// </summary>
        private bool FilterJobAdjustmentView(JobAdjustmentView entity) {
            return (entity.AdjustmentId == this.JobAdjustmentId);
        }

        /// <summary>
        /// Partial hook declarations with no implementation here. Each unimplemented hook is
        /// removed together with its calls, so it costs nothing at run time.
        /// </summary>
        partial void OnAdjustmentCommentChanged();

        /// <summary>
        /// Changing hooks receive the proposed value before validation runs and before the field
        /// changes.
        /// </summary>
        partial void OnAdjustmentCommentChanging(string value);

        partial void OnAdjustmentDateChanged();

        partial void OnAdjustmentDateChanging(System.DateTime value);

        partial void OnAdjustmentExternalExpensesChanged();

        partial void OnAdjustmentExternalExpensesChanging(Nullable<decimal> value);

        partial void OnAdjustmentHoursChanged();

        partial void OnAdjustmentHoursChanging(Nullable<decimal> value);

        partial void OnAdjustmentMaterialChanged();

        partial void OnAdjustmentMaterialChanging(Nullable<decimal> value);

        partial void OnAdjustmentTotalChanged();

        partial void OnAdjustmentTotalChanging(Nullable<decimal> value);

        partial void OnAdjustmentUpDownChanged();

        partial void OnAdjustmentUpDownChanging(int value);

        partial void OnApprovalRejectCommentChanged();

        partial void OnApprovalRejectCommentChanging(string value);

        partial void OnApprovalRejectDateChanged();

        partial void OnApprovalRejectDateChanging(Nullable<System.DateTime> value);

        partial void OnApprovalRejectResourceIdChanged();

        partial void OnApprovalRejectResourceIdChanging(Nullable<int> value);

        partial void OnApprovalStatusChanged();

        partial void OnApprovalStatusChanging(int value);

        partial void OnCreateDateChanged();

        partial void OnCreateDateChanging(Nullable<System.DateTime> value);

        partial void OnCreateResourceIdChanged();

        partial void OnCreateResourceIdChanging(Nullable<int> value);

        partial void OnJobAdjustmentIdChanged();

        /// <summary>
        /// Also runs when JobAdjustmentApprover is assigned, because that setter writes the key
        /// through its property.
        /// </summary>
        partial void OnJobAdjustmentIdChanging(int value);

        partial void OnJobAdjustmentTypeChanged();

        partial void OnJobAdjustmentTypeChanging(Nullable<int> value);

        partial void OnJobIDChanged();

        /// <summary>
        /// Runs only when JobID itself is set. Assigning Job does not reach it.
        /// </summary>
        partial void OnJobIDChanging(int value);

        partial void OnJournNoChanged();

        partial void OnJournNoChanging(int value);

        partial void OnPartInvIdChanged();

        partial void OnPartInvIdChanging(Nullable<int> value);

        partial void OnPostDateChanged();

        partial void OnPostDateChanging(System.DateTime value);

        partial void OnRetainerIdChanged();

        partial void OnRetainerIdChanging(Nullable<int> value);

        partial void OnSourceRefIdChanged();

        partial void OnSourceRefIdChanging(Nullable<byte> value);

        partial void OnTmpCdChanged();

        partial void OnTmpCdChanging(string value);

        partial void OnTmpIdChanged();

        partial void OnTmpIdChanging(Nullable<int> value);

        partial void OnToolTipChanged();

        /// <summary>
        /// Like every Changing hook, it is not called when the new value equals the old one.
        /// </summary>
        partial void OnToolTipChanging(string value);

        /// <summary>
        /// Computes the entity's unique identity.
        /// </summary>
        /// <returns>
        /// An object that uniquely identifies the entity.
        /// </returns>
        public override object GetIdentity() {
            // The identity is the key value alone, so two instances with the same JobAdjustmentId
            // share one identity. A new entity without a generated key reports 0.
            return this._jobAdjustmentId;
        }
    }
}
