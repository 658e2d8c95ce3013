/*
 * Holds client-side copies of three approval records that a RIA Services domain service returns: a
 * job adjustment result, a time registration result and a finance creation approval. Each is a
 * sealed partial Entity whose fields change only through property setters. Every setter follows
 * the same order: equality check, partial Changing hook, change notification, validation,
 * assignment, changed notification, then partial Changed hook. Each type has one int key property,
 * and its GetIdentity returns that key's field so the entity framework can match the same record
 * across loads. The third type also sends original values back for concurrency checks when changes
 * are submitted.
 */
namespace WorkBook.Server.Services.Todo.Approval
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Ink;
    using System.Windows.Input;
    using System.Windows.Media.Animation;

    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed partial class GetAdminFollowUpJobAdjustmentResult : Entity
    {
        /// <summary>
        /// The backing fields are written only by the matching property setters below, so every
        /// change passes through validation and notification. Deserialization fills them through
        /// those setters too, because DataMember sits on the properties, not on the fields.
        /// </summary>
        private Nullable<decimal> _adjustmentAmount;
        private string _adjustmentComment;
        private Nullable<System.DateTime> _adjustmentDate;
        private string _adjustmentSource;
        private string _adjustmentType;
        private string _approvalIcon;
        /// <summary>
        /// The status number, its text and the icon string are stored separately. Setting
        /// ApprovalStatus leaves ApprovalStatusText and ApprovalIcon as they were, so callers that
        /// change one must set the others themselves.
        /// </summary>
        private Nullable<int> _approvalStatus;
        private string _approvalStatusText;
        private string _currencyCode;
        private string _custName;
        private string _empName;
        /// <summary>
        /// HasApproved and HasNotApproved are plain strings, not flags. This type neither parses
        /// them nor checks that they agree, so both can hold any text, including null, at the same
        /// time.
        /// </summary>
        private string _hasApproved;
        private string _hasNotApproved;
        /// <summary>
        /// A plain int rather than a nullable one, so it reads 0 until set. That 0 is also what
        /// GetIdentity returns for a freshly constructed instance.
        /// </summary>
        private int _jobAdjustmentId;
        private string _jobCompanyName;
        private Nullable<int> _jobID;
        private string _jobName;
        private string _rejectComment;
        private Nullable<System.DateTime> _rejectDate;
        private string _rejectedByEmpName;

        #region Type Initialization
        // Static constructors are not supported in Silverlight entities.
        #endregion
        #region Default Constructor
        public GetAdminFollowUpJobAdjustmentResult()
        {            
            // OnCreated is the only construction hook. Another partial part can implement it to
            // set defaults. If none does, the call has no effect and every field keeps its
            // default: null for the nullable and string fields, 0 for the key.
            OnCreated();
        }
        #endregion
        #region Extensibility Method Definitions
        /// <summary>
        /// Each Changing hook receives the incoming value while the field still holds the old one.
        /// Each Changed hook runs after the new value is stored and notifications have fired. When
        /// no partial part implements them, both calls do nothing.
        /// </summary>
        partial void OnAdjustmentAmountChanging(Nullable<decimal> value);
        partial void OnAdjustmentAmountChanged();
        partial void OnAdjustmentCommentChanging(string value);
        partial void OnAdjustmentCommentChanged();
        partial void OnAdjustmentDateChanging(Nullable<System.DateTime> value);
        partial void OnAdjustmentDateChanged();
        partial void OnAdjustmentSourceChanging(string value);
        partial void OnAdjustmentSourceChanged();
        partial void OnAdjustmentTypeChanging(string value);
        partial void OnAdjustmentTypeChanged();
        partial void OnApprovalIconChanging(string value);
        partial void OnApprovalIconChanged();
        partial void OnApprovalStatusChanging(Nullable<int> value);
        partial void OnApprovalStatusChanged();
        partial void OnApprovalStatusTextChanging(string value);
        partial void OnApprovalStatusTextChanged();
        /// <summary>
        /// OnCreated is declared among the property hooks but is called only from the constructor,
        /// never from a setter.
        /// </summary>
        partial void OnCreated();
        partial void OnCurrencyCodeChanging(string value);
        partial void OnCurrencyCodeChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnHasApprovedChanging(string value);
        partial void OnHasApprovedChanged();
        partial void OnHasNotApprovedChanging(string value);
        partial void OnHasNotApprovedChanged();
        partial void OnJobAdjustmentIdChanging(int value);
        partial void OnJobAdjustmentIdChanged();
        partial void OnJobCompanyNameChanging(string value);
        partial void OnJobCompanyNameChanged();
        partial void OnJobIDChanging(Nullable<int> value);
        partial void OnJobIDChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnRejectCommentChanging(string value);
        partial void OnRejectCommentChanged();
        partial void OnRejectDateChanging(Nullable<System.DateTime> value);
        partial void OnRejectDateChanged();
        partial void OnRejectedByEmpNameChanging(string value);
        partial void OnRejectedByEmpNameChanged();
        #endregion
        /// <summary>
        /// DataMember without a Name uses the property name as the serialized member name. Renaming
        /// AdjustmentAmount therefore changes which element of the service payload fills it, and
        /// the data contract namespace above must match the payload as well.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> AdjustmentAmount
        {
            get
            {
                return this._adjustmentAmount;
            }
            set
            {
                // This is a lifted decimal? comparison: null equals null, and 1.0m equals 1.00m.
                // Assigning 1.00m over a stored 1.0m counts as no change, raises nothing and keeps
                // the stored scale of one decimal place.
                if ((this._adjustmentAmount != value))
                {
                    // The hook runs before any notification, so it can compare the old field value
                    // with the proposed one. An exception thrown here leaves the field and the
                    // notifications untouched.
                    this.OnAdjustmentAmountChanging(value);
                    // Raised before validation and assignment, so change tracking learns of the
                    // member while the field still holds its old value.
                    this.RaiseDataMemberChanging("AdjustmentAmount");
                    // Validation runs on the proposed value before it is stored. If it throws, the
                    // assignment, the changed notification and the Changed hook are skipped and
                    // the old value remains, although the changing notification has already been
                    // raised.
                    this.ValidateProperty("AdjustmentAmount", value);
                    // The value is assigned only after the changing notification and validation,
                    // so listeners of the changed notification below always read the new value.
                    this._adjustmentAmount = value;
                    this.RaiseDataMemberChanged("AdjustmentAmount");
                    // The Changed hook comes last, so by the time it runs, bound listeners have
                    // already been told of the new value through the notification above.
                    this.OnAdjustmentAmountChanged();
                }
            }
        }

        [DataMember()]
        public string AdjustmentComment
        {
            get
            {
                return this._adjustmentComment;
            }
            set
            {
                // String != compares contents ordinally, so null and the empty string differ.
                // Replacing a null comment with "" counts as a change and raises notifications,
                // while assigning an equal string from another instance does not.
                if ((this._adjustmentComment != value))
                {
                    this.OnAdjustmentCommentChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentComment");
                    this.ValidateProperty("AdjustmentComment", value);
                    this._adjustmentComment = value;
                    this.RaiseDataMemberChanged("AdjustmentComment");
                    this.OnAdjustmentCommentChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> AdjustmentDate
        {
            get
            {
                return this._adjustmentDate;
            }
            set
            {
                // DateTime? equality compares tick counts and ignores Kind. Assigning the same
                // tick count with Utc over Unspecified is treated as unchanged, and the stored
                // Kind is kept.
                if ((this._adjustmentDate != value))
                {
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
        public string AdjustmentSource
        {
            get
            {
                return this._adjustmentSource;
            }
            set
            {
                // The source text is stored as given. The setter checks it against no list of
                // allowed values, so any string, or null, is accepted unless ValidateProperty
                // rejects it.
                if ((this._adjustmentSource != value))
                {
                    this.OnAdjustmentSourceChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentSource");
                    this.ValidateProperty("AdjustmentSource", value);
                    this._adjustmentSource = value;
                    this.RaiseDataMemberChanged("AdjustmentSource");
                    this.OnAdjustmentSourceChanged();
                }
            }
        }

        [DataMember()]
        public string AdjustmentType
        {
            get
            {
                return this._adjustmentType;
            }
            set
            {
                // AdjustmentType and AdjustmentSource are independent strings. Changing one
                // neither clears nor recomputes the other, or AdjustmentAmount.
                if ((this._adjustmentType != value))
                {
                    this.OnAdjustmentTypeChanging(value);
                    this.RaiseDataMemberChanging("AdjustmentType");
                    this.ValidateProperty("AdjustmentType", value);
                    this._adjustmentType = value;
                    this.RaiseDataMemberChanged("AdjustmentType");
                    this.OnAdjustmentTypeChanged();
                }
            }
        }

        [DataMember()]
        public string ApprovalIcon
        {
            get
            {
                return this._approvalIcon;
            }
            set
            {
                if ((this._approvalIcon != value))
                {
                    this.OnApprovalIconChanging(value);
                    this.RaiseDataMemberChanging("ApprovalIcon");
                    this.ValidateProperty("ApprovalIcon", value);
                    this._approvalIcon = value;
                    this.RaiseDataMemberChanged("ApprovalIcon");
                    this.OnApprovalIconChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<int> ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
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

        [DataMember()]
        public string ApprovalStatusText
        {
            get
            {
                return this._approvalStatusText;
            }
            set
            {
                if ((this._approvalStatusText != value))
                {
                    this.OnApprovalStatusTextChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatusText");
                    this.ValidateProperty("ApprovalStatusText", value);
                    this._approvalStatusText = value;
                    this.RaiseDataMemberChanged("ApprovalStatusText");
                    this.OnApprovalStatusTextChanged();
                }
            }
        }

        [DataMember()]
        public string CurrencyCode
        {
            get
            {
                return this._currencyCode;
            }
            set
            {
                // The currency code is not tied to AdjustmentAmount in this type. Changing the
                // amount keeps the old code, and the setter applies no format check of its own.
                if ((this._currencyCode != value))
                {
                    this.OnCurrencyCodeChanging(value);
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                    this.OnCurrencyCodeChanged();
                }
            }
        }

        [DataMember()]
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
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }

        [DataMember()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }

        [DataMember()]
        public string HasApproved
        {
            get
            {
                return this._hasApproved;
            }
            set
            {
                if ((this._hasApproved != value))
                {
                    this.OnHasApprovedChanging(value);
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                    this.OnHasApprovedChanged();
                }
            }
        }

        [DataMember()]
        public string HasNotApproved
        {
            get
            {
                return this._hasNotApproved;
            }
            set
            {
                if ((this._hasNotApproved != value))
                {
                    this.OnHasNotApprovedChanging(value);
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                    this.OnHasNotApprovedChanged();
                }
            }
        }

        /// <summary>
        /// Key marks JobAdjustmentId as the entity key. Editable(false, AllowInitialValue=true)
        /// allows a first value but not later edits. RoundtripOriginal sends its original value
        /// back with submitted changes.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int JobAdjustmentId
        {
            get
            {
                return this._jobAdjustmentId;
            }
            set
            {
                if ((this._jobAdjustmentId != value))
                {
                    // Unlike the other setters, the key setter keeps the hook and validation but
                    // skips the data-member changing and changed pair. It raises only a plain
                    // property-changed notice, so bindings refresh without a data-member edit
                    // being recorded.
                    this.OnJobAdjustmentIdChanging(value);
                    this.ValidateProperty("JobAdjustmentId", value);
                    this._jobAdjustmentId = value;
                    this.RaisePropertyChanged("JobAdjustmentId");
                    this.OnJobAdjustmentIdChanged();
                }
            }
        }

        [DataMember()]
        public string JobCompanyName
        {
            get
            {
                return this._jobCompanyName;
            }
            set
            {
                if ((this._jobCompanyName != value))
                {
                    this.OnJobCompanyNameChanging(value);
                    this.RaiseDataMemberChanging("JobCompanyName");
                    this.ValidateProperty("JobCompanyName", value);
                    this._jobCompanyName = value;
                    this.RaiseDataMemberChanged("JobCompanyName");
                    this.OnJobCompanyNameChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<int> JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                // JobID is nullable, and ToString below reads it. Clearing it to null leaves
                // ToString with an empty job number.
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

        [DataMember()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                // ToString depends on JobName and JobID, but no notification is raised for
                // ToString itself. Anything showing that text must refresh itself when either
                // property changes.
                if ((this._jobName != value))
                {
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }

        [DataMember()]
        public string RejectComment
        {
            get
            {
                return this._rejectComment;
            }
            set
            {
                // The three rejection fields (comment, date and employee name) are set
                // independently. Clearing RejectDate does not clear RejectComment or
                // RejectedByEmpName.
                if ((this._rejectComment != value))
                {
                    this.OnRejectCommentChanging(value);
                    this.RaiseDataMemberChanging("RejectComment");
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                    this.OnRejectCommentChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> RejectDate
        {
            get
            {
                return this._rejectDate;
            }
            set
            {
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

        [DataMember()]
        public string RejectedByEmpName
        {
            get
            {
                return this._rejectedByEmpName;
            }
            set
            {
                if ((this._rejectedByEmpName != value))
                {
                    this.OnRejectedByEmpNameChanging(value);
                    this.RaiseDataMemberChanging("RejectedByEmpName");
                    this.ValidateProperty("RejectedByEmpName", value);
                    this._rejectedByEmpName = value;
                    this.RaiseDataMemberChanged("RejectedByEmpName");
                    this.OnRejectedByEmpNameChanged();
                }
            }
        }

        /// <summary>
        /// The identity is the boxed key field, read directly rather than through the property. Two
        /// instances whose keys are both still 0 share identity 0 until each key is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobAdjustmentId;
        }
        
        public override string ToString()
        {
            // Null values format as empty text. JobID 42 with JobName "Fit-out" gives "42 -
            // Fit-out", and a null JobID with a null JobName gives " - ".
            return string.Format("{0} - {1}", JobID, JobName);
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed partial class GetAdminFollowUpTimeRegResult : Entity
    {
        /// <summary>
        /// AId is stored as given. Nothing in this type relates it to the key, to TaskId or to any
        /// other field.
        /// </summary>
        private Nullable<int> _aId;
        private string _approvalIcon;
        private Nullable<int> _approvalStatus;
        private string _approvalStatusText;
        private string _custName;
        private string _empName;
        private string _externalComment;
        private string _hasApproved;
        private string _hasNotApproved;
        private string _internalComment;
        /// <summary>
        /// A three-valued flag: true, false or null. Null compared with false is unequal, so moving
        /// between any two of these states raises the full notification sequence.
        /// </summary>
        private Nullable<bool> _isBillable;
        private string _jobCompanyName;
        private Nullable<int> _jobID;
        private string _jobName;
        private Nullable<System.DateTime> _regDate;
        /// <summary>
        /// The setter imposes no range on hours. A negative value, or one above 24, is stored as
        /// given unless ValidateProperty rejects it.
        /// </summary>
        private Nullable<decimal> _regHrs;
        private string _rejectComment;
        private Nullable<System.DateTime> _rejectDate;
        private string _rejectedByEmpName;
        private Nullable<int> _taskId;
        private string _taskText;
        /// <summary>
        /// The key field: a plain int that stays 0 until set, and the value GetIdentity returns.
        /// </summary>
        private int _timeRecId;

        #region Type Initialization
        // Static constructors are not supported in Silverlight entities.
        #endregion
        #region Default Constructor
        public GetAdminFollowUpTimeRegResult()
        {            
            // Construction here follows the same path as the adjustment result: only OnCreated
            // runs, and every field keeps its default.
            OnCreated();
        }
        #endregion
        #region Extensibility Method Definitions
        /// <summary>
        /// Every property has a Changing and a Changed hook, and OnCreated is declared alongside
        /// them. Any of them can be implemented in another partial part without editing the
        /// setters.
        /// </summary>
        partial void OnAIdChanging(Nullable<int> value);
        partial void OnAIdChanged();
        partial void OnApprovalIconChanging(string value);
        partial void OnApprovalIconChanged();
        partial void OnApprovalStatusChanging(Nullable<int> value);
        partial void OnApprovalStatusChanged();
        partial void OnApprovalStatusTextChanging(string value);
        partial void OnApprovalStatusTextChanged();
        partial void OnCreated();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnExternalCommentChanging(string value);
        partial void OnExternalCommentChanged();
        partial void OnHasApprovedChanging(string value);
        partial void OnHasApprovedChanged();
        partial void OnHasNotApprovedChanging(string value);
        partial void OnHasNotApprovedChanged();
        partial void OnInternalCommentChanging(string value);
        partial void OnInternalCommentChanged();
        partial void OnIsBillableChanging(Nullable<bool> value);
        partial void OnIsBillableChanged();
        partial void OnJobCompanyNameChanging(string value);
        partial void OnJobCompanyNameChanged();
        partial void OnJobIDChanging(Nullable<int> value);
        partial void OnJobIDChanged();
        partial void OnJobNameChanging(string value);
        partial void OnJobNameChanged();
        partial void OnRegDateChanging(Nullable<System.DateTime> value);
        partial void OnRegDateChanged();
        partial void OnRegHrsChanging(Nullable<decimal> value);
        partial void OnRegHrsChanged();
        partial void OnRejectCommentChanging(string value);
        partial void OnRejectCommentChanged();
        partial void OnRejectDateChanging(Nullable<System.DateTime> value);
        partial void OnRejectDateChanged();
        partial void OnRejectedByEmpNameChanging(string value);
        partial void OnRejectedByEmpNameChanged();
        partial void OnTaskIdChanging(Nullable<int> value);
        partial void OnTaskIdChanged();
        partial void OnTaskTextChanging(string value);
        partial void OnTaskTextChanged();
        partial void OnTimeRecIdChanging(int value);
        partial void OnTimeRecIdChanged();
        #endregion
        [DataMember()]
        public Nullable<int> AId
        {
            get
            {
                return this._aId;
            }
            set
            {
                // This is a lifted int? comparison. Assigning 5 over null, or null over 5, counts
                // as a change, while null over null or 5 over 5 raises nothing.
                if ((this._aId != value))
                {
                    this.OnAIdChanging(value);
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                    this.OnAIdChanged();
                }
            }
        }

        [DataMember()]
        public string ApprovalIcon
        {
            get
            {
                return this._approvalIcon;
            }
            set
            {
                if ((this._approvalIcon != value))
                {
                    this.OnApprovalIconChanging(value);
                    this.RaiseDataMemberChanging("ApprovalIcon");
                    this.ValidateProperty("ApprovalIcon", value);
                    this._approvalIcon = value;
                    this.RaiseDataMemberChanged("ApprovalIcon");
                    this.OnApprovalIconChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<int> ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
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

        [DataMember()]
        public string ApprovalStatusText
        {
            get
            {
                return this._approvalStatusText;
            }
            set
            {
                if ((this._approvalStatusText != value))
                {
                    this.OnApprovalStatusTextChanging(value);
                    this.RaiseDataMemberChanging("ApprovalStatusText");
                    this.ValidateProperty("ApprovalStatusText", value);
                    this._approvalStatusText = value;
                    this.RaiseDataMemberChanged("ApprovalStatusText");
                    this.OnApprovalStatusTextChanged();
                }
            }
        }

        [DataMember()]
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
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }

        [DataMember()]
        public string EmpName
        {
            get
            {
                return this._empName;
            }
            set
            {
                if ((this._empName != value))
                {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }

        [DataMember()]
        public string ExternalComment
        {
            get
            {
                return this._externalComment;
            }
            set
            {
                // ExternalComment and InternalComment are separate fields with separate
                // notifications. Setting one never copies into or clears the other.
                if ((this._externalComment != value))
                {
                    this.OnExternalCommentChanging(value);
                    this.RaiseDataMemberChanging("ExternalComment");
                    this.ValidateProperty("ExternalComment", value);
                    this._externalComment = value;
                    this.RaiseDataMemberChanged("ExternalComment");
                    this.OnExternalCommentChanged();
                }
            }
        }

        [DataMember()]
        public string HasApproved
        {
            get
            {
                return this._hasApproved;
            }
            set
            {
                if ((this._hasApproved != value))
                {
                    this.OnHasApprovedChanging(value);
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                    this.OnHasApprovedChanged();
                }
            }
        }

        [DataMember()]
        public string HasNotApproved
        {
            get
            {
                return this._hasNotApproved;
            }
            set
            {
                if ((this._hasNotApproved != value))
                {
                    this.OnHasNotApprovedChanging(value);
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                    this.OnHasNotApprovedChanged();
                }
            }
        }

        [DataMember()]
        public string InternalComment
        {
            get
            {
                return this._internalComment;
            }
            set
            {
                if ((this._internalComment != value))
                {
                    this.OnInternalCommentChanging(value);
                    this.RaiseDataMemberChanging("InternalComment");
                    this.ValidateProperty("InternalComment", value);
                    this._internalComment = value;
                    this.RaiseDataMemberChanged("InternalComment");
                    this.OnInternalCommentChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<bool> IsBillable
        {
            get
            {
                return this._isBillable;
            }
            set
            {
                // Assigning null over false passes this check as a change, so clearing billability
                // notifies listeners just like switching between true and false.
                if ((this._isBillable != value))
                {
                    this.OnIsBillableChanging(value);
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                    this.OnIsBillableChanged();
                }
            }
        }

        [DataMember()]
        public string JobCompanyName
        {
            get
            {
                return this._jobCompanyName;
            }
            set
            {
                if ((this._jobCompanyName != value))
                {
                    this.OnJobCompanyNameChanging(value);
                    this.RaiseDataMemberChanging("JobCompanyName");
                    this.ValidateProperty("JobCompanyName", value);
                    this._jobCompanyName = value;
                    this.RaiseDataMemberChanged("JobCompanyName");
                    this.OnJobCompanyNameChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<int> JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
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

        [DataMember()]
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
                    this.OnJobNameChanging(value);
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                    this.OnJobNameChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.OnRegDateChanging(value);
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                    this.OnRegDateChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<decimal> RegHrs
        {
            get
            {
                return this._regHrs;
            }
            set
            {
                // 7.50m over a stored 7.5m compares equal, so no notification fires and the stored
                // value keeps its scale of one decimal place.
                if ((this._regHrs != value))
                {
                    this.OnRegHrsChanging(value);
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                    this.OnRegHrsChanged();
                }
            }
        }

        [DataMember()]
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
                    this.ValidateProperty("RejectComment", value);
                    this._rejectComment = value;
                    this.RaiseDataMemberChanged("RejectComment");
                    this.OnRejectCommentChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<System.DateTime> RejectDate
        {
            get
            {
                return this._rejectDate;
            }
            set
            {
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

        [DataMember()]
        public string RejectedByEmpName
        {
            get
            {
                return this._rejectedByEmpName;
            }
            set
            {
                if ((this._rejectedByEmpName != value))
                {
                    this.OnRejectedByEmpNameChanging(value);
                    this.RaiseDataMemberChanging("RejectedByEmpName");
                    this.ValidateProperty("RejectedByEmpName", value);
                    this._rejectedByEmpName = value;
                    this.RaiseDataMemberChanged("RejectedByEmpName");
                    this.OnRejectedByEmpNameChanged();
                }
            }
        }

        [DataMember()]
        public Nullable<int> TaskId
        {
            get
            {
                return this._taskId;
            }
            set
            {
                // TaskId and TaskText are stored separately. Changing the id leaves the text as it
                // was.
                if ((this._taskId != value))
                {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }

        [DataMember()]
        public string TaskText
        {
            get
            {
                return this._taskText;
            }
            set
            {
                if ((this._taskText != value))
                {
                    this.OnTaskTextChanging(value);
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                    this.OnTaskTextChanged();
                }
            }
        }

        /// <summary>
        /// Same key attributes as JobAdjustmentId in the adjustment result: a first value may be
        /// given, later edits are not allowed, and the original value is sent back with changes.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int TimeRecId
        {
            get
            {
                return this._timeRecId;
            }
            set
            {
                if ((this._timeRecId != value))
                {
                    this.OnTimeRecIdChanging(value);
                    this.ValidateProperty("TimeRecId", value);
                    this._timeRecId = value;
                    // As with the other keys, only the plain property-changed notice is raised,
                    // without the data-member changing and changed pair.
                    this.RaisePropertyChanged("TimeRecId");
                    this.OnTimeRecIdChanged();
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as an object. Boxed ints compare by value, so two loaded results
        /// with the same TimeRecId count as one entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._timeRecId;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed partial class GetFinCreationApproval : Entity
    {
        /// <summary>
        /// Unlike the two result types, every data member here, the key included, carries
        /// RoundtripOriginal and ConcurrencyCheck. The original values of all seven properties
        /// travel back with a submitted change and take part in the concurrency comparison.
        /// </summary>
        private string _accountName;
        private string _approvalTypeDescr;
        private Nullable<int> _approveType;
        private Nullable<System.DateTime> _createdByDate;
        private string _createdByResourceName;
        /// <summary>
        /// The int key, which stays 0 until set.
        /// </summary>
        private int _recordId;
        private string _roleDescr;

        #region Type Initialization
        // Static constructors are not supported in Silverlight entities.
        #endregion
        #region Default Constructor
        public GetFinCreationApproval()
        {            
            // As in the other two types, construction runs only the OnCreated hook.
            OnCreated();
        }
        #endregion
        #region Extensibility Method Definitions
        partial void OnAccountNameChanging(string value);
        partial void OnAccountNameChanged();
        partial void OnApprovalTypeDescrChanging(string value);
        partial void OnApprovalTypeDescrChanged();
        partial void OnApproveTypeChanging(Nullable<int> value);
        partial void OnApproveTypeChanged();
        partial void OnCreated();
        partial void OnCreatedByDateChanging(Nullable<System.DateTime> value);
        partial void OnCreatedByDateChanged();
        partial void OnCreatedByResourceNameChanging(string value);
        partial void OnCreatedByResourceNameChanged();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        partial void OnRoleDescrChanging(string value);
        partial void OnRoleDescrChanged();
        #endregion
        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal means the value loaded from the service
        /// is kept and sent back on submit. If the stored record's value no longer matches it, the
        /// update can be refused as a concurrency conflict.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AccountName
        {
            get
            {
                return this._accountName;
            }
            set
            {
                // The changing notification comes before the assignment, while the old value is
                // still in the field, so change tracking can keep it as the original for the
                // concurrency comparison.
                if ((this._accountName != value))
                {
                    this.OnAccountNameChanging(value);
                    this.RaiseDataMemberChanging("AccountName");
                    this.ValidateProperty("AccountName", value);
                    this._accountName = value;
                    this.RaiseDataMemberChanged("AccountName");
                    this.OnAccountNameChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprovalTypeDescr
        {
            get
            {
                return this._approvalTypeDescr;
            }
            set
            {
                if ((this._approvalTypeDescr != value))
                {
                    this.OnApprovalTypeDescrChanging(value);
                    this.RaiseDataMemberChanging("ApprovalTypeDescr");
                    this.ValidateProperty("ApprovalTypeDescr", value);
                    this._approvalTypeDescr = value;
                    this.RaiseDataMemberChanged("ApprovalTypeDescr");
                    this.OnApprovalTypeDescrChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ApproveType
        {
            get
            {
                return this._approveType;
            }
            set
            {
                // ApproveType is a number and ApprovalTypeDescr is text, and they are stored
                // separately. Setting one leaves the other unchanged.
                if ((this._approveType != value))
                {
                    this.OnApproveTypeChanging(value);
                    this.RaiseDataMemberChanging("ApproveType");
                    this.ValidateProperty("ApproveType", value);
                    this._approveType = value;
                    this.RaiseDataMemberChanged("ApproveType");
                    this.OnApproveTypeChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> CreatedByDate
        {
            get
            {
                return this._createdByDate;
            }
            set
            {
                // Because DateTime equality ignores Kind, a Kind-only difference in this
                // concurrency value never counts as a change and never raises notifications.
                if ((this._createdByDate != value))
                {
                    this.OnCreatedByDateChanging(value);
                    this.RaiseDataMemberChanging("CreatedByDate");
                    this.ValidateProperty("CreatedByDate", value);
                    this._createdByDate = value;
                    this.RaiseDataMemberChanged("CreatedByDate");
                    this.OnCreatedByDateChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CreatedByResourceName
        {
            get
            {
                return this._createdByResourceName;
            }
            set
            {
                // CreatedByResourceName and CreatedByDate are independent members. Changing the
                // name does not touch the date.
                if ((this._createdByResourceName != value))
                {
                    this.OnCreatedByResourceNameChanging(value);
                    this.RaiseDataMemberChanging("CreatedByResourceName");
                    this.ValidateProperty("CreatedByResourceName", value);
                    this._createdByResourceName = value;
                    this.RaiseDataMemberChanged("CreatedByResourceName");
                    this.OnCreatedByResourceNameChanged();
                }
            }
        }
        
        /// <summary>
        /// This key also carries ConcurrencyCheck, unlike the keys of the other two types, so its
        /// original value is part of the concurrency comparison.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int RecordId
        {
            get
            {
                return this._recordId;
            }
            set
            {
                if ((this._recordId != value))
                {
                    this.OnRecordIdChanging(value);
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Only the plain property-changed notice is raised here. The Editable
                    // attribute above allows a first value but no later edit.
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RoleDescr
        {
            get
            {
                return this._roleDescr;
            }
            set
            {
                if ((this._roleDescr != value))
                {
                    this.OnRoleDescrChanging(value);
                    this.RaiseDataMemberChanging("RoleDescr");
                    this.ValidateProperty("RoleDescr", value);
                    this._roleDescr = value;
                    this.RaiseDataMemberChanged("RoleDescr");
                    this.OnRoleDescrChanged();
                }
            }
        }

        /// <summary>
        /// Returns RecordId boxed as an object. A new instance returns 0 until RecordId is set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._recordId;
        }
    }
}
