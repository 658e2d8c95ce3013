/*
 * Defines the client-side data shapes for a simple task view: two complex objects that carry the
 * results of domain service operations, and one entity that holds a user list row keyed by
 * ResourceId. Deserialization fills every instance through the DataContract and DataMember
 * attributes, so each property name is also its wire name within the shown contract namespace.
 * Almost every setter runs the same sequence: compare with the stored value, call the partial
 * changing hook, raise data-member-changing, validate, store, raise data-member-changed, then call
 * the partial changed hook. ResourceId is the exception, since its setter skips the data-member
 * calls. The partial hooks have no bodies here, so unless another part of a partial class
 * implements them, the compiler drops their calls.
 */
namespace WorkBook.Server.Services.Home.SimpleTaskView {
    /// <summary>
    /// Custom complex object. Complex objects are types that are passed in and out of domain service operations, but are not entities. Properties on complex objects can be bound in the UI. Complex object instances are only created as part of the serialization process.
    /// The class is associated with the 'WorkBook.Server.Services.Home.SimpleTaskView.TimeRegResult' server type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed partial class TimeRegResult : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        /// <summary>
        /// Nullable, so the field has three states (null, true, false) and starts as null on a new
        /// instance.
        /// </summary>
        private global::System.Nullable<bool> _isUpdated;
        
        private string _regDescr;
        
        private global::System.Nullable<decimal> _regHrs;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        /// <summary>
        /// The changing hooks receive the incoming value while the field still holds the old one,
        /// and the changed hooks run after the store and notification. Because these are partial
        /// void methods, each call costs nothing unless some other part of the class supplies a
        /// body.
        /// </summary>
        partial void OnIsUpdatedChanged();
        partial void OnIsUpdatedChanging(global::System.Nullable<bool> value);
        partial void OnRegDescrChanged();
        partial void OnRegDescrChanging(string value);
        partial void OnRegHrsChanged();
        partial void OnRegHrsChanging(global::System.Nullable<decimal> value);
        #endregion
        
        public TimeRegResult() : 
                base() {
            // Runs after the base ComplexObject constructor, so an implemented OnCreated can rely
            // on base initialization having finished.
            this.OnCreated();
        }
        
