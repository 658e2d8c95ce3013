/*
 * Defines a sealed client-side entity, keyed by TaskId, whose properties carry one serialized task
 * row into the change-tracking, validation and concurrency handling it inherits from the RIA
 * Services Entity base class. Each scalar setter follows one path: return early if the value is
 * equal, announce the coming change, validate against the property's attributes, store the field,
 * then announce the change. TaskId is the exception: it validates and raises only a plain
 * property-changed notification. Two associations, TaskRes and TaskViewFilter, are resolved lazily
 * through EntityRef objects whose filters match related entities on TaskId, and their setters keep
 * the other side's TaskViewUser back reference in step. GetIdentity exposes TaskId as the identity
 * the client uses to tell instances apart, and warning 1591 is switched off for the whole file and
 * restored after the class.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.Home.SimpleTaskView {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using System.Collections.Generic;


    /// <summary>
    /// The 'TaskViewUser' entity class.
    /// </summary>
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Home.SimpleTaskView")]
    public sealed class TaskViewUser : Entity {
        
        /// <summary>
        /// Backing fields for the data members; within this class each field is assigned only
        /// inside its own property setter, so every change made through the class goes through the
        /// notify-and-validate sequence. Value-type fields start at their defaults (0, false, 0m,
        /// DateTime.MinValue) and nullable or reference fields start at null until the entity is
        /// filled.
        /// </summary>
        private decimal _allocatedHours;
        private string _categoryName;
        private int? _compDepId;
        private int? _consultingCenterId;
        private int? _countryId;
        private int? _custGrpId;
        private string _custName;
        private int? _custSegmentId;
        private int? _dim1;
        private int? _dim10;
        private int? _dim2;
        private int? _dim3;
        private int? _dim4;
        private int? _dim5;
        private int? _dim6;
        private int? _dim7;
        private int? _dim8;
        private int? _dim9;
        private int? _divisionId;
        private DateTime? _doneDate;
        private string _icon;
        private string _iconToolTip;
        private bool _isFromExternal;
        private bool _isTaskFavourite;
        private bool? _isTicket;
        private int _jobAnsvarID;
        private int _jobID;
        private int _jobRessAnsvarID;
        private int _jobStatusID;
        private string _jobStatusText;
        private string _jobText;
        private int _jobTypeID;
        private bool _milestone;
        private int _planId;
        private int? _platformId;
        private int? _practiceAreaId;
        private int _priorityID;
        private string _priorityText;
        private int? _productID;
        private int? _productionManagerEmpId;
        private int? _profitCenterId;
        private int _projektID;
        private int? _qualityLevelId;
        private int? _regionId;
        private int? _salesManagerEmpId;
        private string _taskColorARGB;
        private string _taskColorName;
        private DateTime? _taskEnd;
        /// <summary>
        /// Kept apart from _taskEnd, which is a nullable DateTime; nothing in this class derives
        /// one value from the other, so each must be set on its own.
        /// </summary>
        private DateTime _taskEndDate;
        private int _taskId;
        private bool? _taskIsActive;
        private string _taskPhaseText;
        /// <summary>
        /// Stays null until the TaskRes getter or setter first touches it; the getter creates the
        /// EntityRef on demand rather than the constructor doing it.
        /// </summary>
        private EntityRef<TaskRes> _taskRes;
        private string _taskResponsibleName;
        private bool _taskRunning;
        private DateTime? _taskStart;
        /// <summary>
        /// Non-nullable start value kept alongside the nullable _taskStart; like the end pair, the
        /// two are never synchronized by this class.
        /// </summary>
        private DateTime _taskStartDate;
        private int _taskStatus;
        private string _taskText;
        /// <summary>
        /// Created lazily by the TaskViewFilter getter in the same way as _taskRes, so it is null
        /// on a freshly constructed instance.
        /// </summary>
        private EntityRef<TaskViewFilter> _taskViewFilter;
        private int _teamId;
        private int? _technologyId;
        private string _ticketAuthorName;
        private int? _ticketCategoryId;
        private int? _ticketStatusId;
        private string _ticketStatusName;
        private int? _ticketStatusSortIndex;
        private int? _ticketTypeId;
        private string _ticketTypeName;
        private decimal _timeEntryHours;
        /// <summary>
        /// Holds a list reference rather than a copy; the setter compares references, so items
        /// added to or removed from this list in place raise no change notifications.
        /// </summary>
        private List<UserTaskListWeekViewData_TFResult> _userTaskListWeekViewDatas;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="TaskViewUser"/> class.
        /// </summary>
        public TaskViewUser() {
        }
        
        /// <summary>
        /// Carries DataMember and RoundtripOriginal but no ConcurrencyCheck, so its original value
        /// travels back with updates without being marked as a concurrency member.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public decimal AllocatedHours {
            get {
                return this._allocatedHours;
            }
            set {
                // Decimal equality is numeric, so assigning 2.50m when the field holds 2.5m counts
                // as no change and skips validation and both notifications.
                if ((this._allocatedHours != value)) {
                    // Announcing before the field is overwritten lets the base class's change
                    // tracking see the entity while it still holds the old value.
                    this.RaiseDataMemberChanging("AllocatedHours");
                    // Validation runs on the incoming value while the field still holds the old
                    // one, so it happens before the value is stored.
                    this.ValidateProperty("AllocatedHours", value);
                    this._allocatedHours = value;
                    // Raised only after the store, so handlers that read AllocatedHours see the
                    // new value.
                    this.RaiseDataMemberChanged("AllocatedHours");
                }
            }
        }
        
        /// <summary>
        /// ConcurrencyCheck marks the value for concurrency checking; StringLength fails values
        /// longer than 128 characters, while a null value passes that check.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string CategoryName {
            get {
                return this._categoryName;
            }
            set {
                // String inequality compares contents, so assigning an equal string does nothing,
                // while switching between null and an empty string counts as a change.
                if ((this._categoryName != value)) {
                    this.RaiseDataMemberChanging("CategoryName");
                    this.ValidateProperty("CategoryName", value);
                    this._categoryName = value;
                    this.RaiseDataMemberChanged("CategoryName");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and 0 are distinct values here, so the entity can carry "no value"
        /// apart from zero.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? CompDepId {
            get {
                return this._compDepId;
            }
            set {
                // For int? the comparison treats null as unequal to every number; changing null to
                // 0 runs the full changing, validate, store, changed sequence.
                if ((this._compDepId != value)) {
                    this.RaiseDataMemberChanging("CompDepId");
                    this.ValidateProperty("CompDepId", value);
                    this._compDepId = value;
                    this.RaiseDataMemberChanged("CompDepId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with the same concurrency and round-trip marking as CompDepId; the setter
        /// has no range checks, so any int or null is accepted.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? ConsultingCenterId {
            get {
                return this._consultingCenterId;
            }
            set {
                if ((this._consultingCenterId != value)) {
                    this.RaiseDataMemberChanging("ConsultingCenterId");
                    this.ValidateProperty("ConsultingCenterId", value);
                    this._consultingCenterId = value;
                    this.RaiseDataMemberChanged("ConsultingCenterId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int member handled exactly like the other nullable ids; no validation attribute
        /// limits its value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; like its neighbours it is marked for concurrency checking and
        /// round-tripping of its original value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? CustGrpId {
            get {
                return this._custGrpId;
            }
            set {
                if ((this._custGrpId != value)) {
                    this.RaiseDataMemberChanging("CustGrpId");
                    this.ValidateProperty("CustGrpId", value);
                    this._custGrpId = value;
                    this.RaiseDataMemberChanged("CustGrpId");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only strings by default, and StringLength
        /// caps the value at 250 characters; both checks run inside ValidateProperty before the
        /// field changes.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // Because the equality check comes first, reassigning the current value skips
                // validation as well, so an existing value that would fail validation is not
                // rechecked by setting it again.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Nullable int member; it has no attributes beyond concurrency and round-trip marking, so
        /// null and any integer are accepted.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? CustSegmentId {
            get {
                return this._custSegmentId;
            }
            set {
                if ((this._custSegmentId != value)) {
                    this.RaiseDataMemberChanging("CustSegmentId");
                    this.ValidateProperty("CustSegmentId", value);
                    this._custSegmentId = value;
                    this.RaiseDataMemberChanged("CustSegmentId");
                }
            }
        }
        
        /// <summary>
        /// The Dim properties appear in text sort order (Dim1, Dim10, Dim2 … Dim9), matching the
        /// field list; all ten are nullable ints handled identically.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim1 {
            get {
                return this._dim1;
            }
            set {
                if ((this._dim1 != value)) {
                    this.RaiseDataMemberChanging("Dim1");
                    this.ValidateProperty("Dim1", value);
                    this._dim1 = value;
                    this.RaiseDataMemberChanged("Dim1");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as Dim1; it sits between Dim1 and Dim2 only because of the text sort order.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim10 {
            get {
                return this._dim10;
            }
            set {
                if ((this._dim10 != value)) {
                    this.RaiseDataMemberChanging("Dim10");
                    this.ValidateProperty("Dim10", value);
                    this._dim10 = value;
                    this.RaiseDataMemberChanged("Dim10");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and 0 count as different values in the setter's comparison.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim2 {
            get {
                return this._dim2;
            }
            set {
                if ((this._dim2 != value)) {
                    this.RaiseDataMemberChanging("Dim2");
                    this.ValidateProperty("Dim2", value);
                    this._dim2 = value;
                    this.RaiseDataMemberChanged("Dim2");
                }
            }
        }
        
        /// <summary>
        /// Nullable int member with concurrency and round-trip marking and no range limit.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim3 {
            get {
                return this._dim3;
            }
            set {
                if ((this._dim3 != value)) {
                    this.RaiseDataMemberChanging("Dim3");
                    this.ValidateProperty("Dim3", value);
                    this._dim3 = value;
                    this.RaiseDataMemberChanged("Dim3");
                }
            }
        }
        
        /// <summary>
        /// Handled exactly like Dim3; no validation attribute restricts its value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim4 {
            get {
                return this._dim4;
            }
            set {
                if ((this._dim4 != value)) {
                    this.RaiseDataMemberChanging("Dim4");
                    this.ValidateProperty("Dim4", value);
                    this._dim4 = value;
                    this.RaiseDataMemberChanged("Dim4");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; an assignment equal to the current value, including null over null, raises
        /// nothing.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim5 {
            get {
                return this._dim5;
            }
            set {
                if ((this._dim5 != value)) {
                    this.RaiseDataMemberChanging("Dim5");
                    this.ValidateProperty("Dim5", value);
                    this._dim5 = value;
                    this.RaiseDataMemberChanged("Dim5");
                }
            }
        }
        
        /// <summary>
        /// Same shape as the other Dim members; its original value is round-tripped.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim6 {
            get {
                return this._dim6;
            }
            set {
                if ((this._dim6 != value)) {
                    this.RaiseDataMemberChanging("Dim6");
                    this.ValidateProperty("Dim6", value);
                    this._dim6 = value;
                    this.RaiseDataMemberChanged("Dim6");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, marked for concurrency checking like every Dim property.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim7 {
            get {
                return this._dim7;
            }
            set {
                if ((this._dim7 != value)) {
                    this.RaiseDataMemberChanging("Dim7");
                    this.ValidateProperty("Dim7", value);
                    this._dim7 = value;
                    this.RaiseDataMemberChanged("Dim7");
                }
            }
        }
        
        /// <summary>
        /// Same as Dim7; the setter performs no range validation of its own.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim8 {
            get {
                return this._dim8;
            }
            set {
                if ((this._dim8 != value)) {
                    this.RaiseDataMemberChanging("Dim8");
                    this.ValidateProperty("Dim8", value);
                    this._dim8 = value;
                    this.RaiseDataMemberChanged("Dim8");
                }
            }
        }
        
        /// <summary>
        /// The last Dim property in text sort order; it behaves like Dim1 through Dim8.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? Dim9 {
            get {
                return this._dim9;
            }
            set {
                if ((this._dim9 != value)) {
                    this.RaiseDataMemberChanging("Dim9");
                    this.ValidateProperty("Dim9", value);
                    this._dim9 = value;
                    this.RaiseDataMemberChanged("Dim9");
                }
            }
        }
        
        /// <summary>
        /// Nullable int member; concurrency-checked and round-tripped like the other nullable ids.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? DivisionId {
            get {
                return this._divisionId;
            }
            set {
                if ((this._divisionId != value)) {
                    this.RaiseDataMemberChanging("DivisionId");
                    this.ValidateProperty("DivisionId", value);
                    this._divisionId = value;
                    this.RaiseDataMemberChanged("DivisionId");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime, so an unset value is null rather than DateTime.MinValue.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? DoneDate {
            get {
                return this._doneDate;
            }
            set {
                // DateTime equality compares ticks only, so replacing a value with one that
                // differs only in DateTimeKind counts as no change and raises nothing.
                if ((this._doneDate != value)) {
                    this.RaiseDataMemberChanging("DoneDate");
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
                }
            }
        }
        
        /// <summary>
        /// Required plus a 128-character cap; ValidateProperty checks both, so null, empty and
        /// over-long values are caught before the field is stored.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string Icon {
            get {
                return this._icon;
            }
            set {
                if ((this._icon != value)) {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        /// <summary>
        /// Optional string capped at the stated length by StringLength; null is allowed because the
        /// property carries no Required attribute.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1262)]
        public string IconToolTip {
            get {
                return this._iconToolTip;
            }
            set {
                if ((this._iconToolTip != value)) {
                    this.RaiseDataMemberChanging("IconToolTip");
                    this.ValidateProperty("IconToolTip", value);
                    this._iconToolTip = value;
                    this.RaiseDataMemberChanged("IconToolTip");
                }
            }
        }
        
        /// <summary>
        /// Plain bool, so it has only two states and defaults to false; it is marked for
        /// concurrency checking.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsFromExternal {
            get {
                return this._isFromExternal;
            }
            set {
                if ((this._isFromExternal != value)) {
                    this.RaiseDataMemberChanging("IsFromExternal");
                    this.ValidateProperty("IsFromExternal", value);
                    this._isFromExternal = value;
                    this.RaiseDataMemberChanged("IsFromExternal");
                }
            }
        }
        
        /// <summary>
        /// Like AllocatedHours it lacks ConcurrencyCheck, so it is excluded from concurrency
        /// checking while its original value is still round-tripped.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public bool IsTaskFavourite {
            get {
                return this._isTaskFavourite;
            }
            set {
                if ((this._isTaskFavourite != value)) {
                    this.RaiseDataMemberChanging("IsTaskFavourite");
                    this.ValidateProperty("IsTaskFavourite", value);
                    this._isTaskFavourite = value;
                    this.RaiseDataMemberChanged("IsTaskFavourite");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool with three states; null, false and true all compare as different, so
        /// changing null to false raises the full notification sequence.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool? IsTicket {
            get {
                return this._isTicket;
            }
            set {
                if ((this._isTicket != value)) {
                    this.RaiseDataMemberChanging("IsTicket");
                    this.ValidateProperty("IsTicket", value);
                    this._isTicket = value;
                    this.RaiseDataMemberChanged("IsTicket");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int that defaults to 0; the setter applies no range rule, so negative
        /// values are stored as given.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int JobAnsvarID {
            get {
                return this._jobAnsvarID;
            }
            set {
                if ((this._jobAnsvarID != value)) {
                    this.RaiseDataMemberChanging("JobAnsvarID");
                    this.ValidateProperty("JobAnsvarID", value);
                    this._jobAnsvarID = value;
                    this.RaiseDataMemberChanged("JobAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, concurrency-checked and round-tripped; 0 until a value is assigned.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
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
        /// Non-nullable int member handled like JobAnsvarID.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int JobRessAnsvarID {
            get {
                return this._jobRessAnsvarID;
            }
            set {
                if ((this._jobRessAnsvarID != value)) {
                    this.RaiseDataMemberChanging("JobRessAnsvarID");
                    this.ValidateProperty("JobRessAnsvarID", value);
                    this._jobRessAnsvarID = value;
                    this.RaiseDataMemberChanged("JobRessAnsvarID");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int paired with the JobStatusText string; the class does not keep the two
        /// consistent.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Optional string capped by StringLength at the stated number of characters; null passes.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1014)]
        public string JobStatusText {
            get {
                return this._jobStatusText;
            }
            set {
                if ((this._jobStatusText != value)) {
                    this.RaiseDataMemberChanging("JobStatusText");
                    this.ValidateProperty("JobStatusText", value);
                    this._jobStatusText = value;
                    this.RaiseDataMemberChanged("JobStatusText");
                }
            }
        }
        
        /// <summary>
        /// Optional string limited by StringLength; longer values fail in ValidateProperty before
        /// the field is written.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(269)]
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
        /// Non-nullable int with default 0; no validation attribute constrains it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int JobTypeID {
            get {
                return this._jobTypeID;
            }
            set {
                if ((this._jobTypeID != value)) {
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                }
            }
        }
        
        /// <summary>
        /// Plain bool, concurrency-checked; it defaults to false.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool Milestone {
            get {
                return this._milestone;
            }
            set {
                if ((this._milestone != value)) {
                    this.RaiseDataMemberChanging("Milestone");
                    this.ValidateProperty("Milestone", value);
                    this._milestone = value;
                    this.RaiseDataMemberChanged("Milestone");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, so an unset PlanId reads as 0 rather than null.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int member treated like the other nullable ids.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? PlatformId {
            get {
                return this._platformId;
            }
            set {
                if ((this._platformId != value)) {
                    this.RaiseDataMemberChanging("PlatformId");
                    this.ValidateProperty("PlatformId", value);
                    this._platformId = value;
                    this.RaiseDataMemberChanged("PlatformId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null and any integer are accepted by the setter.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? PracticeAreaId {
            get {
                return this._practiceAreaId;
            }
            set {
                if ((this._practiceAreaId != value)) {
                    this.RaiseDataMemberChanging("PracticeAreaId");
                    this.ValidateProperty("PracticeAreaId", value);
                    this._practiceAreaId = value;
                    this.RaiseDataMemberChanged("PracticeAreaId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int paired with PriorityText; the two are set independently.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int PriorityID {
            get {
                return this._priorityID;
            }
            set {
                if ((this._priorityID != value)) {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        
        /// <summary>
        /// Optional string under the same length limit as JobStatusText.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1014)]
        public string PriorityText {
            get {
                return this._priorityText;
            }
            set {
                if ((this._priorityText != value)) {
                    this.RaiseDataMemberChanging("PriorityText");
                    this.ValidateProperty("PriorityText", value);
                    this._priorityText = value;
                    this.RaiseDataMemberChanged("PriorityText");
                }
            }
        }
        
        /// <summary>
        /// Nullable int, concurrency-checked and round-tripped.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? ProductID {
            get {
                return this._productID;
            }
            set {
                if ((this._productID != value)) {
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }
        
        /// <summary>
        /// Nullable int member; the class applies no lookup or range check to it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                if ((this._productionManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int handled like the other nullable ids.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? ProfitCenterId {
            get {
                return this._profitCenterId;
            }
            set {
                if ((this._profitCenterId != value)) {
                    this.RaiseDataMemberChanging("ProfitCenterId");
                    this.ValidateProperty("ProfitCenterId", value);
                    this._profitCenterId = value;
                    this.RaiseDataMemberChanged("ProfitCenterId");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int; defaults to 0 until set.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Nullable int member, concurrency-checked like its neighbours.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? QualityLevelId {
            get {
                return this._qualityLevelId;
            }
            set {
                if ((this._qualityLevelId != value)) {
                    this.RaiseDataMemberChanging("QualityLevelId");
                    this.ValidateProperty("QualityLevelId", value);
                    this._qualityLevelId = value;
                    this.RaiseDataMemberChanged("QualityLevelId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; equal assignments, including null over null, raise nothing.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? RegionId {
            get {
                return this._regionId;
            }
            set {
                if ((this._regionId != value)) {
                    this.RaiseDataMemberChanging("RegionId");
                    this.ValidateProperty("RegionId", value);
                    this._regionId = value;
                    this.RaiseDataMemberChanged("RegionId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int member handled like ProductionManagerEmpId.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? SalesManagerEmpId {
            get {
                return this._salesManagerEmpId;
            }
            set {
                if ((this._salesManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Optional string limited to 12 characters; the class checks only the length and does not
        /// parse or otherwise validate the contents.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(12)]
        public string TaskColorARGB {
            get {
                return this._taskColorARGB;
            }
            set {
                if ((this._taskColorARGB != value)) {
                    this.RaiseDataMemberChanging("TaskColorARGB");
                    this.ValidateProperty("TaskColorARGB", value);
                    this._taskColorARGB = value;
                    this.RaiseDataMemberChanged("TaskColorARGB");
                }
            }
        }
        
        /// <summary>
        /// Optional string capped at 128 characters and set independently of TaskColorARGB.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string TaskColorName {
            get {
                return this._taskColorName;
            }
            set {
                if ((this._taskColorName != value)) {
                    this.RaiseDataMemberChanging("TaskColorName");
                    this.ValidateProperty("TaskColorName", value);
                    this._taskColorName = value;
                    this.RaiseDataMemberChanged("TaskColorName");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime counterpart to the non-nullable TaskEndDate; the two are never derived
        /// from each other here.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? TaskEnd {
            get {
                return this._taskEnd;
            }
            set {
                if ((this._taskEnd != value)) {
                    this.RaiseDataMemberChanging("TaskEnd");
                    this.ValidateProperty("TaskEnd", value);
                    this._taskEnd = value;
                    this.RaiseDataMemberChanged("TaskEnd");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable DateTime, so an unset value reads as DateTime.MinValue rather than null.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime TaskEndDate {
            get {
                return this._taskEndDate;
            }
            set {
                if ((this._taskEndDate != value)) {
                    this.RaiseDataMemberChanging("TaskEndDate");
                    this.ValidateProperty("TaskEndDate", value);
                    this._taskEndDate = value;
                    this.RaiseDataMemberChanged("TaskEndDate");
                }
            }
        }
        
        /// <summary>
        /// Key marks TaskId as the primary key that GetIdentity returns, and Editable(false,
        /// AllowInitialValue=true) allows the key to be given its first value but not edited
        /// afterwards.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // Unlike the other members, this setter raises no changing notification and uses
                // RaisePropertyChanged rather than RaiseDataMemberChanged. Changing TaskId also
                // changes what FilterTaskRes and FilterTaskViewFilter match, because both read
                // TaskId each time they are called.
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Nullable bool with three states; null is distinct from false.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool? TaskIsActive {
            get {
                return this._taskIsActive;
            }
            set {
                if ((this._taskIsActive != value)) {
                    this.RaiseDataMemberChanging("TaskIsActive");
                    this.ValidateProperty("TaskIsActive", value);
                    this._taskIsActive = value;
                    this.RaiseDataMemberChanged("TaskIsActive");
                }
            }
        }
        
        /// <summary>
        /// Optional string limited to 255 characters by StringLength.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string TaskPhaseText {
            get {
                return this._taskPhaseText;
            }
            set {
                if ((this._taskPhaseText != value)) {
                    this.RaiseDataMemberChanging("TaskPhaseText");
                    this.ValidateProperty("TaskPhaseText", value);
                    this._taskPhaseText = value;
                    this.RaiseDataMemberChanged("TaskPhaseText");
                }
            }
        }
        
        /// <summary>
        /// Association with IsForeignKey=false: TaskId on both sides links the entities, and this
        /// side does not hold the foreign key, so the related TaskRes is found by matching its
        /// TaskId against this entity's TaskId.
        /// </summary>
        [Association("TaskViewUser_TaskRes", "TaskId", "TaskId", IsForeignKey=false)]
        public TaskRes TaskRes {
            get {
                // Lazy creation means the EntityRef, and its binding to FilterTaskRes, exists only
                // once TaskRes is first read.
                if ((this._taskRes == null)) {
                    this._taskRes = new EntityRef<TaskRes>(this, "TaskRes", this.FilterTaskRes);
                }
                // Returns whatever entity the EntityRef resolves through its filter, or null when
                // no match is loaded.
                return this._taskRes.Entity;
            }
            set {
                // Reading through the property rather than the field also ensures _taskRes is
                // created, so the assignments to _taskRes.Entity below never hit a null field.
                TaskRes previous = this.TaskRes;
                // Reference comparison; assigning the entity that is already attached skips
                // validation and every side effect.
                if ((previous != value)) {
                    this.ValidateProperty("TaskRes", value);
                    // The old entity is detached first and its back reference cleared, so it no
                    // longer points at this TaskViewUser once the new one is attached.
                    if ((previous != null)) {
                        this._taskRes.Entity = null;
                        previous.TaskViewUser = null;
                    }
                    // Storing null here, when value is null, leaves the association empty after
                    // the previous entity was detached.
                    this._taskRes.Entity = value;
                    if ((value != null)) {
                        // Sets the other side's back reference so that both ends of the one-to-one
                        // link agree.
                        value.TaskViewUser = this;
                    }
                    // A plain property-changed notification, because the association is not a
                    // DataMember and takes no part in change tracking.
                    this.RaisePropertyChanged("TaskRes");
                }
            }
        }
        
        /// <summary>
        /// Optional string capped at 255 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string TaskResponsibleName {
            get {
                return this._taskResponsibleName;
            }
            set {
                if ((this._taskResponsibleName != value)) {
                    this.RaiseDataMemberChanging("TaskResponsibleName");
                    this.ValidateProperty("TaskResponsibleName", value);
                    this._taskResponsibleName = value;
                    this.RaiseDataMemberChanged("TaskResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// Carries no ConcurrencyCheck, like IsTaskFavourite, while still round-tripping its
        /// original value.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public bool TaskRunning {
            get {
                return this._taskRunning;
            }
            set {
                if ((this._taskRunning != value)) {
                    this.RaiseDataMemberChanging("TaskRunning");
                    this.ValidateProperty("TaskRunning", value);
                    this._taskRunning = value;
                    this.RaiseDataMemberChanged("TaskRunning");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime; an unset value is null rather than DateTime.MinValue.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? TaskStart {
            get {
                return this._taskStart;
            }
            set {
                if ((this._taskStart != value)) {
                    this.RaiseDataMemberChanging("TaskStart");
                    this.ValidateProperty("TaskStart", value);
                    this._taskStart = value;
                    this.RaiseDataMemberChanged("TaskStart");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable counterpart of TaskStart; reads as DateTime.MinValue until set.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime TaskStartDate {
            get {
                return this._taskStartDate;
            }
            set {
                if ((this._taskStartDate != value)) {
                    this.RaiseDataMemberChanging("TaskStartDate");
                    this.ValidateProperty("TaskStartDate", value);
                    this._taskStartDate = value;
                    this.RaiseDataMemberChanged("TaskStartDate");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int with default 0; the class assigns no meaning to particular values.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int TaskStatus {
            get {
                return this._taskStatus;
            }
            set {
                if ((this._taskStatus != value)) {
                    this.RaiseDataMemberChanging("TaskStatus");
                    this.ValidateProperty("TaskStatus", value);
                    this._taskStatus = value;
                    this.RaiseDataMemberChanged("TaskStatus");
                }
            }
        }
        
        /// <summary>
        /// Optional string limited by StringLength to the stated length.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(514)]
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
        /// Mirrors the TaskRes association: no foreign key on this side, with the related
        /// TaskViewFilter matched on TaskId.
        /// </summary>
        [Association("TaskViewUser_TaskViewFilter", "TaskId", "TaskId", IsForeignKey=false)]
        public TaskViewFilter TaskViewFilter {
            get {
                // Created only on first access, bound to FilterTaskViewFilter.
                if ((this._taskViewFilter == null)) {
                    this._taskViewFilter = new EntityRef<TaskViewFilter>(this, "TaskViewFilter", this.FilterTaskViewFilter);
                }
                return this._taskViewFilter.Entity;
            }
            set {
                // Going through the getter guarantees _taskViewFilter exists before its Entity is
                // assigned below.
                TaskViewFilter previous = this.TaskViewFilter;
                if ((previous != value)) {
                    this.ValidateProperty("TaskViewFilter", value);
                    // Detaches the old filter entity and clears its back reference before the new
                    // one is stored.
                    if ((previous != null)) {
                        this._taskViewFilter.Entity = null;
                        previous.TaskViewUser = null;
                    }
                    this._taskViewFilter.Entity = value;
                    if ((value != null)) {
                        // Keeps the back reference on the new TaskViewFilter pointing at this
                        // entity.
                        value.TaskViewUser = this;
                    }
                    this.RaisePropertyChanged("TaskViewFilter");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable int, concurrency-checked; 0 until assigned.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int TeamId {
            get {
                return this._teamId;
            }
            set {
                if ((this._teamId != value)) {
                    this.RaiseDataMemberChanging("TeamId");
                    this.ValidateProperty("TeamId", value);
                    this._teamId = value;
                    this.RaiseDataMemberChanged("TeamId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int member handled like the other nullable ids.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TechnologyId {
            get {
                return this._technologyId;
            }
            set {
                if ((this._technologyId != value)) {
                    this.RaiseDataMemberChanging("TechnologyId");
                    this.ValidateProperty("TechnologyId", value);
                    this._technologyId = value;
                    this.RaiseDataMemberChanged("TechnologyId");
                }
            }
        }
        
        /// <summary>
        /// Optional string capped at 255 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string TicketAuthorName {
            get {
                return this._ticketAuthorName;
            }
            set {
                if ((this._ticketAuthorName != value)) {
                    this.RaiseDataMemberChanging("TicketAuthorName");
                    this.ValidateProperty("TicketAuthorName", value);
                    this._ticketAuthorName = value;
                    this.RaiseDataMemberChanged("TicketAuthorName");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null stays distinct from 0.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TicketCategoryId {
            get {
                return this._ticketCategoryId;
            }
            set {
                if ((this._ticketCategoryId != value)) {
                    this.RaiseDataMemberChanging("TicketCategoryId");
                    this.ValidateProperty("TicketCategoryId", value);
                    this._ticketCategoryId = value;
                    this.RaiseDataMemberChanged("TicketCategoryId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int set independently of TicketStatusName and TicketStatusSortIndex; the class
        /// does not keep the three consistent.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TicketStatusId {
            get {
                return this._ticketStatusId;
            }
            set {
                if ((this._ticketStatusId != value)) {
                    this.RaiseDataMemberChanging("TicketStatusId");
                    this.ValidateProperty("TicketStatusId", value);
                    this._ticketStatusId = value;
                    this.RaiseDataMemberChanged("TicketStatusId");
                }
            }
        }
        
        /// <summary>
        /// Optional string limited to 128 characters.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string TicketStatusName {
            get {
                return this._ticketStatusName;
            }
            set {
                if ((this._ticketStatusName != value)) {
                    this.RaiseDataMemberChanging("TicketStatusName");
                    this.ValidateProperty("TicketStatusName", value);
                    this._ticketStatusName = value;
                    this.RaiseDataMemberChanged("TicketStatusName");
                }
            }
        }
        
        /// <summary>
        /// Nullable int; null compares unequal to every number, and this class does no sorting with
        /// it.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TicketStatusSortIndex {
            get {
                return this._ticketStatusSortIndex;
            }
            set {
                if ((this._ticketStatusSortIndex != value)) {
                    this.RaiseDataMemberChanging("TicketStatusSortIndex");
                    this.ValidateProperty("TicketStatusSortIndex", value);
                    this._ticketStatusSortIndex = value;
                    this.RaiseDataMemberChanged("TicketStatusSortIndex");
                }
            }
        }
        
        /// <summary>
        /// Nullable int member, concurrency-checked and round-tripped.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TicketTypeId {
            get {
                return this._ticketTypeId;
            }
            set {
                if ((this._ticketTypeId != value)) {
                    this.RaiseDataMemberChanging("TicketTypeId");
                    this.ValidateProperty("TicketTypeId", value);
                    this._ticketTypeId = value;
                    this.RaiseDataMemberChanged("TicketTypeId");
                }
            }
        }
        
        /// <summary>
        /// Optional string capped at 128 characters and set independently of TicketTypeId.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(128)]
        public string TicketTypeName {
            get {
                return this._ticketTypeName;
            }
            set {
                if ((this._ticketTypeName != value)) {
                    this.RaiseDataMemberChanging("TicketTypeName");
                    this.ValidateProperty("TicketTypeName", value);
                    this._ticketTypeName = value;
                    this.RaiseDataMemberChanged("TicketTypeName");
                }
            }
        }
        
        /// <summary>
        /// Decimal without ConcurrencyCheck, handled like AllocatedHours; 0m until assigned.
        /// </summary>
        [DataMember]
        [RoundtripOriginal]
        public decimal TimeEntryHours {
            get {
                return this._timeEntryHours;
            }
            set {
                // Decimal comparison is numeric, so values that differ only in trailing zeros
                // raise nothing.
                if ((this._timeEntryHours != value)) {
                    this.RaiseDataMemberChanging("TimeEntryHours");
                    this.ValidateProperty("TimeEntryHours", value);
                    this._timeEntryHours = value;
                    this.RaiseDataMemberChanged("TimeEntryHours");
                }
            }
        }
        
        /// <summary>
        /// Display(AutoGenerateField=false) keeps UI controls that generate fields automatically
        /// from showing this list, while DataMember still serializes it.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        [RoundtripOriginal()]
        public List<UserTaskListWeekViewData_TFResult> UserTaskListWeekViewDatas {
            get {
                return this._userTaskListWeekViewDatas;
            }
            set {
                // Compares list references, not contents; assigning a new list with the same items
                // still counts as a change, and mutating the current list does not.
                if ((this._userTaskListWeekViewDatas != value)) {
                    this.RaiseDataMemberChanging("UserTaskListWeekViewDatas");
                    this.ValidateProperty("UserTaskListWeekViewDatas", value);
                    this._userTaskListWeekViewDatas = value;
                    this.RaiseDataMemberChanged("UserTaskListWeekViewDatas");
                }
            }
        }
        
        /// <summary>
        /// Predicate handed to the TaskRes EntityRef; it matches on the current TaskId, so an
        /// entity still holding the default 0 matches related entities whose TaskId is 0.
        /// </summary>
        private bool FilterTaskRes(TaskRes entity) {
            return (entity.TaskId == this.TaskId);
        }
        
        /// <summary>
        /// Same TaskId match as FilterTaskRes, used by the TaskViewFilter EntityRef.
        /// </summary>
        private bool FilterTaskViewFilter(TaskViewFilter entity) {
            return (entity.TaskId == this.TaskId);
        }
        
        /// <summary>
        /// The value of the primary key of the 'TaskViewUser' entity.
        /// </summary>
        public override object GetIdentity() {
            // Returns TaskId boxed as an object; before a key is assigned it is 0, so two fresh
            // instances report the same identity.
            return this._taskId;
        }
    }
}
#pragma warning restore 1591
