/*
 * Defines three client-side entity types for time approval: labelled detail rows, one row per
 * employee week, and single time registrations with their approver. Each derives from the Entity
 * base and keeps every value in a private field behind a property. Each setter returns at once
 * when the value is unchanged. Otherwise it announces the coming change, validates the incoming
 * value against the property's annotations, stores it and announces the change. Each type names
 * one integer key that GetIdentity returns, and only the key setters skip the changing/changed
 * pair in favour of a plain property-changed notification. All three share one data contract
 * namespace, so their serialized names must line up with the service's.
 */
namespace WorkBook.Server.Services.Todo.Approval {
    using System;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Holds a Label and Value string pair under the integer key KeyId, plus nullable EnumVal and
    /// IsHeadLine values; null in either nullable means no value, which is distinct from 0 or
    /// false.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class TimeEntryDetails : Entity {
        
        /// <summary>
        /// Starts as null, so the first assignment of any number, including 0, counts as a change.
        /// </summary>
        private System.Nullable<int> _enumVal;
        
        private System.Nullable<bool> _isHeadLine;
        
        private int _keyId;
        
        private string _label;
        
        private string _value;
        
        public TimeEntryDetails() {
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> EnumVal {
            get {
                return this._enumVal;
            }
            set {
                // The lifted != treats two nulls as equal and null versus any number as different,
                // so setting 3 over 3 or null over null returns without events or validation,
                // while 3 over null runs all four steps below.
                if ((this._enumVal != value)) {
                    // Raised while the field still holds its old value, so the base entity can
                    // note the member is about to change before anything is overwritten; moving it
                    // after the assignment would let the old value be lost first.
                    this.RaiseDataMemberChanging("EnumVal");
                    // Checks the incoming value, not the field, against this property's
                    // annotations, so it has to run before the assignment; the string must match
                    // the property name or the wrong annotations are looked up.
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    // Raised only after the field holds the new value, so handlers that read
                    // EnumVal see the update.
                    this.RaiseDataMemberChanged("EnumVal");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsHeadLine {
            get {
                return this._isHeadLine;
            }
            set {
                // A nullable bool has three states, so replacing null with false is a change and
                // raises both events even though false equals the default of a plain bool.
                if ((this._isHeadLine != value)) {
                    this.RaiseDataMemberChanging("IsHeadLine");
                    this.ValidateProperty("IsHeadLine", value);
                    this._isHeadLine = value;
                    this.RaiseDataMemberChanged("IsHeadLine");
                }
            }
        }
        
        /// <summary>
        /// Key marks KeyId as the member whose value identifies the entity, and Editable(false,
        /// AllowInitialValue=true) lets it receive a first value while declaring it not editable
        /// afterwards.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int KeyId {
            get {
                return this._keyId;
            }
            set {
                // Setting a key to the value it already has is a no-op, so reloading the same key
                // does not fire notifications.
                if ((this._keyId != value)) {
                    this.ValidateProperty("KeyId", value);
                    this._keyId = value;
                    // This setter raises only PropertyChanged and not the changing/changed pair
                    // used by the other properties, so a key assignment stays outside those
                    // data-member notifications while bindings still see the new key.
                    this.RaisePropertyChanged("KeyId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Label {
            get {
                return this._label;
            }
            set {
                // String != compares content ordinally and case-sensitively, so "abc" over "ABC"
                // is a change, while the same text in a new string instance is not.
                if ((this._label != value)) {
                    this.RaiseDataMemberChanging("Label");
                    this.ValidateProperty("Label", value);
                    this._label = value;
                    this.RaiseDataMemberChanged("Label");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Returns KeyId boxed as an object, so two instances with the same KeyId report equal
        /// identities; before KeyId is assigned every instance reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._keyId;
        }
    }
    
    /// <summary>
    /// One row per employee and week, with hour figures and an approval flag, keyed by RecordId;
    /// DisplayText and EmpName are Required.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class TimeEntryWeekApprovalList : Entity {
        
        /// <summary>
        /// Nullable decimal, so null and 0 are different values here and setting 0 over null raises
        /// both events.
        /// </summary>
        private System.Nullable<decimal> _approvalRegHrs;
        
        /// <summary>
        /// The property name ends in ID here but in Id on TimeRegApproverList; the change
        /// notifications and validation use the exact string passed in the setter, so a rename must
        /// change both together.
        /// </summary>
        private int _approverResourceID;
        
        private int _custId;
        
        private string _displayText;
        
        private int _empId;
        
        private string _empName;
        
        private bool _isApproved;
        
        private System.Nullable<decimal> _normHrs;
        
        private int _recordId;
        
        private int _sortOrder;
        
        private System.Nullable<decimal> _totalRegHrs;
        
        /// <summary>
        /// A plain DateTime, so until assigned it holds DateTime.MinValue rather than null.
        /// </summary>
        private System.DateTime _weekEndDate;
        
        private System.DateTime _weekStartDate;
        
        private string _weekText;
        
        public TimeEntryWeekApprovalList() {
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> ApprovalRegHrs {
            get {
                return this._approvalRegHrs;
            }
            set {
                // Decimal equality ignores scale: assigning 7.50 over 7.5 counts as no change, so
                // no events fire and the field keeps 7.5 with its original scale.
                if ((this._approvalRegHrs != value)) {
                    this.RaiseDataMemberChanging("ApprovalRegHrs");
                    this.ValidateProperty("ApprovalRegHrs", value);
                    this._approvalRegHrs = value;
                    this.RaiseDataMemberChanged("ApprovalRegHrs");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApproverResourceID {
            get {
                return this._approverResourceID;
            }
            set {
                if ((this._approverResourceID != value)) {
                    this.RaiseDataMemberChanging("ApproverResourceID");
                    this.ValidateProperty("ApproverResourceID", value);
                    this._approverResourceID = value;
                    this.RaiseDataMemberChanged("ApproverResourceID");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Required rejects null, an empty string and whitespace-only text, and ConcurrencyCheck
        /// also lists it among the values compared when the entity is checked for concurrent
        /// changes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string DisplayText {
            get {
                return this._displayText;
            }
            set {
                if ((this._displayText != value)) {
                    this.RaiseDataMemberChanging("DisplayText");
                    // The same check applies at every assignment, so clearing DisplayText with
                    // null or "" fails Required here.
                    this.ValidateProperty("DisplayText", value);
                    this._displayText = value;
                    this.RaiseDataMemberChanged("DisplayText");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// The only property of this class without ConcurrencyCheck: its original value is still
        /// round-tripped, but it is not marked as a concurrency value like the others.
        /// </summary>
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsApproved {
            get {
                return this._isApproved;
            }
            set {
                // A plain bool starts as false, so setting false on a fresh instance raises
                // nothing, and only true flips it.
                if ((this._isApproved != value)) {
                    this.RaiseDataMemberChanging("IsApproved");
                    this.ValidateProperty("IsApproved", value);
                    this._isApproved = value;
                    this.RaiseDataMemberChanged("IsApproved");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> NormHrs {
            get {
                return this._normHrs;
            }
            set {
                if ((this._normHrs != value)) {
                    this.RaiseDataMemberChanging("NormHrs");
                    this.ValidateProperty("NormHrs", value);
                    this._normHrs = value;
                    this.RaiseDataMemberChanged("NormHrs");
                }
            }
        }
        
        /// <summary>
        /// RecordId is this class's key, with the same create-once attributes as KeyId above.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    // Validation still runs before the store, but as with KeyId no
                    // changing/changed pair surrounds it, only PropertyChanged after the store.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Like ApprovalRegHrs, null and 0 differ, and 8.0 over 8 is no change because decimal
        /// comparison ignores trailing zeros.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> TotalRegHrs {
            get {
                return this._totalRegHrs;
            }
            set {
                if ((this._totalRegHrs != value)) {
                    this.RaiseDataMemberChanging("TotalRegHrs");
                    this.ValidateProperty("TotalRegHrs", value);
                    this._totalRegHrs = value;
                    this.RaiseDataMemberChanged("TotalRegHrs");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime WeekEndDate {
            get {
                return this._weekEndDate;
            }
            set {
                // DateTime != compares ticks only and ignores Kind, so the same instant given as
                // Local instead of Unspecified counts as no change and leaves the stored Kind as
                // it was.
                if ((this._weekEndDate != value)) {
                    this.RaiseDataMemberChanging("WeekEndDate");
                    this.ValidateProperty("WeekEndDate", value);
                    this._weekEndDate = value;
                    this.RaiseDataMemberChanged("WeekEndDate");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime WeekStartDate {
            get {
                return this._weekStartDate;
            }
            set {
                if ((this._weekStartDate != value)) {
                    this.RaiseDataMemberChanging("WeekStartDate");
                    this.ValidateProperty("WeekStartDate", value);
                    this._weekStartDate = value;
                    this.RaiseDataMemberChanged("WeekStartDate");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string WeekText {
            get {
                return this._weekText;
            }
            set {
                if ((this._weekText != value)) {
                    this.RaiseDataMemberChanging("WeekText");
                    this.ValidateProperty("WeekText", value);
                    this._weekText = value;
                    this.RaiseDataMemberChanged("WeekText");
                }
            }
        }
        
        /// <summary>
        /// Returns RecordId boxed, so rows with equal RecordId share one identity; an unassigned
        /// RecordId gives 0.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
    }
    
    /// <summary>
    /// One time registration with its job, task, customer and approver fields, keyed by TimeRecId;
    /// three strings are Required and eight carry StringLength limits that ValidateProperty checks.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.Approval")]
    public sealed class TimeRegApproverList : Entity {
        
        private int _aId;
        
        private string _approvalRejectComment;
        
        private int _approverResourceId;
        
        private string _approverResourceName;
        
        private string _approverRole;
        
        private int _compId;
        
        private string _compInitial;
        
        private string _custName;
        
        private string _externalDescr;
        
        /// <summary>
        /// Nullable, so a registration can carry no billable flag at all besides true and false.
        /// </summary>
        private System.Nullable<bool> _isBillable;
        
        /// <summary>
        /// Not nullable, unlike _taskId, so JobID always holds a number and starts at 0.
        /// </summary>
        private int _jobID;
        
        private string _jobName;
        
        private string _jobText;
        
        private System.DateTime _regDate;
        
        private string _regDescrInternal;
        
        private System.Nullable<decimal> _regHrs;
        
        private string _tariffInfo;
        
        /// <summary>
        /// Nullable, so a registration can have no task; null and 0 are different values here.
        /// </summary>
        private System.Nullable<int> _taskId;
        
        private string _taskText;
        
        private int _timeRecId;
        
        private string _timeRegEmpName;
        
        public TimeRegApproverList() {
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AId {
            get {
                return this._aId;
            }
            set {
                if ((this._aId != value)) {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApprovalRejectComment {
            get {
                return this._approvalRejectComment;
            }
            set {
                if ((this._approvalRejectComment != value)) {
                    this.RaiseDataMemberChanging("ApprovalRejectComment");
                    this.ValidateProperty("ApprovalRejectComment", value);
                    this._approvalRejectComment = value;
                    this.RaiseDataMemberChanged("ApprovalRejectComment");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ApproverResourceId {
            get {
                return this._approverResourceId;
            }
            set {
                if ((this._approverResourceId != value)) {
                    this.RaiseDataMemberChanging("ApproverResourceId");
                    this.ValidateProperty("ApproverResourceId", value);
                    this._approverResourceId = value;
                    this.RaiseDataMemberChanged("ApproverResourceId");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) sets a maximum of 255 characters and no minimum; null passes this
        /// check, and a 256-character name fails it.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApproverResourceName {
            get {
                return this._approverResourceName;
            }
            set {
                if ((this._approverResourceName != value)) {
                    this.RaiseDataMemberChanging("ApproverResourceName");
                    this.ValidateProperty("ApproverResourceName", value);
                    this._approverResourceName = value;
                    this.RaiseDataMemberChanged("ApproverResourceName");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 1000 characters, and as with the other StringLength limits null passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ApproverRole {
            get {
                return this._approverRole;
            }
            set {
                if ((this._approverRole != value)) {
                    this.RaiseDataMemberChanging("ApproverRole");
                    this.ValidateProperty("ApproverRole", value);
                    this._approverRole = value;
                    this.RaiseDataMemberChanged("ApproverRole");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Limited to 50 characters, so a 51-character value fails when assigned.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Both Required and StringLength(250) apply in the one ValidateProperty call: null or ""
        /// fails Required, and a 251-character name fails the length limit.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExternalDescr {
            get {
                return this._externalDescr;
            }
            set {
                if ((this._externalDescr != value)) {
                    this.RaiseDataMemberChanging("ExternalDescr");
                    this.ValidateProperty("ExternalDescr", value);
                    this._externalDescr = value;
                    this.RaiseDataMemberChanged("ExternalDescr");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsBillable {
            // Returns the stored nullable value unchanged, so consumers must handle null as well
            // as true and false.
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as CustName with a 255 limit: it must be non-empty and at most 255
        /// characters.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Limited to 269 characters and not Required, so null or empty text is accepted.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(269)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// Not nullable, so every registration carries a date, DateTime.MinValue until assigned;
        /// equality checks compare ticks only.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime RegDate {
            get {
                return this._regDate;
            }
            set {
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegDescrInternal {
            get {
                return this._regDescrInternal;
            }
            set {
                if ((this._regDescrInternal != value)) {
                    this.RaiseDataMemberChanging("RegDescrInternal");
                    this.ValidateProperty("RegDescrInternal", value);
                    this._regDescrInternal = value;
                    this.RaiseDataMemberChanged("RegDescrInternal");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal: null and 0 differ, and 1.50 over 1.5 is no change, so the original
        /// scale is kept.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> RegHrs {
            get {
                return this._regHrs;
            }
            set {
                if ((this._regHrs != value)) {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// Limited to 386 characters and not Required, so null passes.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(386)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TariffInfo {
            get {
                return this._tariffInfo;
            }
            set {
                if ((this._tariffInfo != value)) {
                    this.RaiseDataMemberChanging("TariffInfo");
                    this.ValidateProperty("TariffInfo", value);
                    this._tariffInfo = value;
                    this.RaiseDataMemberChanged("TariffInfo");
                }
            }
        }
        
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 514 characters; null passes because StringLength accepts it and TaskText is
        /// not Required.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(514)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                if ((this._taskText != value)) {
                    this.RaiseDataMemberChanging("TaskText");
                    this.ValidateProperty("TaskText", value);
                    this._taskText = value;
                    this.RaiseDataMemberChanged("TaskText");
                }
            }
        }
        
        /// <summary>
        /// TimeRecId is the key of this class and is set with the same create-once attributes as
        /// the other two keys.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TimeRecId {
            get {
                return this._timeRecId;
            }
            set {
                if ((this._timeRecId != value)) {
                    // As in the other key setters, validation and PropertyChanged run but the
                    // changing/changed pair is skipped.
                    this.ValidateProperty("TimeRecId", value);
                    this._timeRecId = value;
                    this.RaisePropertyChanged("TimeRecId");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 255 characters, so null, empty or whitespace-only text fails,
        /// and so does a 256-character name.
        /// </summary>
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TimeRegEmpName {
            get {
                return this._timeRegEmpName;
            }
            set {
                if ((this._timeRegEmpName != value)) {
                    this.RaiseDataMemberChanging("TimeRegEmpName");
                    this.ValidateProperty("TimeRegEmpName", value);
                    this._timeRegEmpName = value;
                    this.RaiseDataMemberChanged("TimeRegEmpName");
                }
            }
        }
        
        /// <summary>
        /// Returns TimeRecId boxed; registrations sharing a TimeRecId report equal identities, and
        /// an unassigned TimeRecId reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._timeRecId;
        }
    }
}