        /// <summary>
        /// The DataMember attribute makes IsUpdated a serialized member. Renaming the property
        /// changes the member name it is matched by.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> IsUpdated {
            get {
                return this._isUpdated;
            }
            set {
                // Uses lifted nullable comparison: null against null counts as equal, and null
                // against false counts as a change. Assigning the value already held runs no
                // hooks, notification or validation.
                if ((this._isUpdated != value)) {
                    this.OnIsUpdatedChanging(value);
                    // The changing notification comes before validation and the store, so
                    // listeners see the old value while the change is announced.
                    this.RaiseDataMemberChanging("IsUpdated");
                    // Validation gets the new value before it is stored, so a check that fails
                    // stops here and the field keeps its old value.
                    this.ValidateProperty("IsUpdated", value);
                    this._isUpdated = value;
                    // The changed notification is raised only after the field holds the new value,
                    // so handlers that read IsUpdated get the updated result.
                    this.RaiseDataMemberChanged("IsUpdated");
                    this.OnIsUpdatedChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RegDescr {
            get {
                return this._regDescr;
            }
            set {
                // String inequality compares contents, not references, so assigning an equal
                // string from another instance raises nothing. Null and an empty string count as
                // different, so switching between them does fire the sequence.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> RegHrs {
            get {
                return this._regHrs;
            }
            set {
                // Decimal equality ignores scale, so 8.0m and 8.00m compare equal. Assigning 8.00m
                // over a stored 8.0m therefore neither fires events nor replaces the stored value.
                if ((this._regHrs != value)) {
                    this.OnRegHrsChanging(value);
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                    this.OnRegHrsChanged();
                }
            }
        }
    }
    
    /// <summary>
    /// Custom complex object. Complex objects are types that are passed in and out of domain service operations, but are not entities. Properties on complex objects can be bound in the UI. Complex object instances are only created as part of the serialization process.
    /// The class is associated with the 'WorkBook.Server.Services.Home.SimpleTaskView.UserTaskListWeekViewData_TFResult' server type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed partial class UserTaskListWeekViewData_TFResult : global::System.ServiceModel.DomainServices.Client.ComplexObject {
        
        private global::System.Nullable<decimal> _capNorm;
        
        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind, so assigning the same instant
        /// with a different Kind counts as no change, and the old Kind is kept.
        /// </summary>
        private global::System.Nullable<System.DateTime> _dayDate;
        
        private string _dayTypeColorRGB9;
        
        private global::System.Nullable<int> _dayTypeId;
        
        private string _dayTypeText;
        
        /// <summary>
        /// A plain int, not nullable, so a new instance holds 0. Assigning 0 to a fresh object
        /// triggers no hooks or notifications.
        /// </summary>
        private int _hasTask;
        
        private global::System.Nullable<decimal> _hrsBooked;
        
        private global::System.Nullable<decimal> _hrsTimereg;
        
        private global::System.Nullable<int> _loginSessionId;
        
        /// <summary>
        /// A non-nullable int, like _hasTask, so a fresh instance holds 0 until deserialization or
        /// a setter assigns another value.
        /// </summary>
        private int _recordId;
        
        /// <summary>
        /// Stored as nullable decimal, so it may be absent (null) for a row, not just zero.
        /// </summary>
        private global::System.Nullable<decimal> _scaleX;
        
        private global::System.Nullable<int> _taskId;
        
        private global::System.Nullable<int> _taskResId;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        partial void OnCapNormChanged();
        partial void OnCapNormChanging(global::System.Nullable<decimal> value);
        partial void OnDayDateChanged();
        partial void OnDayDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnDayTypeColorRGB9Changed();
        partial void OnDayTypeColorRGB9Changing(string value);
        partial void OnDayTypeIdChanged();
        partial void OnDayTypeIdChanging(global::System.Nullable<int> value);
        partial void OnDayTypeTextChanged();
        partial void OnDayTypeTextChanging(string value);
        partial void OnHasTaskChanged();
        partial void OnHasTaskChanging(int value);
        partial void OnHrsBookedChanged();
        partial void OnHrsBookedChanging(global::System.Nullable<decimal> value);
        partial void OnHrsTimeregChanged();
        partial void OnHrsTimeregChanging(global::System.Nullable<decimal> value);
        partial void OnLoginSessionIdChanged();
        partial void OnLoginSessionIdChanging(global::System.Nullable<int> value);
        partial void OnRecordIdChanged();
        partial void OnRecordIdChanging(int value);
        partial void OnScaleXChanged();
        partial void OnScaleXChanging(global::System.Nullable<decimal> value);
        partial void OnTaskIdChanged();
        partial void OnTaskIdChanging(global::System.Nullable<int> value);
        partial void OnTaskResIdChanged();
        partial void OnTaskResIdChanging(global::System.Nullable<int> value);
        #endregion
        
        public UserTaskListWeekViewData_TFResult() : 
                base() {
            // Called last in the constructor, after the base ComplexObject setup, with every field
            // still at its default (null for the nullable ones, 0 for _hasTask and _recordId).
            this.OnCreated();
        }
        
        /// <summary>
        /// Like every property in this class, CapNorm takes part in serialization through
        /// DataMember. Its setter follows the shared compare, validate, store and notify sequence.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> CapNorm {
            get {
                return this._capNorm;
            }
            set {
                // Lifted comparison on nullable decimal: null to 0 is a change, and 7.5m to 7.50m
                // is not.
                if ((this._capNorm != value)) {
                    this.OnCapNormChanging(value);
                    this.RaiseDataMemberChanging("CapNorm");
                    this.ValidateProperty("CapNorm", value);
                    this._capNorm = value;
                    this.RaiseDataMemberChanged("CapNorm");
                    this.OnCapNormChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DayDate {
            get {
                return this._dayDate;
            }
            set {
                // Two nulls compare equal, so clearing an already-null date does nothing.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DayTypeColorRGB9 {
            get {
                return this._dayTypeColorRGB9;
            }
            set {
                // Compares contents with ordinal string equality, so a value differing only in
                // letter case counts as a change.
                if ((this._dayTypeColorRGB9 != value)) {
                    this.OnDayTypeColorRGB9Changing(value);
                    this.RaiseDataMemberChanging("DayTypeColorRGB9");
                    this.ValidateProperty("DayTypeColorRGB9", value);
                    this._dayTypeColorRGB9 = value;
                    this.RaiseDataMemberChanged("DayTypeColorRGB9");
                    this.OnDayTypeColorRGB9Changed();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> DayTypeId {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DayTypeText {
            get {
                return this._dayTypeText;
            }
            set {
                if ((this._dayTypeText != value)) {
                    this.OnDayTypeTextChanging(value);
                    this.RaiseDataMemberChanging("DayTypeText");
                    this.ValidateProperty("DayTypeText", value);
                    this._dayTypeText = value;
                    this.RaiseDataMemberChanged("DayTypeText");
                    this.OnDayTypeTextChanged();
                }
            }
        }
        
        /// <summary>
        /// HasTask is typed int rather than bool, so callers can store any integer. The setter
        /// applies no range check of its own beyond whatever ValidateProperty enforces.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int HasTask {
            get {
                return this._hasTask;
            }
            set {
                // Because the field is non-nullable, this comparison has no null case. Only a
                // different integer value starts the change sequence.
                if ((this._hasTask != value)) {
                    this.OnHasTaskChanging(value);
                    this.RaiseDataMemberChanging("HasTask");
                    this.ValidateProperty("HasTask", value);
                    this._hasTask = value;
                    this.RaiseDataMemberChanged("HasTask");
                    this.OnHasTaskChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> HrsBooked {
            get {
                return this._hrsBooked;
            }
            set {
                if ((this._hrsBooked != value)) {
                    this.OnHrsBookedChanging(value);
                    this.RaiseDataMemberChanging("HrsBooked");
                    this.ValidateProperty("HrsBooked", value);
                    this._hrsBooked = value;
                    this.RaiseDataMemberChanged("HrsBooked");
                    this.OnHrsBookedChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> HrsTimereg {
            get {
                return this._hrsTimereg;
            }
            set {
                if ((this._hrsTimereg != value)) {
                    this.OnHrsTimeregChanging(value);
                    this.RaiseDataMemberChanging("HrsTimereg");
                    this.ValidateProperty("HrsTimereg", value);
                    this._hrsTimereg = value;
                    this.RaiseDataMemberChanged("HrsTimereg");
                    this.OnHrsTimeregChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                if ((this._loginSessionId != value)) {
                    this.OnLoginSessionIdChanging(value);
                    this.RaiseDataMemberChanging("LoginSessionId");
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaiseDataMemberChanged("LoginSessionId");
                    this.OnLoginSessionIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Ordinary int comparison; for example, setting 5 over a stored 5 is a no-op.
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> ScaleX {
            get {
                return this._scaleX;
            }
            set {
                if ((this._scaleX != value)) {
                    this.OnScaleXChanging(value);
                    this.RaiseDataMemberChanging("ScaleX");
                    this.ValidateProperty("ScaleX", value);
                    this._scaleX = value;
                    this.RaiseDataMemberChanged("ScaleX");
                    this.OnScaleXChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // Same sequence as the other nullable int properties; null to 0 or 0 to null both
                // count as a change.
                if ((this._taskResId != value)) {
                    this.OnTaskResIdChanging(value);
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                    this.OnTaskResIdChanged();
                }
            }
        }
    }
    
    /// <summary>
    /// 'UserTodoListUserList' DomainService type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed partial class UserTodoListUserList : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Unlike the complex objects above, this class derives from Entity, so it has an identity
        /// and the concurrency and round-trip markings on its properties.
        /// </summary>
        private global::System.Nullable<int> _managerResId;
        
        /// <summary>
        /// Holds the key value that GetIdentity returns; it defaults to 0 until assigned.
        /// </summary>
        private int _resourceId;
        
        private string _resourceName;
        
        #region Extensibility Method Definitions
        /// <summary>This method is invoked from the constructor once initialization is complete and can be used for further object setup.</summary>
        partial void OnCreated();
        partial void OnManagerResIdChanged();
        partial void OnManagerResIdChanging(global::System.Nullable<int> value);
        partial void OnResourceIdChanged();
        partial void OnResourceIdChanging(int value);
        partial void OnResourceNameChanged();
        partial void OnResourceNameChanging(string value);
        #endregion
        
        public UserTodoListUserList() : 
                base() {
            // Called after the base Entity constructor, with all three fields still at their
            // defaults.
            this.OnCreated();
        }
        
        /// <summary>
        /// Identity member.
        /// </summary>
        public override object GetIdentity() {
            // Returns the key field boxed as object, which creates a new box on each call, so
            // compare identities with Equals rather than by reference. Two instances with the same
            // ResourceId, for example 12, report equal identities.
            return this._resourceId;
        }
        
        /// <summary>
        /// Provides a string representation of the object.
        /// </summary>
        public override string ToString() {
            // Returns ResourceName as stored. It is null on a new instance until the name is
            // assigned, even though the property is marked Required.
            return this.ResourceName;
        }
        
        /// <summary>
        /// ConcurrencyCheck marks the property for concurrency checks, and RoundtripOriginal sends
        /// its original value back with updates so the server can compare it against the current
        /// value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> ManagerResId {
            get {
                return this._managerResId;
            }
            set {
                if ((this._managerResId != value)) {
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
        /// Key marks this property as the entity key, matching GetIdentity. Editable(false,
        /// AllowInitialValue=true) allows the first assignment but treats the key as read-only
        /// after that.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    // Unlike the other setters, this one makes no RaiseDataMemberChanging or
                    // RaiseDataMemberChanged call. It raises only a plain property-changed
                    // notification after the store, so listeners still learn of the new key.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) and Required set the rules ValidateProperty checks in the setter. For
        /// example, a 256-character name or null fails validation, while exactly 255 characters
        /// passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                // Only a different string reaches validation. Assigning null when the name is
                // already null skips the Required check entirely.
                if ((this._resourceName != value)) {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    // Validation runs before the store, so a name that breaks the length or
                    // required rule is checked while _resourceName still holds the previous value.
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }
    }
}
