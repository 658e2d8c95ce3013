#pragma warning disable 1591

namespace WorkBook.Server.Services.SchedulingBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'ScheduleEmployeeTaskSummaryResult' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'ScheduleEmployeeTaskSummaryResult' entity type.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed partial class ScheduleEmployeeTaskSummaryResult : Entity {
        
        /// <summary>
        /// Declares the backing fields. Each setter writes its field only after the old value
        /// compares unequal and validation has passed, so a field never holds a value that failed
        /// validation through the public setter.
        /// </summary>
        private System.Nullable<decimal> _absence;
        
        private System.Nullable<decimal> _allocationPercent;
        
        private System.Nullable<decimal> _capacity;
        
        /// <summary>
        /// This is a reference to a list, not a copy. Adding, removing or editing items in this
        /// list raises no change notification and no validation, because the setter compares
        /// references only.
        /// </summary>
        private System.Collections.Generic.List<WorkBook.Server.Services.SchedulingBook.ScheduleEmployeeTaskSummaryDayDataResult> _dayDatas;
        
        private System.Nullable<decimal> _freeCapacity;
        
        private string _position;
        
        private int _resourceId;
        
        private string _resourceName;
        
        /// <summary>
        /// This array is held by reference. Editing its bytes in place is invisible to change
        /// tracking. Assigning a new array with identical bytes still counts as a change, because
        /// != on arrays compares references.
        /// </summary>
        private byte[] _resourcePicture24;
        
        private System.Nullable<decimal> _taskAllocation;
        
        private System.Nullable<decimal> _timeEntryNonTask;
        
