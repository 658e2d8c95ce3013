/*
 * Defines three client-side entities for a WCF RIA Services domain context. The first is a time
 * entry row identified by RecId. The second is a per-employee, per-day status row identified by
 * the pair of DayDate and EmpId. The third is a day approval record identified by RecordId and
 * tied one-to-one to a MissingTimeRegFollowupView through that same RecordId. The scalar setters
 * share one sequence: return early when the value is unchanged, call a Changing partial hook,
 * announce the change to the Entity base, validate, write the field, announce completion and call
 * a Changed hook. The editable-once keys of the first two classes skip the data member
 * announcements and raise only RaisePropertyChanged. GetIdentity hands the base class the value by
 * which loaded instances are told apart, so it must stay in step with whichever members carry the
 * Key attribute.
 */
namespace WorkBook.Server.Services.ConversationCenter {
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed partial class TimeEntrySimpleList : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Backing fields are read and written only through the property setters below, which is
        /// what keeps change tracking and validation in step. Nullable fields can hold "no value"
        /// apart from 0, while plain int and DateTime fields start at 0 and DateTime.MinValue until
        /// set.
        /// </summary>
        private global::System.Nullable<global::System.DateTime> _createDate;
        private string _createdBy;
        private string _custName;
        private string _empName;
        private int _jobAccountManagerId;
        private int _jobID;
        private global::System.Nullable<int> _jobProductionManagerId;
        private int _jobProjectManagerId;
        private global::System.Nullable<int> _jobSalesManagerId;
        private string _jobText;
        private int _recId;
        private global::System.DateTime _regDate;
        private string _regDescr;
        private global::System.Nullable<decimal> _regHrs;
        private global::System.Nullable<int> _taskId;
        private global::System.Nullable<int> _taskResponsibleResouceId;
        private string _taskText;
        
