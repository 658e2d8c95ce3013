/*
 * Defines two client-side domain entities for task search: TaskView, keyed by TaskId, and
 * TaskViewFilter, keyed by RecordId. The file also turns off warning 1591 (missing XML comments)
 * and restores it at the end. Every data property setter except the two key setters runs the same
 * sequence: equality guard, partial Changing hook, data-member-changing notice, validation against
 * the property's attributes, field write, data-member-changed notice, partial Changed hook. The
 * entities are joined on TaskId by the TaskView_TaskViewFilter association, which each side holds
 * in a lazily created EntityRef. Assigning either end rewires the other, and the TaskViewFilter
 * side also copies TaskId as its foreign key.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook.TaskSearch {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Ink;
    using System.Windows.Media.Animation;
    
    
    /// <summary>
    /// The 'TaskView' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSea" +
        "rch")]
    public sealed partial class TaskView : Entity {
        
        /// <summary>
        /// Backing field for CustId. Like the other int and bool fields it starts at the type's
        /// default, so assigning 0 to a new instance fails the setter's equality guard and raises
        /// no notifications at all.
        /// </summary>
        private int _custId;
        
        /// <summary>
        /// Backing field for CustName. It is null on a new instance even though the property is
        /// Required and capped at 250 characters. Those attributes are applied by the setter's
        /// ValidateProperty call, not when the field is read.
        /// </summary>
        private string _custName;
        
        /// <summary>
        /// Nullable date field. The setter compares with the lifted != operator, so null to null
        /// counts as no change, while null to any date, or one date to a different date, counts as
        /// a change.
        /// </summary>
        private System.Nullable<System.DateTime> _doneDate;
        
        /// <summary>
        /// Nullable decimal hours field. Decimal equality ignores trailing zeros, so assigning 1.00
        /// when the field holds 1.0 fails the guard and the stored value keeps its old scale.
        /// </summary>
        private System.Nullable<decimal> _hoursBooked;
        
        /// <summary>
        /// Holds HoursEstRem. Like the other hours fields it is nullable, so "no value" (null) and
        /// zero are different states and switching between them raises change notices.
        /// </summary>
        private System.Nullable<decimal> _hoursEstRem;
        
        private System.Nullable<decimal> _hoursNotBooked;
        
        /// <summary>
        /// Holds HoursTimeReg. It is compared and written the same way as the other nullable
        /// decimal hours fields.
        /// </summary>
        private System.Nullable<decimal> _hoursTimeReg;
        
        /// <summary>
        /// Holds Icon, whose property is both Required and limited to 128 characters by its
        /// validation attributes.
        /// </summary>
        private string _icon;
        
        /// <summary>
        /// Holds IconToolTip, limited to 1262 characters but not Required. StringLengthAttribute
        /// treats null as valid, so clearing the tooltip passes validation.
        /// </summary>
        private string _iconToolTip;
        
        /// <summary>
        /// Plain bool, so unlike IsTicket it has no third "unknown" state.
        /// </summary>
        private bool _isFromExternal;

        /// <summary>
        /// Holds IsTaskFavourite. Its property is the only TaskView data member without
        /// ConcurrencyCheck, although it still has RoundtripOriginal.
        /// </summary>
        private bool _isTaskFavourite;
        
        /// <summary>
        /// Nullable bool with three states: null, false and true. Changing from null to false
        /// counts as a change in the setter.
        /// </summary>
        private System.Nullable<bool> _isTicket;
        
        /// <summary>
        /// Job key carried as a plain data member. No association in this file is built on it.
        /// </summary>
        private int _jobID;
        
        private int _jobStatusID;
        
        /// <summary>
        /// Holds JobStatusText, limited to 1014 characters by its property's attribute; null is
        /// accepted because it is not Required.
        /// </summary>
        private string _jobStatusText;
        
        /// <summary>
        /// Holds JobText, limited to 269 characters by its property's attribute.
        /// </summary>
        private string _jobText;
        
        private bool _milestone;
        
        private int _priorityID;
        
        /// <summary>
        /// Holds PriorityText, with the same 1014-character limit as JobStatusText.
        /// </summary>
        private string _priorityText;
        
        /// <summary>
        /// TaskEnd and TaskEndDate are separate nullable fields. Nothing in this class keeps them
        /// consistent with each other.
        /// </summary>
        private System.Nullable<System.DateTime> _taskEnd;
        
        private System.Nullable<System.DateTime> _taskEndDate;
        
        /// <summary>
        /// Reference to the associated TaskFavourite. It stays null until the TaskFavourite getter
        /// first runs, and the setter reads that getter before doing anything else, so the
        /// EntityRef always exists by the time the setter writes through it.
        /// </summary>
        private EntityRef<TaskFavourite> _taskFavourite;
        
        /// <summary>
        /// Holds TaskHasResources as an int rather than a bool, so values other than 0 and 1 pass
        /// through unchanged.
        /// </summary>
        private int _taskHasResources;
        
        /// <summary>
        /// The key of TaskView. GetIdentity returns it boxed, and both association filters on this
        /// class match other entities by comparing their TaskId against it.
        /// </summary>
        private int _taskId;
        
        private System.Nullable<bool> _taskIsActive;
        
        /// <summary>
        /// Holds TaskPhaseText, limited to 255 characters by its property's attribute.
        /// </summary>
        private string _taskPhaseText;

        /// <summary>
        /// Holds TaskResponsibleName, also limited to 255 characters.
        /// </summary>
        private string _taskResponsibleName;
        
        /// <summary>
        /// TaskStart and TaskStartDate are independent nullable fields, validated and tracked
        /// separately.
        /// </summary>
        private System.Nullable<System.DateTime> _taskStart;
        
        private System.Nullable<System.DateTime> _taskStartDate;
        
        /// <summary>
        /// Holds TaskStatus as a plain int with no range check in this class.
        /// </summary>
        private int _taskStatus;
        
        /// <summary>
        /// Holds TaskText, limited to 514 characters by its property's attribute.
        /// </summary>
        private string _taskText;
        
        /// <summary>
        /// Reference to the associated TaskViewFilter, created lazily by the TaskViewFilter getter.
        /// The matching back-reference on the other entity is its TaskView1 property.
        /// </summary>
        private EntityRef<TaskViewFilter> _taskViewFilter;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hooks. Each Changing hook receives the proposed value before the framework is
        /// notified or validation runs, and each Changed hook runs after the field and the changed
        /// notice are updated. If no other part of this partial class implements a hook, the
        /// language drops the call together with its argument evaluation.
        /// </summary>
        partial void OnCustIdChanging(int value);
        /// <summary>
        /// Changed hooks take no argument; an implementation reads the new value back from the
        /// property.
        /// </summary>
        partial void OnCustIdChanged();
        partial void OnCustNameChanging(string value);
        partial void OnCustNameChanged();
        partial void OnDoneDateChanging(System.Nullable<System.DateTime> value);
        partial void OnDoneDateChanged();
        partial void OnHoursBookedChanging(System.Nullable<decimal> value);
        partial void OnHoursBookedChanged();
        partial void OnHoursEstRemChanging(System.Nullable<decimal> value);
        partial void OnHoursEstRemChanged();
        partial void OnHoursNotBookedChanging(System.Nullable<decimal> value);
        partial void OnHoursNotBookedChanged();
        partial void OnHoursTimeRegChanging(System.Nullable<decimal> value);
        partial void OnHoursTimeRegChanged();
        partial void OnIconChanging(string value);
        partial void OnIconChanged();
        partial void OnIconToolTipChanging(string value);
        partial void OnIconToolTipChanged();
        partial void OnIsFromExternalChanging(bool value);
        partial void OnIsFromExternalChanged();
        partial void OnIsTaskFavouriteChanging(bool value);
        partial void OnIsTaskFavouriteChanged();
        partial void OnIsTicketChanging(System.Nullable<bool> value);
        partial void OnIsTicketChanged();
        partial void OnJobIDChanging(int value);
        partial void OnJobIDChanged();
        partial void OnJobStatusIDChanging(int value);
        partial void OnJobStatusIDChanged();
        partial void OnJobStatusTextChanging(string value);
        partial void OnJobStatusTextChanged();
        partial void OnJobTextChanging(string value);
        partial void OnJobTextChanged();
        partial void OnMilestoneChanging(bool value);
        partial void OnMilestoneChanged();
        partial void OnPriorityIDChanging(int value);
        partial void OnPriorityIDChanged();
        partial void OnPriorityTextChanging(string value);
        partial void OnPriorityTextChanged();
        partial void OnTaskEndChanging(System.Nullable<System.DateTime> value);
        partial void OnTaskEndChanged();
        partial void OnTaskEndDateChanging(System.Nullable<System.DateTime> value);
        partial void OnTaskEndDateChanged();
        partial void OnTaskHasResourcesChanging(int value);
        partial void OnTaskHasResourcesChanged();
        partial void OnTaskIdChanging(int value);
        partial void OnTaskIdChanged();
        partial void OnTaskIsActiveChanging(System.Nullable<bool> value);
        partial void OnTaskIsActiveChanged();
        partial void OnTaskPhaseTextChanging(string value);
        partial void OnTaskPhaseTextChanged();
        partial void OnTaskResponsibleNameChanging(string value);
        partial void OnTaskResponsibleNameChanged();
        partial void OnTaskStartChanging(System.Nullable<System.DateTime> value);
        partial void OnTaskStartChanged();
        partial void OnTaskStartDateChanging(System.Nullable<System.DateTime> value);
        partial void OnTaskStartDateChanged();
        /// <summary>
        /// The TaskStatus hooks, like all the others, run only when the new value actually differs
        /// from the stored one.
        /// </summary>
        partial void OnTaskStatusChanging(int value);
        partial void OnTaskStatusChanged();
        partial void OnTaskTextChanging(string value);
        partial void OnTaskTextChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskView"/> class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated pass-through c'tor that currently exceeds cyclomatic complexity threshold.")]
        public TaskView()
            : base() {
        }
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CustId {
            get {
                // Returns the stored field directly, with no lazy loading or computation.
                return this._custId;
            }
            set {
                // Equality guard. Assigning the current value skips every hook, notice and
                // validation, so repeated assignments of the same value leave the entity's change
                // state untouched.
                if ((this._custId != value)) {
                    // The Changing hook runs first, so it sees the old field value and the
                    // proposed new one before anything else reacts.
                    this.OnCustIdChanging(value);
                    // Tells the entity's change tracking that this data member is about to change
                    // while the old value is still in the field. The RoundtripOriginal attribute
                    // ties this member to the original values the entity keeps.
                    this.RaiseDataMemberChanging("CustId");
                    // Checks the new value against the property's attributes before it is stored;
                    // for CustId these are ConcurrencyCheck and RoundtripOriginal only, with no
                    // range rule.
                    this.ValidateProperty("CustId", value);
                    // The field is written only after the changing notice and validation, so
                    // observers of the changing notice still read the old value.
                    this._custId = value;
                    // The changed notice follows the write, so property-change listeners read the
                    // new value.
                    this.RaiseDataMemberChanged("CustId");
                    // Runs last, after listeners have already been told of the change.
                    this.OnCustIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String guard uses value equality, so assigning an equal string with a different
                // reference does nothing, while changing only letter case counts as a change.
                if ((this._custName != value)) {
                    this.OnCustNameChanging(value);
                    this.RaiseDataMemberChanging("CustName");
                    // For CustName this runs Required and StringLength(250): a null value or one
                    // of 251 characters fails, while exactly 250 passes.
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                    this.OnCustNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DoneDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DoneDate {
            get {
                return this._doneDate;
            }
            set {
                // Lifted comparison on nullable dates: two equal DateTime values compare equal
                // even if they are different boxed or copied instances.
                if ((this._doneDate != value)) {
                    this.OnDoneDateChanging(value);
                    this.RaiseDataMemberChanging("DoneDate");
                    // DoneDate has no range or Required rule, so null and any date pass this
                    // validation.
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
                    this.OnDoneDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HoursBooked' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoursBooked {
            get {
                return this._hoursBooked;
            }
            set {
                // Decimal equality means 2.50 replacing 2.5 is ignored here, as described for the
                // backing field.
                if ((this._hoursBooked != value)) {
                    this.OnHoursBookedChanging(value);
                    this.RaiseDataMemberChanging("HoursBooked");
                    // No Range attribute is declared, so negative hours pass validation unchanged.
                    this.ValidateProperty("HoursBooked", value);
                    this._hoursBooked = value;
                    this.RaiseDataMemberChanged("HoursBooked");
                    this.OnHoursBookedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HoursEstRem' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoursEstRem {
            get {
                return this._hoursEstRem;
            }
            set {
                // Same nullable-decimal guard as HoursBooked; null to 0 counts as a change.
                if ((this._hoursEstRem != value)) {
                    this.OnHoursEstRemChanging(value);
                    this.RaiseDataMemberChanging("HoursEstRem");
                    this.ValidateProperty("HoursEstRem", value);
                    this._hoursEstRem = value;
                    this.RaiseDataMemberChanged("HoursEstRem");
                    this.OnHoursEstRemChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HoursNotBooked' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoursNotBooked {
            get {
                return this._hoursNotBooked;
            }
            set {
                // Same pattern as the other hours setters; null and numeric values are compared
                // with lifted operators.
                if ((this._hoursNotBooked != value)) {
                    this.OnHoursNotBookedChanging(value);
                    this.RaiseDataMemberChanging("HoursNotBooked");
                    this.ValidateProperty("HoursNotBooked", value);
                    this._hoursNotBooked = value;
                    this.RaiseDataMemberChanged("HoursNotBooked");
                    this.OnHoursNotBookedChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HoursTimeReg' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> HoursTimeReg {
            get {
                return this._hoursTimeReg;
            }
            set {
                // HoursTimeReg follows the identical seven-step sequence used by every data setter
                // other than the keys.
                if ((this._hoursTimeReg != value)) {
                    this.OnHoursTimeRegChanging(value);
                    this.RaiseDataMemberChanging("HoursTimeReg");
                    this.ValidateProperty("HoursTimeReg", value);
                    this._hoursTimeReg = value;
                    this.RaiseDataMemberChanged("HoursTimeReg");
                    this.OnHoursTimeRegChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Icon' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(128)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Icon {
            get {
                return this._icon;
            }
            set {
                // Guard for the Required Icon string; an equal string fails the guard before
                // validation runs.
                if ((this._icon != value)) {
                    this.OnIconChanging(value);
                    this.RaiseDataMemberChanging("Icon");
                    // Applies Required and StringLength(128), so null, and any string over 128
                    // characters, fail here.
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                    this.OnIconChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IconToolTip' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1262)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IconToolTip {
            get {
                return this._iconToolTip;
            }
            set {
                if ((this._iconToolTip != value)) {
                    this.OnIconToolTipChanging(value);
                    this.RaiseDataMemberChanging("IconToolTip");
                    // Only the 1262-character limit applies, since IconToolTip is not Required.
                    this.ValidateProperty("IconToolTip", value);
                    this._iconToolTip = value;
                    this.RaiseDataMemberChanged("IconToolTip");
                    this.OnIconToolTipChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsFromExternal' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsFromExternal {
            get {
                return this._isFromExternal;
            }
            set {
                // Bool guard: only a true/false flip reaches the notices.
                if ((this._isFromExternal != value)) {
                    this.OnIsFromExternalChanging(value);
                    this.RaiseDataMemberChanging("IsFromExternal");
                    this.ValidateProperty("IsFromExternal", value);
                    this._isFromExternal = value;
                    this.RaiseDataMemberChanged("IsFromExternal");
                    this.OnIsFromExternalChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsTaskFavourite' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTaskFavourite {
            get {
                return this._isTaskFavourite;
            }
            set {
                // Same sequence as the other setters. Without ConcurrencyCheck, this member's
                // value is tracked by RoundtripOriginal but not marked for concurrency checking.
                if ((this._isTaskFavourite != value)) {
                    this.OnIsTaskFavouriteChanging(value);
                    this.RaiseDataMemberChanging("IsTaskFavourite");
                    this.ValidateProperty("IsTaskFavourite", value);
                    this._isTaskFavourite = value;
                    this.RaiseDataMemberChanged("IsTaskFavourite");
                    this.OnIsTaskFavouriteChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsTicket' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> IsTicket {
            get {
                return this._isTicket;
            }
            set {
                // Nullable bool guard: null, false and true are three distinct values here.
                if ((this._isTicket != value)) {
                    this.OnIsTicketChanging(value);
                    this.RaiseDataMemberChanging("IsTicket");
                    this.ValidateProperty("IsTicket", value);
                    this._isTicket = value;
                    this.RaiseDataMemberChanged("IsTicket");
                    this.OnIsTicketChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // JobID is stored like any other data member. Changing it does not touch any
                // association in this file.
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
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                // Same int guard as CustId; assigning the default 0 to a new instance is a no-op.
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
        /// Gets or sets the 'JobStatusText' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1014)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobStatusText {
            get {
                return this._jobStatusText;
            }
            set {
                // Guard for a string that may be null; null to "" counts as a change.
                if ((this._jobStatusText != value)) {
                    this.OnJobStatusTextChanging(value);
                    this.RaiseDataMemberChanging("JobStatusText");
                    this.ValidateProperty("JobStatusText", value);
                    this._jobStatusText = value;
                    this.RaiseDataMemberChanged("JobStatusText");
                    this.OnJobStatusTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobText' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(269)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                // JobText validation enforces the 269-character limit.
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
        /// Gets or sets the 'Milestone' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Milestone {
            get {
                return this._milestone;
            }
            set {
                // Milestone is a plain bool compared with !=, so only a real flip raises notices.
                if ((this._milestone != value)) {
                    this.OnMilestoneChanging(value);
                    this.RaiseDataMemberChanging("Milestone");
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                    this.OnMilestoneChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PriorityID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PriorityID {
            get {
                return this._priorityID;
            }
            set {
                // PriorityID and PriorityText are separate members; nothing here keeps the text in
                // step with the ID.
                if ((this._priorityID != value)) {
                    this.OnPriorityIDChanging(value);
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                    this.OnPriorityIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PriorityText' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1014)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PriorityText {
            get {
                return this._priorityText;
            }
            set {
                // PriorityText validation enforces the 1014-character limit.
                if ((this._priorityText != value)) {
                    this.OnPriorityTextChanging(value);
                    this.RaiseDataMemberChanging("PriorityText");
                    this.ValidateProperty("PriorityText", value);
                    this._priorityText = value;
                    this.RaiseDataMemberChanged("PriorityText");
                    this.OnPriorityTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskEnd' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TaskEnd {
            get {
                return this._taskEnd;
            }
            set {
                // TaskEnd is compared with the lifted nullable operator, the same as the other
                // date fields.
                if ((this._taskEnd != value)) {
                    this.OnTaskEndChanging(value);
                    this.RaiseDataMemberChanging("TaskEnd");
                    this.ValidateProperty("TaskEnd", value);
                    this._taskEnd = value;
                    this.RaiseDataMemberChanged("TaskEnd");
                    this.OnTaskEndChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskEndDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TaskEndDate {
            get {
                return this._taskEndDate;
            }
            set {
                // TaskEndDate is validated and tracked separately from TaskEnd.
                if ((this._taskEndDate != value)) {
                    this.OnTaskEndDateChanging(value);
                    this.RaiseDataMemberChanging("TaskEndDate");
                    this.ValidateProperty("TaskEndDate", value);
                    this._taskEndDate = value;
                    this.RaiseDataMemberChanged("TaskEndDate");
                    this.OnTaskEndDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskFavourite' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskView_TaskFavourite", "TaskId", "TaskId")]
        public TaskFavourite TaskFavourite {
            get {
                // Creates the EntityRef on first access, passing this entity, the association
                // member name and FilterTaskFavourite, which matches candidates whose TaskId
                // equals this TaskId.
                if ((this._taskFavourite == null)) {
                    this._taskFavourite = new EntityRef<TaskFavourite>(this, "TaskFavourite", this.FilterTaskFavourite);
                }
                // Returns whatever entity the reference currently resolves to, which may be null
                // when no TaskFavourite matches.
                return this._taskFavourite.Entity;
            }
            set {
                // Reading through the getter here also forces the EntityRef into existence before
                // the later writes to _taskFavourite.Entity.
                TaskFavourite previous = this.TaskFavourite;
                // Reference comparison between entities; assigning the already linked favourite
                // does nothing.
                if ((previous != value)) {
                    // Validates the association value before any links are broken.
                    this.ValidateProperty("TaskFavourite", value);
                    if ((previous != null)) {
                        // Clears this side before nulling the old partner's TaskView, so if that
                        // assignment calls back into this setter, it finds the value already null
                        // and stops at the guard.
                        this._taskFavourite.Entity = null;
                        // Detaches the previous favourite's back-reference so it no longer points
                        // at this TaskView.
                        previous.TaskView = null;
                    }
                    // Stores the new partner before setting its back-reference, so a call back
                    // into this setter finds previous equal to value and returns without looping.
                    this._taskFavourite.Entity = value;
                    if ((value != null)) {
                        // Points the new favourite back at this TaskView, completing the two-way
                        // link.
                        value.TaskView = this;
                    }
                    // Only a PropertyChanged notice is raised; association changes do not go
                    // through the data-member changing/changed pair.
                    this.RaisePropertyChanged("TaskFavourite");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskHasResources' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskHasResources {
            // Returns the stored count-like int directly.
            get {
                return this._taskHasResources;
            }
            set {
                // Same int guard as the other int members; no lower or upper bound is checked.
                if ((this._taskHasResources != value)) {
                    this.OnTaskHasResourcesChanging(value);
                    this.RaiseDataMemberChanging("TaskHasResources");
                    this.ValidateProperty("TaskHasResources", value);
                    this._taskHasResources = value;
                    this.RaiseDataMemberChanged("TaskHasResources");
                    this.OnTaskHasResourcesChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskId {
            get {
                // Key value read by GetIdentity and both association filters on this class.
                return this._taskId;
            }
            set {
                // Key guard: assigning the current key does nothing.
                if ((this._taskId != value)) {
                    // The Changing hook sees the proposed key before validation, as with the other
                    // members.
                    this.OnTaskIdChanging(value);
                    // Unlike the other setters, there is no data-member-changing notice before
                    // validation. Editable(false, AllowInitialValue=true) marks the key as not
                    // editable apart from its initial value.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    // Raises only a PropertyChanged notice instead of the data-member changed
                    // notice used by the other setters.
                    this.RaisePropertyChanged("TaskId");
                    // Runs after the key is stored and listeners have been told of the change.
                    this.OnTaskIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskIsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> TaskIsActive {
            get {
                return this._taskIsActive;
            }
            set {
                // Nullable bool guard, as with IsTicket; null, false and true are distinct.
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
        /// Gets or sets the 'TaskPhaseText' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskPhaseText {
            get {
                return this._taskPhaseText;
            }
            set {
                // TaskPhaseText validation enforces the 255-character limit.
                if ((this._taskPhaseText != value)) {
                    this.OnTaskPhaseTextChanging(value);
                    this.RaiseDataMemberChanging("TaskPhaseText");
                    this.ValidateProperty("TaskPhaseText", value);
                    this._taskPhaseText = value;
                    this.RaiseDataMemberChanged("TaskPhaseText");
                    this.OnTaskPhaseTextChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskResponsibleName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskResponsibleName {
            get {
                return this._taskResponsibleName;
            }
            set {
                // TaskResponsibleName validation enforces the 255-character limit.
                if ((this._taskResponsibleName != value)) {
                    this.OnTaskResponsibleNameChanging(value);
                    this.RaiseDataMemberChanging("TaskResponsibleName");
                    this.ValidateProperty("TaskResponsibleName", value);
                    this._taskResponsibleName = value;
                    this.RaiseDataMemberChanged("TaskResponsibleName");
                    this.OnTaskResponsibleNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskStart' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TaskStart {
            get {
                return this._taskStart;
            }
            set {
                // TaskStart uses the same lifted nullable comparison as the other date fields.
                if ((this._taskStart != value)) {
                    this.OnTaskStartChanging(value);
                    this.RaiseDataMemberChanging("TaskStart");
                    this.ValidateProperty("TaskStart", value);
                    this._taskStart = value;
                    this.RaiseDataMemberChanged("TaskStart");
                    this.OnTaskStartChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskStartDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> TaskStartDate {
            get {
                return this._taskStartDate;
            }
            set {
                // TaskStartDate is handled independently of TaskStart.
                if ((this._taskStartDate != value)) {
                    this.OnTaskStartDateChanging(value);
                    this.RaiseDataMemberChanging("TaskStartDate");
                    this.ValidateProperty("TaskStartDate", value);
                    this._taskStartDate = value;
                    this.RaiseDataMemberChanged("TaskStartDate");
                    this.OnTaskStartDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskStatus' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskStatus {
            get {
                return this._taskStatus;
            }
            set {
                // TaskStatus is an unconstrained int; any value passes validation.
                if ((this._taskStatus != value)) {
                    this.OnTaskStatusChanging(value);
                    this.RaiseDataMemberChanging("TaskStatus");
                    this.ValidateProperty("TaskStatus", value);
                    this._taskStatus = value;
                    this.RaiseDataMemberChanged("TaskStatus");
                    this.OnTaskStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskText' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(514)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string TaskText {
            get {
                return this._taskText;
            }
            set {
                // Guard for TaskText, followed by validation against its 514-character limit.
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
        /// Gets or sets the 'TaskViewFilter' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskView_TaskViewFilter", "TaskId", "TaskId")]
        public TaskViewFilter TaskViewFilter {
            get {
                // Lazily creates the EntityRef for the filter side, matched through
                // FilterTaskViewFilter on TaskId.
                if ((this._taskViewFilter == null)) {
                    this._taskViewFilter = new EntityRef<TaskViewFilter>(this, "TaskViewFilter", this.FilterTaskViewFilter);
                }
                // May return null when no TaskViewFilter with a matching TaskId is resolved.
                return this._taskViewFilter.Entity;
            }
            set {
                // Reading through the getter here makes sure the EntityRef exists before it is
                // written to below.
                TaskViewFilter previous = this.TaskViewFilter;
                // Reference comparison; assigning the already linked filter is a no-op.
                if ((previous != value)) {
                    this.ValidateProperty("TaskViewFilter", value);
                    if ((previous != null)) {
                        // Clears this side first. The following previous.TaskView1 = null makes
                        // the filter's setter assign null back into this property, which then
                        // finds null here and stops at the guard.
                        this._taskViewFilter.Entity = null;
                        // Detaching through TaskView1 also resets the old filter's TaskId foreign
                        // key to null, because its setter does that on a null assignment.
                        previous.TaskView1 = null;
                    }
                    // Stores the new filter before linking back, so the filter's setter calling
                    // back into this property finds previous equal to value and returns.
                    this._taskViewFilter.Entity = value;
                    if ((value != null)) {
                        // Assigning TaskView1 makes the filter copy this TaskId as its own TaskId.
                        // For example, linking a TaskView with TaskId 42 sets the filter's TaskId
                        // to 42.
                        value.TaskView1 = this;
                    }
                    // Raises only PropertyChanged for the association change.
                    this.RaisePropertyChanged("TaskViewFilter");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the favourite association: a TaskFavourite belongs to this TaskView when
        /// their TaskId values are equal.
        /// </summary>
        private bool FilterTaskFavourite(TaskFavourite entity) {
            // If TaskFavourite.TaskId is nullable like TaskViewFilter.TaskId, a null on that side
            // makes this comparison false.
            return (entity.TaskId == this.TaskId);
        }
        
        /// <summary>
        /// Compares the filter's nullable TaskId with this int key using the lifted operator: a
        /// filter with TaskId null never matches, and a filter with TaskId 42 matches only the
        /// TaskView whose TaskId is 42.
        /// </summary>
        private bool FilterTaskViewFilter(TaskViewFilter entity) {
            return (entity.TaskId == this.TaskId);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns the boxed TaskId as this entity's identity, so two TaskView instances with
            // the same TaskId share one identity.
            return this._taskId;
        }
    }
    
    /// <summary>
    /// The 'TaskViewFilter' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.TaskSea" +
        "rch")]
    public sealed partial class TaskViewFilter : Entity {
        
        /// <summary>
        /// Holds CreateDate, a nullable date with no validation rule beyond ConcurrencyCheck and
        /// RoundtripOriginal.
        /// </summary>
        private System.Nullable<System.DateTime> _createDate;
        
        /// <summary>
        /// Holds LoginSessionId as a nullable int, so "no session" is represented by null rather
        /// than by 0.
        /// </summary>
        private System.Nullable<int> _loginSessionId;
        
        /// <summary>
        /// The key of TaskViewFilter. Its property carries DatabaseGenerated(Identity), so the
        /// value is marked as produced by the data store, and GetIdentity returns it.
        /// </summary>
        private int _recordId;
        
        /// <summary>
        /// Foreign key matched against TaskView.TaskId. The TaskView1 setter writes it, and
        /// FilterTaskView1 reads it.
        /// </summary>
        private System.Nullable<int> _taskId;
        
        /// <summary>
        /// Holds TaskResId as a nullable int; nothing in this class relates it to any other member.
        /// </summary>
        private System.Nullable<int> _taskResId;
        
        /// <summary>
        /// Nullable int data member named TaskView, separate from the TaskView1 association
        /// reference below; changing one does not change the other.
        /// </summary>
        private System.Nullable<int> _taskView;
        
        /// <summary>
        /// Reference to the linked TaskView, created lazily by the TaskView1 getter.
        /// </summary>
        private EntityRef<TaskView> _taskView1;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Same Changing/Changed hook pairs as on TaskView, one pair for each data member of this
        /// class.
        /// </summary>
        partial void OnCreateDateChanging(System.Nullable<System.DateTime> value);
        partial void OnCreateDateChanged();
        partial void OnLoginSessionIdChanging(System.Nullable<int> value);
        partial void OnLoginSessionIdChanged();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
        /// <summary>
        /// The TaskId hooks also fire when the TaskView1 setter changes the foreign key, because
        /// that setter assigns through the TaskId property.
        /// </summary>
        partial void OnTaskIdChanging(System.Nullable<int> value);
        partial void OnTaskIdChanged();
        partial void OnTaskResIdChanging(System.Nullable<int> value);
        partial void OnTaskResIdChanged();
        partial void OnTaskViewChanging(System.Nullable<int> value);
        partial void OnTaskViewChanged();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskViewFilter"/> class.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity", Justification="Generated pass-through c'tor that currently exceeds cyclomatic complexity threshold.")]
        public TaskViewFilter() {
        }
        
        /// <summary>
        /// Gets or sets the 'CreateDate' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CreateDate {
            get {
                // Returns the stored creation date, which may be null.
                return this._createDate;
            }
            set {
                // Lifted nullable comparison, the same as the date fields on TaskView.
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
        
        /// <summary>
        /// Gets or sets the 'LoginSessionId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                // Null to a session number, or one number to another, counts as a change; null to
                // null does not.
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
        
        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Key guard, matching the TaskView key setter.
                if ((this._recordId != value)) {
                    this.OnRecordIdChanging(value);
                    // Validation runs with no data-member-changing notice first. The Editable
                    // attribute marks the key as not editable after its initial value.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    // Only PropertyChanged is raised for the key, as with TaskView.TaskId.
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                // Nullable guard. The TaskView1 setter relies on this: when linking a TaskView
                // whose TaskId already equals this value, the foreign key write is a no-op.
                if ((this._taskId != value)) {
                    this.OnTaskIdChanging(value);
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    // Changing this field directly does not update TaskView1, so the reference and
                    // the key can disagree until the filter is re-evaluated.
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                    this.OnTaskIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TaskResId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // Nullable int guard, the same as LoginSessionId.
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
        
        /// <summary>
        /// Gets or sets the 'TaskView' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TaskView {
            get {
                return this._taskView;
            }
            set {
                // Changes only the nullable int member and leaves the TaskView1 association
                // untouched.
                if ((this._taskView != value)) {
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
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskView_TaskViewFilter", "TaskId", "TaskId", IsForeignKey=true)]
        public TaskView TaskView1 {
            get {
                // Creates the EntityRef on first access with FilterTaskView1 as its match rule.
                if ((this._taskView1 == null)) {
                    this._taskView1 = new EntityRef<TaskView>(this, "TaskView1", this.FilterTaskView1);
                }
                // Returns the resolved TaskView or null; when this TaskId is null the filter can
                // never match.
                return this._taskView1.Entity;
            }
            set {
                // Reading through the getter makes sure _taskView1 exists before the writes below.
                TaskView previous = this.TaskView1;
                // Reference comparison; linking the same TaskView again does nothing.
                if ((previous != value)) {
                    this.ValidateProperty("TaskView1", value);
                    if ((previous != null)) {
                        // Clears this side before clearing the old TaskView's TaskViewFilter, so
                        // that setter's callback into this property finds null and stops at the
                        // guard.
                        this._taskView1.Entity = null;
                        previous.TaskViewFilter = null;
                    }
                    if ((value != null)) {
                        // Copies the key into the foreign key before storing the reference, so the
                        // TaskId change notices and hooks fire while the link is being made. For
                        // example, linking a TaskView with TaskId 7 sets TaskId to 7.
                        this.TaskId = value.TaskId;
                    }
                    else {
                        // On unlinking, the foreign key becomes null, which FilterTaskView1 can
                        // never match to any TaskView.
                        this.TaskId = default(Nullable<int>);
                    }
                    // Stored after the foreign key and before the back-link, so the TaskView
                    // setter calling back here sees previous equal to value and returns.
                    this._taskView1.Entity = value;
                    if ((value != null)) {
                        // Completes the two-way link by pointing the TaskView at this filter.
                        value.TaskViewFilter = this;
                    }
                    // Raises only PropertyChanged for the association itself; the foreign key
                    // change has already raised its own notices.
                    this.RaisePropertyChanged("TaskView1");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the TaskView end: a TaskView is linked when its int TaskId equals this
        /// nullable TaskId.
        /// </summary>
        private bool FilterTaskView1(TaskView entity) {
            // The lifted comparison yields false when this TaskId is null, so an unlinked filter
            // resolves to no TaskView.
            return (entity.TaskId == this.TaskId);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns the boxed RecordId as this entity's identity, so filters are told apart by
            // RecordId, not by TaskId; two filters may share a TaskId.
            return this._recordId;
        }
    }
}
#pragma warning restore 1591