        private System.Nullable<decimal> _timeEntryTask;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleEmployeeTaskSummaryResult"/> class.
        /// </summary>
        public ScheduleEmployeeTaskSummaryResult() {
            // OnCreated is a partial method. If no other part of this class implements it, the
            // call is dropped and does nothing. Any defaults set there bypass the property
            // setters, so they raise no change events.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the value of the 'Absence' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> Absence {
            get {
                return this._absence;
            }
            set {
                // Lifted decimal? comparison: null to null is no change, and null to 0 is a
                // change. Decimal equality ignores scale, so going from 1.0m to 1.00m raises
                // nothing and keeps the old scale.
                if ((this._absence != value)) {
                    // The Changing hook runs before validation. It therefore sees values that may
                    // still be rejected, and it must not assume the assignment will complete.
                    this.OnAbsenceChanging(value);
                    this.RaiseDataMemberChanging("Absence");
                    // If validation fails, it throws here before the field is written. The
                    // Changing notification has already been raised by then, but no Changed
                    // notification follows.
                    this.ValidateProperty("Absence", value);
                    this._absence = value;
                    // The Changed event fires after the field is written, so handlers read the new
                    // value. The extensibility hook runs last, after every listener has been
                    // notified.
                    this.RaiseDataMemberChanged("Absence");
                    this.OnAbsenceChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'AllocationPercent' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> AllocationPercent {
            get {
                return this._allocationPercent;
            }
            set {
                // Same change rule as Absence. Only a real value difference starts the Changing,
                // validate, write, Changed sequence.
                if ((this._allocationPercent != value)) {
                    this.OnAllocationPercentChanging(value);
                    this.RaiseDataMemberChanging("AllocationPercent");
                    this.ValidateProperty("AllocationPercent", value);
                    this._allocationPercent = value;
                    this.RaiseDataMemberChanged("AllocationPercent");
                    this.OnAllocationPercentChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'Capacity' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> Capacity {
            get {
                return this._capacity;
            }
            set {
                // Same change rule as Absence. Setting the value it already holds does nothing: no
                // events, no validation.
                if ((this._capacity != value)) {
                    this.OnCapacityChanging(value);
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                    this.OnCapacityChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'DayDatas' member.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.List<WorkBook.Server.Services.SchedulingBook.ScheduleEmployeeTaskSummaryDayDataResult> DayDatas {
            get {
                return this._dayDatas;
            }
            set {
                // Reference comparison. Reassigning the same list instance after editing it raises
                // nothing, so listeners only learn of new contents when a different list object is
                // assigned.
                if ((this._dayDatas != value)) {
                    this.OnDayDatasChanging(value);
                    this.RaiseDataMemberChanging("DayDatas");
                    this.ValidateProperty("DayDatas", value);
                    this._dayDatas = value;
                    this.RaiseDataMemberChanged("DayDatas");
                    this.OnDayDatasChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'FreeCapacity' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> FreeCapacity {
            get {
                return this._freeCapacity;
            }
            set {
                // Same change rule as Absence. This value is stored as sent and is never worked
                // out here from Capacity, Absence or TaskAllocation, so it can drift from them if
                // one of those is set alone.
                if ((this._freeCapacity != value)) {
                    this.OnFreeCapacityChanging(value);
                    this.RaiseDataMemberChanging("FreeCapacity");
                    this.ValidateProperty("FreeCapacity", value);
                    this._freeCapacity = value;
                    this.RaiseDataMemberChanged("FreeCapacity");
                    this.OnFreeCapacityChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'Position' member.
        /// </summary>
        [DataMember()]
        public string Position {
            get {
                return this._position;
            }
            set {
                // String != compares contents ordinally, so a different instance with the same
                // text is no change, while a difference only in case is a change.
                if ((this._position != value)) {
                    this.OnPositionChanging(value);
                    this.RaiseDataMemberChanging("Position");
                    this.ValidateProperty("Position", value);
                    this._position = value;
                    this.RaiseDataMemberChanged("Position");
                    this.OnPositionChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'ResourceId' member.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // Unlike the other setters, the key setter raises only PropertyChanged, with no
                // DataMemberChanging or Changed pair. So a key change is never recorded as an
                // edited data member.
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    // For the key, validation happens with no Changing notification before it, so
                    // a rejected key leaves no half-raised notification pair.
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'ResourceName' member.
        /// </summary>
        [DataMember()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.OnResourceNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                    this.OnResourceNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'ResourcePicture24' member.
        /// </summary>
        [DataMember()]
        public byte[] ResourcePicture24 {
            get {
                return this._resourcePicture24;
            }
            set {
                // Only a new array reference passes this check. For example, replacing a picture
                // by copying new bytes into the existing array leaves the UI showing the old
                // image.
                if ((this._resourcePicture24 != value)) {
                    this.OnResourcePicture24Changing(value);
                    this.RaiseDataMemberChanging("ResourcePicture24");
                    this.ValidateProperty("ResourcePicture24", value);
                    this._resourcePicture24 = value;
                    this.RaiseDataMemberChanged("ResourcePicture24");
                    this.OnResourcePicture24Changed();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'TaskAllocation' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> TaskAllocation {
            get {
                return this._taskAllocation;
            }
            set {
                // Same change rule as Absence. A null value here is distinct from 0 for both
                // comparison and notification.
                if ((this._taskAllocation != value)) {
                    this.OnTaskAllocationChanging(value);
                    this.RaiseDataMemberChanging("TaskAllocation");
                    this.ValidateProperty("TaskAllocation", value);
                    this._taskAllocation = value;
                    this.RaiseDataMemberChanged("TaskAllocation");
                    this.OnTaskAllocationChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'TimeEntryNonTask' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> TimeEntryNonTask {
            get {
                return this._timeEntryNonTask;
            }
            set {
                // Same change rule as Absence. The Changing hook gets the proposed value, while
                // the field still holds the previous one.
                if ((this._timeEntryNonTask != value)) {
                    this.OnTimeEntryNonTaskChanging(value);
                    this.RaiseDataMemberChanging("TimeEntryNonTask");
                    this.ValidateProperty("TimeEntryNonTask", value);
                    this._timeEntryNonTask = value;
                    this.RaiseDataMemberChanged("TimeEntryNonTask");
                    this.OnTimeEntryNonTaskChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'TimeEntryTask' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> TimeEntryTask {
            get {
                return this._timeEntryTask;
            }
            set {
                // Same change rule as Absence. Logged task and non-task hours are stored
                // separately, and nothing here keeps a total in step with them.
                if ((this._timeEntryTask != value)) {
                    this.OnTimeEntryTaskChanging(value);
                    this.RaiseDataMemberChanging("TimeEntryTask");
                    this.ValidateProperty("TimeEntryTask", value);
                    this._timeEntryTask = value;
                    this.RaiseDataMemberChanged("TimeEntryTask");
                    this.OnTimeEntryTaskChanged();
                }
            }
        }
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of the 'Absence' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'Absence' member.
        /// </param>
        partial void OnAbsenceChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'Absence' member has changed.
        /// </summary>
        partial void OnAbsenceChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'AllocationPercent' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'AllocationPercent' member.
        /// </param>
        partial void OnAllocationPercentChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'AllocationPercent' member has changed.
        /// </summary>
        partial void OnAllocationPercentChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'Capacity' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'Capacity' member.
        /// </param>
        partial void OnCapacityChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'Capacity' member has changed.
        /// </summary>
        partial void OnCapacityChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'DayDatas' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'DayDatas' member.
        /// </param>
        partial void OnDayDatasChanging(System.Collections.Generic.List<WorkBook.Server.Services.SchedulingBook.ScheduleEmployeeTaskSummaryDayDataResult> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'DayDatas' member has changed.
        /// </summary>
        partial void OnDayDatasChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'FreeCapacity' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'FreeCapacity' member.
        /// </param>
        partial void OnFreeCapacityChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'FreeCapacity' member has changed.
        /// </summary>
        partial void OnFreeCapacityChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'Position' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'Position' member.
        /// </param>
        partial void OnPositionChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'Position' member has changed.
        /// </summary>
        partial void OnPositionChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'ResourceId' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'ResourceId' member.
        /// </param>
        partial void OnResourceIdChanging(int value);
        
        /// <summary>
        /// This method is invoked after the value of the 'ResourceId' member has changed.
        /// </summary>
        partial void OnResourceIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'ResourceName' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'ResourceName' member.
        /// </param>
        partial void OnResourceNameChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'ResourceName' member has changed.
        /// </summary>
        partial void OnResourceNameChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'ResourcePicture24' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'ResourcePicture24' member.
        /// </param>
        partial void OnResourcePicture24Changing(byte[] value);
        
        /// <summary>
        /// This method is invoked after the value of the 'ResourcePicture24' member has changed.
        /// </summary>
        partial void OnResourcePicture24Changed();
        
        /// <summary>
        /// This method is invoked before the value of the 'TaskAllocation' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'TaskAllocation' member.
        /// </param>
        partial void OnTaskAllocationChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TaskAllocation' member has changed.
        /// </summary>
        partial void OnTaskAllocationChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TimeEntryNonTask' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'TimeEntryNonTask' member.
        /// </param>
        partial void OnTimeEntryNonTaskChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TimeEntryNonTask' member has changed.
        /// </summary>
        partial void OnTimeEntryNonTaskChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'TimeEntryTask' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'TimeEntryTask' member.
        /// </param>
        partial void OnTimeEntryTaskChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'TimeEntryTask' member has changed.
        /// </summary>
        partial void OnTimeEntryTaskChanged();
        #endregion
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>
        /// An object instance that uniquely identifies this entity instance.
        /// </returns>
        public override object GetIdentity() {
            // The identity is the boxed ResourceId. Two summaries with the same ResourceId are the
            // same entity to an entity set, so loading a second one with that id merges with or
            // replaces the first instead of adding a row.
            return this._resourceId;
        }
    }
    
    /// <summary>
    /// The 'ScheduleEmployeeTaskSummaryDayDataResult' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'ScheduleEmployeeTaskSummaryDayDataResult' entity type.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed partial class ScheduleEmployeeTaskSummaryDayDataResult : ComplexObject {
        
        private System.Nullable<decimal> _dayAbsence;
        
        private System.Nullable<decimal> _dayCap;
        
        /// <summary>
        /// Nullable so that a day may carry no date. Code that orders or groups days by DayDate has
        /// to handle null.
        /// </summary>
        private System.Nullable<System.DateTime> _dayDate;
        
        private System.Nullable<decimal> _dayFreeCap;
        
        private System.Nullable<decimal> _dayHours;
        
        private System.Nullable<decimal> _dayTask;
        
        private System.Nullable<int> _dayTypeId;
        
        /// <summary>
        /// This is a plain nullable value, not a key, and nothing here checks it against the owning
        /// summary's ResourceId. Unlike the entity key, it goes through the full Changing and
        /// Changed notification pair.
        /// </summary>
        private System.Nullable<int> _resourceId;
        
        private string _toolTip;

        /// <summary>
        /// Initializes a new instance of the <see cref="ScheduleEmployeeTaskSummaryDayDataResult"/> class.
        /// </summary>
        public ScheduleEmployeeTaskSummaryDayDataResult() {
            // A partial hook as in the summary class. It runs before any member is set, so it sees
            // all fields at their defaults.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the value of the 'DayAbsence' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> DayAbsence {
            get {
                return this._dayAbsence;
            }
            set {
                // Lifted decimal? comparison. Scale is ignored, so 2.5m and 2.50m count as equal
                // and raise nothing.
                if ((this._dayAbsence != value)) {
                    this.OnDayAbsenceChanging(value);
                    this.RaiseDataMemberChanging("DayAbsence");
                    // Validation throws before the write when it fails, leaving the old value and
                    // a Changing notification with no matching Changed notification.
                    this.ValidateProperty("DayAbsence", value);
                    this._dayAbsence = value;
                    this.RaiseDataMemberChanged("DayAbsence");
                    this.OnDayAbsenceChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'DayCap' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> DayCap {
            get {
                return this._dayCap;
            }
            set {
                if ((this._dayCap != value)) {
                    this.OnDayCapChanging(value);
                    this.RaiseDataMemberChanging("DayCap");
                    this.ValidateProperty("DayCap", value);
                    this._dayCap = value;
                    this.RaiseDataMemberChanged("DayCap");
                    this.OnDayCapChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'DayDate' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> DayDate {
            get {
                return this._dayDate;
            }
            set {
                // Nullable DateTime equality compares ticks only. Changing only the Kind, for
                // example from Local to Utc with the same ticks, is not seen as a change, and the
                // old Kind is kept.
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
        /// Gets or sets the value of the 'DayFreeCap' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> DayFreeCap {
            get {
                return this._dayFreeCap;
            }
            set {
                // Stored as received, with no link to DayCap, DayAbsence or DayTask, so setting
                // one of them does not refresh this value.
                if ((this._dayFreeCap != value)) {
                    this.OnDayFreeCapChanging(value);
                    this.RaiseDataMemberChanging("DayFreeCap");
                    this.ValidateProperty("DayFreeCap", value);
                    this._dayFreeCap = value;
                    this.RaiseDataMemberChanged("DayFreeCap");
                    this.OnDayFreeCapChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'DayHours' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> DayHours {
            get {
                return this._dayHours;
            }
            set {
                if ((this._dayHours != value)) {
                    this.OnDayHoursChanging(value);
                    this.RaiseDataMemberChanging("DayHours");
                    this.ValidateProperty("DayHours", value);
                    this._dayHours = value;
                    this.RaiseDataMemberChanged("DayHours");
                    this.OnDayHoursChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'DayTask' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> DayTask {
            get {
                return this._dayTask;
            }
            set {
                if ((this._dayTask != value)) {
                    this.OnDayTaskChanging(value);
                    this.RaiseDataMemberChanging("DayTask");
                    this.ValidateProperty("DayTask", value);
                    this._dayTask = value;
                    this.RaiseDataMemberChanged("DayTask");
                    this.OnDayTaskChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'DayTypeId' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> DayTypeId {
            get {
                return this._dayTypeId;
            }
            set {
                // A null DayTypeId and a value of 0 are different values, and moving between them
                // raises change notifications.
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
        /// Gets or sets the value of the 'ResourceId' member.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.OnResourceIdChanging(value);
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                    this.OnResourceIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of the 'ToolTip' member.
        /// </summary>
        [DataMember()]
        public string ToolTip {
            get {
                return this._toolTip;
            }
            set {
                // Ordinal string comparison, so the tooltip text is replaced only when its
                // characters differ.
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
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked before the value of the 'DayAbsence' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'DayAbsence' member.
        /// </param>
        partial void OnDayAbsenceChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'DayAbsence' member has changed.
        /// </summary>
        partial void OnDayAbsenceChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'DayCap' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'DayCap' member.
        /// </param>
        partial void OnDayCapChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'DayCap' member has changed.
        /// </summary>
        partial void OnDayCapChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'DayDate' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'DayDate' member.
        /// </param>
        partial void OnDayDateChanging(System.Nullable<System.DateTime> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'DayDate' member has changed.
        /// </summary>
        partial void OnDayDateChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'DayFreeCap' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'DayFreeCap' member.
        /// </param>
        partial void OnDayFreeCapChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'DayFreeCap' member has changed.
        /// </summary>
        partial void OnDayFreeCapChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'DayHours' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'DayHours' member.
        /// </param>
        partial void OnDayHoursChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'DayHours' member has changed.
        /// </summary>
        partial void OnDayHoursChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'DayTask' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'DayTask' member.
        /// </param>
        partial void OnDayTaskChanging(System.Nullable<decimal> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'DayTask' member has changed.
        /// </summary>
        partial void OnDayTaskChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'DayTypeId' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'DayTypeId' member.
        /// </param>
        partial void OnDayTypeIdChanging(System.Nullable<int> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'DayTypeId' member has changed.
        /// </summary>
        partial void OnDayTypeIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'ResourceId' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'ResourceId' member.
        /// </param>
        partial void OnResourceIdChanging(System.Nullable<int> value);
        
        /// <summary>
        /// This method is invoked after the value of the 'ResourceId' member has changed.
        /// </summary>
        partial void OnResourceIdChanged();
        
        /// <summary>
        /// This method is invoked before the value of the 'ToolTip' member changes.
        /// </summary>
        /// <param name="value">
        /// The new value of the 'ToolTip' member.
        /// </param>
        partial void OnToolTipChanging(string value);
        
        /// <summary>
        /// This method is invoked after the value of the 'ToolTip' member has changed.
        /// </summary>
        partial void OnToolTipChanged();
        #endregion
    }
}

#pragma warning restore 1591