        /// <summary>
        /// The constructor runs OnCreated after the Entity base constructor. Another partial
        /// declaration of this class can hook in initial values there. If no such declaration
        /// implements OnCreated, the call and its evaluation are removed entirely, so construction
        /// does nothing extra.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public TimeEntrySimpleList() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<global::System.DateTime> CreateDate {
            get {
                return this._createDate;
            }
            set {
                global::System.Nullable<global::System.DateTime> oldValue = this._createDate;
                global::System.Nullable<global::System.DateTime> newValue = value;
                // The change test treats a switch between null and a value as a change, and
                // compares dates only when both sides have one. For example, old null and new 2
                // March differ on HasValue and the setter proceeds, while two nulls fail both
                // tests and nothing is raised. DateTime inequality compares ticks only, so the
                // same instant with a different Kind counts as unchanged.
                if (((oldValue.HasValue != newValue.HasValue) || 
                        ((oldValue.HasValue && newValue.HasValue) && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))) {
                    // The sequence runs in a fixed order. The Changing hook sees the incoming
                    // value while the field still holds the old one. RaiseDataMemberChanging lets
                    // the base entity note the pending modification before the write.
                    // ValidateProperty checks the value against the property's attributes before
                    // it is stored. Reordering these steps would let listeners or the hook observe
                    // a half-applied change.
                    this.OnCreateDateChanging(value);
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    // Completion is announced only after the field holds the new value, so
                    // handlers reading CreateDate see the update. The Changed hook runs last,
                    // after all notifications.
                    this.RaiseDataMemberChanged("CreateDate");
                    this.OnCreateDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CreatedBy' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string CreatedBy {
            // String inequality in C# is an ordinal, case-sensitive value comparison. So "Ab" to
            // "ab" is a change, and null to "" is also a change. StringLength(255) caps the length
            // only; a null value passes it because nothing here is marked Required.
            get {
                return this._createdBy;
            }
            set {
                if ((this._createdBy != value)) {
                    this.OnCreatedByChanging(value);
                    this.RaiseDataMemberChanging("CreatedBy");
                    this.ValidateProperty("CreatedBy", value);
                    this._createdBy = value;
                    this.RaiseDataMemberChanged("CreatedBy");
                    this.OnCreatedByChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        public string CustName {
            // CustName is Required. With the default AllowEmptyStrings of false, a null, empty or
            // whitespace-only string fails validation. StringLength caps it at 250 characters, so
            // a 251-character name is rejected by ValidateProperty before it reaches the field.
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string EmpName {
            // EmpName is Required, like CustName, but allows up to 255 characters. Note that the
            // status row class later in this namespace declares an EmpName without these limits.
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobAccountManagerId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobAccountManagerId {
            // JobAccountManagerId is a plain int, so a fresh instance already holds 0. Assigning 0
            // there raises no notifications and calls neither hook, because the equality guard
            // stops it.
            get {
                return this._jobAccountManagerId;
            }
            set {
                if ((this._jobAccountManagerId != value)) {
                    this.OnJobAccountManagerIdChanging(value);
                    this.RaiseDataMemberChanging("JobAccountManagerId");
                    this.ValidateProperty("JobAccountManagerId", value);
                    this._jobAccountManagerId = value;
                    this.RaiseDataMemberChanged("JobAccountManagerId");
                    this.OnJobAccountManagerIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobID {
            // JobID follows the same plain int pattern. Any nonzero first assignment on a new
            // instance passes the guard and is tracked as a data member change.
            get {
                return this._jobID;
            }
            set {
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
        /// Gets or sets the 'JobProductionManagerId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> JobProductionManagerId {
            // Unlike JobAccountManagerId and JobProjectManagerId, this manager reference is
            // nullable, so "no production manager" is stored as null rather than as 0.
            get {
                return this._jobProductionManagerId;
            }
            set {
                global::System.Nullable<int> oldValue = this._jobProductionManagerId;
                global::System.Nullable<int> newValue = value;
                // This is the alternate nullable test, and it gives the same result as the one in
                // CreateDate. Trace null to 0: both GetValueOrDefault calls give 0, but HasValue
                // differs, so the change goes through. Trace 5 to 5: both tests are false and
                // nothing is raised.
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnJobProductionManagerIdChanging(value);
                    this.RaiseDataMemberChanging("JobProductionManagerId");
                    this.ValidateProperty("JobProductionManagerId", value);
                    this._jobProductionManagerId = value;
                    this.RaiseDataMemberChanged("JobProductionManagerId");
                    this.OnJobProductionManagerIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobProjectManagerId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int JobProjectManagerId {
            // A non-nullable id, so an unset project manager cannot be told apart from an id of 0
            // by this property alone.
            get {
                return this._jobProjectManagerId;
            }
            set {
                if ((this._jobProjectManagerId != value)) {
                    this.OnJobProjectManagerIdChanging(value);
                    this.RaiseDataMemberChanging("JobProjectManagerId");
                    this.ValidateProperty("JobProjectManagerId", value);
                    this._jobProjectManagerId = value;
                    this.RaiseDataMemberChanged("JobProjectManagerId");
                    this.OnJobProjectManagerIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobSalesManagerId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> JobSalesManagerId {
            // Nullable like JobProductionManagerId and checked the same way. Moving from null to a
            // value, or back, always reaches the hooks and notifications.
            get {
                return this._jobSalesManagerId;
            }
            set {
                global::System.Nullable<int> oldValue = this._jobSalesManagerId;
                global::System.Nullable<int> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnJobSalesManagerIdChanging(value);
                    this.RaiseDataMemberChanging("JobSalesManagerId");
                    this.ValidateProperty("JobSalesManagerId", value);
                    this._jobSalesManagerId = value;
                    this.RaiseDataMemberChanged("JobSalesManagerId");
                    this.OnJobSalesManagerIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(269)]
        public string JobText {
            // JobText accepts up to 269 characters and null. Only length is checked, so an empty
            // string is also valid here.
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.OnJobTextChanging(value);
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                    this.OnJobTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'RecId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int RecId {
            // RecId is the entity key and the value GetIdentity returns. Editable(false,
            // AllowInitialValue=true) marks it as settable only to give it its first value, not as
            // a field to edit afterwards.
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    // The key setter leaves out RaiseDataMemberChanging and
                    // RaiseDataMemberChanged. Setting RecId is therefore not reported as a data
                    // member modification, only as a plain property change on the next lines. The
                    // hooks and validation still run.
                    this.OnRecIdChanging(value);
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                    this.OnRecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.DateTime RegDate {
            // RegDate is a non-nullable DateTime that starts at DateTime.MinValue. The inequality
            // compares ticks, so 08:00 and 08:00:01 on the same day count as different values and
            // trigger the full change sequence.
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.OnRegDateChanging(value);
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                    this.OnRegDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegDescr' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string RegDescr {
            // RegDescr carries no StringLength or Required attribute. Attribute validation
            // therefore accepts null and any length here, unlike the other text members of this
            // class.
            get {
                return this._regDescr;
            }
            set {
                if ((this._regDescr != value)) {
                    this.OnRegDescrChanging(value);
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                    this.OnRegDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> RegHrs {
            // Decimal comparison is numeric, so replacing 8.0 with 8.00 counts as no change and
            // raises nothing, even though the two values print differently. Moving from null to 0
            // still counts, because HasValue differs.
            get {
                return this._regHrs;
            }
            set {
                global::System.Nullable<decimal> oldValue = this._regHrs;
                global::System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnRegHrsChanging(value);
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                    this.OnRegHrsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TaskId {
            // A nullable task reference. A time entry with no task is held as null, and the
            // null-to-value and value-to-null switches are always reported.
            get {
                return this._taskId;
            }
            set {
                global::System.Nullable<int> oldValue = this._taskId;
                global::System.Nullable<int> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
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
        /// Gets or sets the 'TaskResponsibleResouceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> TaskResponsibleResouceId {
            // Same nullable pattern as TaskId. The property name is used verbatim as the string
            // passed to the change and validation calls, so a rename must update all of those
            // strings together.
            get {
                return this._taskResponsibleResouceId;
            }
            set {
                global::System.Nullable<int> oldValue = this._taskResponsibleResouceId;
                global::System.Nullable<int> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnTaskResponsibleResouceIdChanging(value);
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this._taskResponsibleResouceId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                    this.OnTaskResponsibleResouceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskText' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(514)]
        public string TaskText {
            // TaskText allows up to 514 characters. Null passes because the property is not
            // Required.
            get {
                return this._taskText;
            }
            set {
                if ((this._taskText != value)) {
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
        /// Each pair of partial hooks below is optional. A Changing hook receives the incoming
        /// value before anything else in its setter runs, and a Changed hook runs after both
        /// notifications. Hooks that no other partial declaration implements vanish, and so do the
        /// arguments passed to them.
        /// </summary>
        partial void OnCreated();
        
        partial void OnCreateDateChanged();
        
        partial void OnCreateDateChanging(global::System.Nullable<global::System.DateTime> value);
        
        partial void OnCreatedByChanged();
        
        partial void OnCreatedByChanging(string value);
        
        partial void OnCustNameChanged();
        
        partial void OnCustNameChanging(string value);
        
        partial void OnEmpNameChanged();
        
        partial void OnEmpNameChanging(string value);
        
        partial void OnJobAccountManagerIdChanged();
        
        partial void OnJobAccountManagerIdChanging(int value);
        
        partial void OnJobIDChanged();
        
        partial void OnJobIDChanging(int value);
        
        partial void OnJobProductionManagerIdChanged();
        
        partial void OnJobProductionManagerIdChanging(global::System.Nullable<int> value);
        
        partial void OnJobProjectManagerIdChanged();
        
        partial void OnJobProjectManagerIdChanging(int value);
        
        partial void OnJobSalesManagerIdChanged();
        
        partial void OnJobSalesManagerIdChanging(global::System.Nullable<int> value);
        
        partial void OnJobTextChanged();
        
        partial void OnJobTextChanging(string value);
        
        partial void OnRecIdChanged();
        
        partial void OnRecIdChanging(int value);
        
        partial void OnRegDateChanged();
        
        partial void OnRegDateChanging(global::System.DateTime value);
        
        partial void OnRegDescrChanged();
        
        partial void OnRegDescrChanging(string value);
        
        partial void OnRegHrsChanged();
        
        partial void OnRegHrsChanging(global::System.Nullable<decimal> value);
        
        partial void OnTaskIdChanged();
        
        partial void OnTaskIdChanging(global::System.Nullable<int> value);
        
        partial void OnTaskResponsibleResouceIdChanged();
        
        partial void OnTaskResponsibleResouceIdChanging(global::System.Nullable<int> value);
        
        partial void OnTaskTextChanged();
        
        partial void OnTaskTextChanging(string value);
        
        #region Identity
        
        /// <summary>
        /// Returns the boxed RecId read straight from the field. Two instances holding the same
        /// RecId present the same identity to the entity set, so any change to which member carries
        /// the Key attribute must be mirrored here.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
        public override object GetIdentity() {
            return this._recId;
        }
        #endregion
    }
    
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter" +
        "")]
    public sealed partial class TimeEntryStatusPerDayRSResult : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Backing fields for the seventeen members. The pair of _dayDate and _empId makes up the
        /// composite identity used in GetIdentity.
        /// </summary>
        private int _approvalStatus;
        private string _companyDepartment;
        private int _compId;
        private global::System.DateTime _dayDate;
        private int _dayTypeId;
        private int _empId;
        private string _empName;
        private decimal _hrsNorm;
        private string _iconFile;
        private global::System.Nullable<int> _managerResId;
        private string _mouseoverText;
        private global::System.Nullable<decimal> _progressProcent;
        private global::System.Nullable<decimal> _progressTotalProcent;
        private global::System.Nullable<decimal> _regHrs;
        private string _rgb9;
        private global::System.Nullable<int> _timeRegApproveManagerResId;
        private global::System.Nullable<decimal> _totalHrs;
        
        /// <summary>
        /// As in the first class, OnCreated runs after base construction and is a no-op unless
        /// another partial declaration supplies it.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors")]
        public TimeEntryStatusPerDayRSResult() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovalStatus' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ApprovalStatus {
            // ApprovalStatus is a plain int with no validation attributes on it. Any int passes
            // the attribute checks, and 0 is both the default and a value that an assignment can
            // leave unchanged.
            get {
                return this._approvalStatus;
            }
            set {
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
        
        /// <summary>
        /// Gets or sets the 'CompanyDepartment' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompanyDepartment {
            // CompanyDepartment has no length or Required attribute, so null and long strings pass
            // attribute validation. The change test is an ordinal string comparison.
            get {
                return this._companyDepartment;
            }
            set {
                if ((this._companyDepartment != value)) {
                    this.OnCompanyDepartmentChanging(value);
                    this.RaiseDataMemberChanging("CompanyDepartment");
                    this.ValidateProperty("CompanyDepartment", value);
                    this._companyDepartment = value;
                    this.RaiseDataMemberChanged("CompanyDepartment");
                    this.OnCompanyDepartmentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            // CompId is a plain int defaulting to 0. Only a value different from the stored one
            // starts the change sequence.
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'DayDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public global::System.DateTime DayDate {
            // DayDate is half of the composite key. Because ticks are compared, two rows for the
            // same calendar day whose DayDate values differ in time of day are distinct keys and
            // distinct identities.
            get {
                return this._dayDate;
            }
            set {
                if ((this._dayDate != value)) {
                    // As with the first class's key, DayDate skips the data member change calls
                    // and reports itself through RaisePropertyChanged. Hooks and validation still
                    // run, in the same order as the other setters.
                    this.OnDayDateChanging(value);
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaisePropertyChanged("DayDate");
                    this.OnDayDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayTypeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int DayTypeId {
            // DayTypeId is a plain int with no range attribute, so any int value is accepted by
            // validation.
            get {
                return this._dayTypeId;
            }
            set {
                if ((this._dayTypeId != value)) {
                    this.OnDayTypeIdChanging(value);
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                    this.OnDayTypeIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int EmpId {
            // EmpId is the second half of the composite key and is editable only for its initial
            // value. Setting it is reported as a property change, not a data member modification.
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName {
            // Unlike EmpName on TimeEntrySimpleList, this EmpName has no Required or StringLength
            // attribute, so null and any length pass validation.
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsNorm' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HrsNorm {
            // HrsNorm is a non-nullable decimal, while RegHrs and TotalHrs are nullable. HrsNorm
            // reads 0 when unset, and numerically equal decimals such as 7.5 and 7.50 do not count
            // as a change.
            get {
                return this._hrsNorm;
            }
            set {
                if ((this._hrsNorm != value)) {
                    this.OnHrsNormChanging(value);
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                    this.OnHrsNormChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IconFile' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IconFile {
            // IconFile is a plain string property. Setting the same text again, compared
            // ordinally, raises nothing.
            get {
                return this._iconFile;
            }
            set {
                if ((this._iconFile != value)) {
                    this.OnIconFileChanging(value);
                    this.RaiseDataMemberChanging("IconFile");
                    this.ValidateProperty("IconFile", value);
                    this._iconFile = value;
                    this.RaiseDataMemberChanged("IconFile");
                    this.OnIconFileChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ManagerResId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ManagerResId {
            // A nullable manager reference. The two-part test catches a move between null and 0,
            // which plain GetValueOrDefault comparison alone would miss.
            get {
                return this._managerResId;
            }
            set {
                global::System.Nullable<int> oldValue = this._managerResId;
                global::System.Nullable<int> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnManagerResIdChanging(value);
                    this.RaiseDataMemberChanging("ManagerResId");
                    this.ValidateProperty("ManagerResId", value);
                    this._managerResId = value;
                    this.RaiseDataMemberChanged("ManagerResId");
                    this.OnManagerResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MouseoverText' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MouseoverText {
            // MouseoverText is an unconstrained string. Assigning an empty string over null counts
            // as a change and runs the full sequence.
            get {
                return this._mouseoverText;
            }
            set {
                if ((this._mouseoverText != value)) {
                    this.OnMouseoverTextChanging(value);
                    this.RaiseDataMemberChanging("MouseoverText");
                    this.ValidateProperty("MouseoverText", value);
                    this._mouseoverText = value;
                    this.RaiseDataMemberChanged("MouseoverText");
                    this.OnMouseoverTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProgressProcent' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ProgressProcent {
            // A nullable decimal. A move from null to 0 is reported because HasValue differs.
            // Moving 50 to 50.0 is not reported, because decimal comparison is numeric.
            get {
                return this._progressProcent;
            }
            set {
                global::System.Nullable<decimal> oldValue = this._progressProcent;
                global::System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnProgressProcentChanging(value);
                    this.RaiseDataMemberChanging("ProgressProcent");
                    this.ValidateProperty("ProgressProcent", value);
                    this._progressProcent = value;
                    this.RaiseDataMemberChanged("ProgressProcent");
                    this.OnProgressProcentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProgressTotalProcent' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ProgressTotalProcent {
            // Same nullable decimal test as ProgressProcent, applied to its own field and
            // notification name.
            get {
                return this._progressTotalProcent;
            }
            set {
                global::System.Nullable<decimal> oldValue = this._progressTotalProcent;
                global::System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnProgressTotalProcentChanging(value);
                    this.RaiseDataMemberChanging("ProgressTotalProcent");
                    this.ValidateProperty("ProgressTotalProcent", value);
                    this._progressTotalProcent = value;
                    this.RaiseDataMemberChanged("ProgressTotalProcent");
                    this.OnProgressTotalProcentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> RegHrs {
            // RegHrs here is independent of the RegHrs on TimeEntrySimpleList, as a separate class
            // with its own field and hooks. It also lacks that property's RoundtripOriginal and
            // ConcurrencyCheck attributes.
            get {
                return this._regHrs;
            }
            set {
                global::System.Nullable<decimal> oldValue = this._regHrs;
                global::System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnRegHrsChanging(value);
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                    this.OnRegHrsChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RGB9' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RGB9 {
            // RGB9 is held as an opaque string. Only ordinal inequality gates the change sequence,
            // and no format is checked by any attribute here.
            get {
                return this._rgb9;
            }
            set {
                if ((this._rgb9 != value)) {
                    this.OnRGB9Changing(value);
                    this.RaiseDataMemberChanging("RGB9");
                    this.ValidateProperty("RGB9", value);
                    this._rgb9 = value;
                    this.RaiseDataMemberChanged("RGB9");
                    this.OnRGB9Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TimeRegApproveManagerResId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TimeRegApproveManagerResId {
            // A nullable manager reference using the same null-aware comparison as ManagerResId.
            get {
                return this._timeRegApproveManagerResId;
            }
            set {
                global::System.Nullable<int> oldValue = this._timeRegApproveManagerResId;
                global::System.Nullable<int> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnTimeRegApproveManagerResIdChanging(value);
                    this.RaiseDataMemberChanging("TimeRegApproveManagerResId");
                    this.ValidateProperty("TimeRegApproveManagerResId", value);
                    this._timeRegApproveManagerResId = value;
                    this.RaiseDataMemberChanged("TimeRegApproveManagerResId");
                    this.OnTimeRegApproveManagerResIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TotalHrs' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TotalHrs {
            // A nullable decimal total. Null and 0 are distinct states, and a switch between them
            // is reported.
            get {
                return this._totalHrs;
            }
            set {
                global::System.Nullable<decimal> oldValue = this._totalHrs;
                global::System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnTotalHrsChanging(value);
                    this.RaiseDataMemberChanging("TotalHrs");
                    this.ValidateProperty("TotalHrs", value);
                    this._totalHrs = value;
                    this.RaiseDataMemberChanged("TotalHrs");
                    this.OnTotalHrsChanged();
                }
            }
        }
        
        /// <summary>
        /// The optional hooks for this class follow the same contract as those of
        /// TimeEntrySimpleList. They are removed when no other partial declaration implements them.
        /// </summary>
        partial void OnCreated();
        
        partial void OnApprovalStatusChanged();
        
        partial void OnApprovalStatusChanging(int value);
        
        partial void OnCompanyDepartmentChanged();
        
        partial void OnCompanyDepartmentChanging(string value);
        
        partial void OnCompIdChanged();
        
        partial void OnCompIdChanging(int value);
        
        partial void OnDayDateChanged();
        
        partial void OnDayDateChanging(global::System.DateTime value);
        
        partial void OnDayTypeIdChanged();
        
        partial void OnDayTypeIdChanging(int value);
        
        partial void OnEmpIdChanged();
        
        partial void OnEmpIdChanging(int value);
        
        partial void OnEmpNameChanged();
        
        partial void OnEmpNameChanging(string value);
        
        partial void OnHrsNormChanged();
        
        partial void OnHrsNormChanging(decimal value);
        
        partial void OnIconFileChanged();
        
        partial void OnIconFileChanging(string value);
        
        partial void OnManagerResIdChanged();
        
        partial void OnManagerResIdChanging(global::System.Nullable<int> value);
        
        partial void OnMouseoverTextChanged();
        
        partial void OnMouseoverTextChanging(string value);
        
        partial void OnProgressProcentChanged();
        
        partial void OnProgressProcentChanging(global::System.Nullable<decimal> value);
        
        partial void OnProgressTotalProcentChanged();
        
        partial void OnProgressTotalProcentChanging(global::System.Nullable<decimal> value);
        
        partial void OnRegHrsChanged();
        
        partial void OnRegHrsChanging(global::System.Nullable<decimal> value);
        
        partial void OnRGB9Changed();
        
        partial void OnRGB9Changing(string value);
        
        partial void OnTimeRegApproveManagerResIdChanged();
        
        partial void OnTimeRegApproveManagerResIdChanging(global::System.Nullable<int> value);
        
        partial void OnTotalHrsChanged();
        
        partial void OnTotalHrsChanging(global::System.Nullable<decimal> value);
        
        #region Identity
        /// <summary>
        /// Returns the identity of this entity.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
        public override object GetIdentity() {
            // Builds a composite EntityKey from _dayDate then _empId, read from the fields. For
            // example, DayDate 3 March 00:00 with EmpId 12 yields one key, and any other row with
            // that exact instant and employee shares it. The argument order must stay consistent
            // wherever keys for this type are built.
            return global::System.ServiceModel.DomainServices.Client.EntityKey.Create(this._dayDate, this._empId);
        }
        #endregion
    }

    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter" +
        "")]
    public sealed partial class TimeRegDayApprove : global::System.ServiceModel.DomainServices.Client.Entity {
        private string _comment;
        private global::System.Nullable<global::System.DateTime> _completedDate;
        private global::System.Nullable<int> _completedResourceId;
        private global::System.DateTime _dayDate;
        private int _empId;
        private global::System.Nullable<decimal> _enteredTime;
        private bool _isCompleted;
        /// <summary>
        /// This field is null until the association getter first runs. From then on it holds the
        /// EntityRef that resolves the related MissingTimeRegFollowupView by the filter method
        /// further down.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<MissingTimeRegFollowupView> _missingTimeRegFollowupView;
        private int _recordId;
        private global::System.Nullable<decimal> _standardTime;
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Comment {
            // Comment has no length or Required attribute. Null and empty strings are both
            // accepted and are distinguished by the change test.
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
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
        /// Gets or sets the 'CompletedDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<global::System.DateTime> CompletedDate {
            // Same two-step nullable DateTime test as CreateDate. Clearing a completion date from
            // a value to null is reported as a change.
            get {
                return this._completedDate;
            }
            set {
                global::System.Nullable<global::System.DateTime> oldValue = this._completedDate;
                global::System.Nullable<global::System.DateTime> newValue = value;
                if (((oldValue.HasValue != newValue.HasValue) || 
                        ((oldValue.HasValue && newValue.HasValue) && (oldValue.GetValueOrDefault() != newValue.GetValueOrDefault())))) {
                    this.OnCompletedDateChanging(value);
                    this.RaiseDataMemberChanging("CompletedDate");
                    this.ValidateProperty("CompletedDate", value);
                    this._completedDate = value;
                    this.RaiseDataMemberChanged("CompletedDate");
                    this.OnCompletedDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompletedResourceId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<int> CompletedResourceId {
            // A nullable resource id checked with the null-aware test. A move from null to 0 is
            // reported because HasValue differs.
            get {
                return this._completedResourceId;
            }
            set {
                global::System.Nullable<int> oldValue = this._completedResourceId;
                global::System.Nullable<int> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnCompletedResourceIdChanging(value);
                    this.RaiseDataMemberChanging("CompletedResourceId");
                    this.ValidateProperty("CompletedResourceId", value);
                    this._completedResourceId = value;
                    this.RaiseDataMemberChanged("CompletedResourceId");
                    this.OnCompletedResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.DateTime DayDate {
            // In this class DayDate is an ordinary tracked member, not part of the key. Changing
            // it is reported through the data member change calls and is concurrency checked.
            get {
                return this._dayDate;
            }
            set {
                if ((this._dayDate != value)) {
                    this.OnDayDateChanging(value);
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                    this.OnDayDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EmpId {
            // EmpId is likewise an ordinary tracked member here, unlike on the status row where it
            // is a key.
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EnteredTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> EnteredTime {
            // A nullable decimal time amount. Null means no value, and numerically equal decimals
            // are treated as unchanged.
            get {
                return this._enteredTime;
            }
            set {
                global::System.Nullable<decimal> oldValue = this._enteredTime;
                global::System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnEnteredTimeChanging(value);
                    this.RaiseDataMemberChanging("EnteredTime");
                    this.ValidateProperty("EnteredTime", value);
                    this._enteredTime = value;
                    this.RaiseDataMemberChanged("EnteredTime");
                    this.OnEnteredTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsCompleted' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsCompleted {
            // A bool guard. Only a real flip between true and false runs the hooks and
            // notifications.
            get {
                return this._isCompleted;
            }
            set {
                if ((this._isCompleted != value)) {
                    this.OnIsCompletedChanging(value);
                    this.RaiseDataMemberChanging("IsCompleted");
                    this.ValidateProperty("IsCompleted", value);
                    this._isCompleted = value;
                    this.RaiseDataMemberChanged("IsCompleted");
                    this.OnIsCompletedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MissingTimeRegFollowupView' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("MissingTimeRegFollowupView_TimeRegDayApprove", "RecordId", "RecordId", IsForeignKey=true)]
        public MissingTimeRegFollowupView MissingTimeRegFollowupView {
            // This association is not a DataMember and carries neither RoundtripOriginal nor
            // ConcurrencyCheck. It is resolved on the client from RecordId, using this entity's
            // RecordId on one side and the other entity's RecordId on the other.
            get {
                // The EntityRef is created on first access and bound to this entity, the property
                // name and the filter. Both the getter and the setter rely on it existing
                // afterwards.
                if ((this._missingTimeRegFollowupView == null)) {
                    this._missingTimeRegFollowupView = new global::System.ServiceModel.DomainServices.Client.EntityRef<MissingTimeRegFollowupView>(this, "MissingTimeRegFollowupView", this.FilterMissingTimeRegFollowupView);
                }
                // Returns whatever the EntityRef resolves, which is the loaded
                // MissingTimeRegFollowupView whose RecordId passes the filter, or null if none
                // matches.
                return this._missingTimeRegFollowupView.Entity;
            }
            set {
                // Reading through the getter, rather than the field, makes sure the EntityRef has
                // been created before the setter assigns to its Entity below.
                MissingTimeRegFollowupView previousValue = this.MissingTimeRegFollowupView;
                // Assigning the entity already linked does nothing. This also stops a repeated
                // call with the same value from running the unlink and relink steps again.
                if ((previousValue != value)) {
                    this.ValidateProperty("MissingTimeRegFollowupView", value);
                    // The old partner is unlinked first. This side's reference is cleared, then
                    // the partner's TimeRegDayApprove back reference is set to null, so neither
                    // side keeps pointing at the other.
                    if ((previousValue != null)) {
                        this._missingTimeRegFollowupView.Entity = null;
                        previousValue.TimeRegDayApprove = null;
                    }
                    // The foreign key is copied from the new partner. For example, linking a view
                    // with RecordId 42 sets this.RecordId to 42 through its own setter, which
                    // records a tracked change and makes the filter match RecordId 42.
                    if ((value != null)) {
                        this.RecordId = value.RecordId;
                    }
                    else {
                        // Clearing the association resets RecordId to 0. Because RecordId is also
                        // this entity's key, unlinking changes the identity that GetIdentity
                        // reports.
                        this.RecordId = default(int);
                    }
                    // The new partner is stored only after RecordId has been updated, so the
                    // filter and the key agree at that point.
                    this._missingTimeRegFollowupView.Entity = value;
                    if ((value != null)) {
                        // The inverse link is set last, pointing the partner back at this entity
                        // and completing the one-to-one pair.
                        value.TimeRegDayApprove = this;
                    }
                    // Only a plain property change is raised for the association itself. The
                    // tracked data member change was already reported by the RecordId setter
                    // above.
                    this.RaisePropertyChanged("MissingTimeRegFollowupView");
                }
            }
        }
        
        /// <summary>
        /// Gets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int RecordId {
            // RecordId is this entity's key and the value GetIdentity returns.
            // DatabaseGenerated(Identity) marks it as assigned by the database. Unlike the keys of
            // the first two classes, setting it goes through the full data member change sequence,
            // because the association setter also writes it as a foreign key.
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    this.OnRecordIdChanging(value);
                    this.RaiseDataMemberChanging("RecordId");
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaiseDataMemberChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StandardTime' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public global::System.Nullable<decimal> StandardTime {
            // A nullable decimal, compared the same way as EnteredTime.
            get {
                return this._standardTime;
            }
            set {
                global::System.Nullable<decimal> oldValue = this._standardTime;
                global::System.Nullable<decimal> newValue = value;
                if (((oldValue.GetValueOrDefault() != newValue.GetValueOrDefault()) || 
                        (oldValue.HasValue != newValue.HasValue))) {
                    this.OnStandardTimeChanging(value);
                    this.RaiseDataMemberChanging("StandardTime");
                    this.ValidateProperty("StandardTime", value);
                    this._standardTime = value;
                    this.RaiseDataMemberChanged("StandardTime");
                    this.OnStandardTimeChanged();
                }
            }
        }

        /// <summary>
        /// Used by the EntityRef to pick the related entity: a candidate matches only when its
        /// RecordId equals this one's. With RecordId 42, a view whose RecordId is 42 is returned
        /// and all others are skipped. With RecordId 0, only a view whose RecordId is 0 can match.
        /// </summary>
        private bool FilterMissingTimeRegFollowupView(MissingTimeRegFollowupView entity) {
            return (entity.RecordId == this.RecordId);
        }

        /// <summary>
        /// Optional hooks for the approval record. The Changing hooks see the incoming value before
        /// validation, and the Changed hooks run after both notifications. None is called from the
        /// association setter.
        /// </summary>
        partial void OnCommentChanged();

        partial void OnCommentChanging(string value);
        
        partial void OnCompletedDateChanged();
        
        partial void OnCompletedDateChanging(global::System.Nullable<global::System.DateTime> value);
        
        partial void OnCompletedResourceIdChanged();
        
        partial void OnCompletedResourceIdChanging(global::System.Nullable<int> value);
        
        partial void OnDayDateChanged();
        
        partial void OnDayDateChanging(global::System.DateTime value);
        
        partial void OnEmpIdChanged();
        
        partial void OnEmpIdChanging(int value);
        
        partial void OnEnteredTimeChanged();
        
        partial void OnEnteredTimeChanging(global::System.Nullable<decimal> value);
        
        partial void OnIsCompletedChanged();
        
        partial void OnIsCompletedChanging(bool value);
        
        partial void OnRecordIdChanged();
        
        partial void OnRecordIdChanging(int value);
        
        partial void OnStandardTimeChanged();
        
        partial void OnStandardTimeChanging(global::System.Nullable<decimal> value);
        
        #region Identity
        /// <summary>
        /// Returns the identity of this entity.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Usage", "CA1811:AvoidUncalledPrivateCode")]
        public override object GetIdentity() {
            // Returns the boxed RecordId read from the field. Because the association setter
            // writes RecordId, relinking or unlinking MissingTimeRegFollowupView changes this
            // identity as well.
            return this._recordId;
        }
        #endregion
    }
}
