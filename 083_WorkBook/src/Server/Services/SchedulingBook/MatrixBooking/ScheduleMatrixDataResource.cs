/*
 * Client-side entity for one cell of a schedule matrix: a resource's booked, norm, holiday and
 * registered hours for a day or period, plus the text used to show it. Each data property's setter
 * does nothing when the value is unchanged; otherwise it raises the changing notice, validates,
 * stores and raises the changed notice, so the entity's change tracking sees the edit. Two
 * associations, Emp and ScheduleMatrixDataTask, are resolved lazily through EntityRef holders
 * whose filter methods match on ResourceId and TaskId. ToString builds a three-line header from
 * ResourceInitial, PeriodText or a year-less short date, and DayNormHours.
 */
namespace WorkBook.Server.Services.SchedulingBook.MatrixBooking {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'ScheduleMatrixDataResource' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook.MatrixBook" +
        "ing")]
    public sealed class ScheduleMatrixDataResource : Entity {
        /// <summary>
        /// Backs AbsenceDescr; the StringLength(1000) rule on the property is checked in its setter
        /// before this field is assigned.
        /// </summary>
        private string _absenceDescr;

        private decimal? _bookedHoursScaleX;

        private string _dayColorRGB;

        private DateTime? _dayDate;

        private decimal? _dayHolidayHours;

        private decimal? _dayHolidayHoursScaleX;

        private decimal? _dayNormHours;

        private decimal? _dayTotalBookedHours;

        private int? _dayTypeId;

        /// <summary>
        /// Stays null until the Emp getter first runs and creates the holder with FilterEmp as its
        /// matching rule.
        /// </summary>
        private EntityRef<Emp> _emp;

        private string _headerToolTip;

        private int? _jobId;

        /// <summary>
        /// A non-nullable int, so it reads 0 until a value is loaded or assigned, unlike the
        /// nullable ids around it.
        /// </summary>
        private int _loginSessionId;

        private int? _periodeType;

        private string _periodText;

        private DateTime? _recordCreated;

        /// <summary>
        /// Entity key; GetIdentity returns this field directly, so it identifies the entity for the
        /// client's entity tracking.
        /// </summary>
        private int _recordId;

        private int? _resourceId;

        private string _resourceInitial;

        private string _resourceName;

        /// <summary>
        /// Created on first read of ScheduleMatrixDataTask, with FilterScheduleMatrixDataTask
        /// deciding which loaded task it resolves to.
        /// </summary>
        private EntityRef<ScheduleMatrixDataTask> _scheduleMatrixDataTask;

        private decimal? _taskBookedHours;

        private int? _taskId;

        private decimal? _taskRegHrs;

        private int? _taskResId;

        private decimal? _timeRegHrs;
        
        public ScheduleMatrixDataResource() {
        }

        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal marks the value as one whose original is sent
        /// back with updates for comparison; most data members here carry the same pair.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(1000)]
        public string AbsenceDescr {
            get {
                return this._absenceDescr;
            }
            set {
                // String != compares contents, so assigning an equal string raises no notices and
                // runs no validation.
                if ((this._absenceDescr != value)) {
                    // Raised before the field changes so change tracking is told about the edit
                    // before the old value is overwritten.
                    this.RaiseDataMemberChanging("AbsenceDescr");
                    // Runs before assignment, so a value over 1000 characters is checked while the
                    // field still holds the previous value.
                    this.ValidateProperty("AbsenceDescr", value);
                    this._absenceDescr = value;
                    this.RaiseDataMemberChanged("AbsenceDescr");
                }
            }
        }
        
        /// <summary>
        /// Unlike most members this one has no ConcurrencyCheck, so it is round-tripped but not
        /// marked for the concurrency comparison; DayHolidayHoursScaleX is the same.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? BookedHoursScaleX {
            get {
                return this._bookedHoursScaleX;
            }
            set {
                // Lifted comparison on decimal?: null to null counts as equal and skips the setter
                // body, while null to 0 counts as a change.
                if ((this._bookedHoursScaleX != value)) {
                    this.RaiseDataMemberChanging("BookedHoursScaleX");
                    this.ValidateProperty("BookedHoursScaleX", value);
                    this._bookedHoursScaleX = value;
                    this.RaiseDataMemberChanged("BookedHoursScaleX");
                }
            }
        }
        
        /// <summary>
        /// Limited to 20 characters by StringLength, checked in the setter's ValidateProperty call.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(20)]
        public string DayColorRGB {
            get {
                return this._dayColorRGB;
            }
            set {
                if ((this._dayColorRGB != value)) {
                    this.RaiseDataMemberChanging("DayColorRGB");
                    this.ValidateProperty("DayColorRGB", value);
                    this._dayColorRGB = value;
                    this.RaiseDataMemberChanged("DayColorRGB");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? DayDate {
            get {
                return this._dayDate;
            }
            set {
                if ((this._dayDate != value)) {
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? DayHolidayHours {
            get {
                return this._dayHolidayHours;
            }
            set {
                if ((this._dayHolidayHours != value)) {
                    this.RaiseDataMemberChanging("DayHolidayHours");
                    this.ValidateProperty("DayHolidayHours", value);
                    this._dayHolidayHours = value;
                    this.RaiseDataMemberChanged("DayHolidayHours");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? DayHolidayHoursScaleX {
            get {
                return this._dayHolidayHoursScaleX;
            }
            set {
                if ((this._dayHolidayHoursScaleX != value)) {
                    this.RaiseDataMemberChanging("DayHolidayHoursScaleX");
                    this.ValidateProperty("DayHolidayHoursScaleX", value);
                    this._dayHolidayHoursScaleX = value;
                    this.RaiseDataMemberChanged("DayHolidayHoursScaleX");
                }
            }
        }
        
        /// <summary>
        /// ToString prints this value, with null shown as 0.00.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? DayNormHours {
            get {
                return this._dayNormHours;
            }
            set {
                if ((this._dayNormHours != value)) {
                    this.RaiseDataMemberChanging("DayNormHours");
                    this.ValidateProperty("DayNormHours", value);
                    this._dayNormHours = value;
                    this.RaiseDataMemberChanged("DayNormHours");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? DayTotalBookedHours {
            get {
                return this._dayTotalBookedHours;
            }
            set {
                if ((this._dayTotalBookedHours != value)) {
                    this.RaiseDataMemberChanging("DayTotalBookedHours");
                    this.ValidateProperty("DayTotalBookedHours", value);
                    this._dayTotalBookedHours = value;
                    this.RaiseDataMemberChanged("DayTotalBookedHours");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? DayTypeId {
            get {
                return this._dayTypeId;
            }
            set {
                if ((this._dayTypeId != value)) {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        
        /// <summary>
        /// Matches this entity's ResourceId to the Emp's EmpId; without IsForeignKey, assigning an
        /// Emp here does not write ResourceId, so the two can differ until ResourceId is set
        /// separately.
        /// </summary>
        [Association("ScheduleMatrixDataResource_Emp", "ResourceId", "EmpId")]
        public Emp Emp {
            get {
                // Creating the holder on first access means the setter, which reads this.Emp
                // first, always has _emp ready before it dereferences it.
                if ((this._emp == null)) {
                    this._emp = new EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                return this._emp.Entity;
            }
            set {
                // Compares through the getter, which also resolves the current Emp via FilterEmp,
                // so an Emp already matching ResourceId counts as the previous value.
                if ((this.Emp != value)) {
                    var previousValue = this.Emp;
                    this.ValidateProperty("Emp", value);
                    // Detaches the old Emp from this side and clears its back-reference before the
                    // new one is attached.
                    if ((previousValue != null)) {
                        this._emp.Entity = null;
                        previousValue.ScheduleMatrixDataResource = null;
                    }
                    this._emp.Entity = value;
                    if ((value != null)) {
                        // Points the new Emp's single back-reference at this entity, keeping both
                        // ends of the one-to-one link in step.
                        value.ScheduleMatrixDataResource = this;
                    }
                    // Uses RaisePropertyChanged rather than the data-member pair because the
                    // association itself is not a serialized member.
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string HeaderToolTip {
            get {
                return this._headerToolTip;
            }
            set {
                if ((this._headerToolTip != value)) {
                    this.RaiseDataMemberChanging("HeaderToolTip");
                    this.ValidateProperty("HeaderToolTip", value);
                    this._headerToolTip = value;
                    this.RaiseDataMemberChanged("HeaderToolTip");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? JobId {
            get {
                return this._jobId;
            }
            set {
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int LoginSessionId {
            get {
                return this._loginSessionId;
            }
            set {
                if ((this._loginSessionId != value)) {
                    this.RaiseDataMemberChanging("LoginSessionId");
                    this.ValidateProperty("LoginSessionId", value);
                    this._loginSessionId = value;
                    this.RaiseDataMemberChanged("LoginSessionId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? PeriodeType {
            get {
                return this._periodeType;
            }
            set {
                if ((this._periodeType != value)) {
                    this.RaiseDataMemberChanging("PeriodeType");
                    this.ValidateProperty("PeriodeType", value);
                    this._periodeType = value;
                    this.RaiseDataMemberChanged("PeriodeType");
                }
            }
        }
        
        /// <summary>
        /// Capped at 15 characters; when non-empty it replaces the formatted date on the second
        /// line of ToString.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(15)]
        public string PeriodText {
            get {
                return this._periodText;
            }
            set {
                if ((this._periodText != value)) {
                    this.RaiseDataMemberChanging("PeriodText");
                    this.ValidateProperty("PeriodText", value);
                    this._periodText = value;
                    this.RaiseDataMemberChanged("PeriodText");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public DateTime? RecordCreated {
            get {
                return this._recordCreated;
            }
            set {
                if ((this._recordCreated != value)) {
                    this.RaiseDataMemberChanging("RecordCreated");
                    this.ValidateProperty("RecordCreated", value);
                    this._recordCreated = value;
                    this.RaiseDataMemberChanged("RecordCreated");
                }
            }
        }
        
        /// <summary>
        /// Key marked as identity and not editable after its first value (AllowInitialValue), so it
        /// can be set once when the entity is loaded.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // Unlike the other data members, only RaisePropertyChanged is raised here, with no
                // changing/changed data-member pair.
                if ((this._recordId != value)) {
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }
        
        /// <summary>
        /// FilterEmp compares against this id, so changing it changes which Emp the Emp property
        /// resolves to.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// First line of the ToString header; a null value concatenates as an empty line.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ResourceInitial {
            get {
                return this._resourceInitial;
            }
            set {
                if ((this._resourceInitial != value)) {
                    this.RaiseDataMemberChanging("ResourceInitial");
                    this.ValidateProperty("ResourceInitial", value);
                    this._resourceInitial = value;
                    this.RaiseDataMemberChanged("ResourceInitial");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey makes TaskId on this entity the key side, so the setter below rewrites
        /// TaskId to match the assigned task.
        /// </summary>
        [Association("ScheduleMatrixDataTask_ScheduleMatrixDataResource", "TaskId", "TaskId", IsForeignKey=true)]
        public ScheduleMatrixDataTask ScheduleMatrixDataTask {
            get {
                if ((this._scheduleMatrixDataTask == null)) {
                    this._scheduleMatrixDataTask = new EntityRef<ScheduleMatrixDataTask>(this, "ScheduleMatrixDataTask", this.FilterScheduleMatrixDataTask);
                }
                return this._scheduleMatrixDataTask.Entity;
            }
            set {
                // Reading through the getter ensures _scheduleMatrixDataTask exists before the
                // lines below use it.
                if ((this.ScheduleMatrixDataTask != value)) {
                    var previousValue = this.ScheduleMatrixDataTask;
                    this.ValidateProperty("ScheduleMatrixDataTask", value);
                    if ((previousValue != null)) {
                        this._scheduleMatrixDataTask.Entity = null;
                        // Removes this entity from the old task's collection so it is not listed
                        // under two tasks.
                        previousValue.ScheduleMatrixDataResources.Remove(this);
                    }
                    // TaskId is updated before the entity reference so
                    // FilterScheduleMatrixDataTask matches the new task; for example assigning a
                    // task with TaskId 12 sets TaskId to 12, and the filter then accepts that
                    // task.
                    if ((value != null)) {
                        this.TaskId = value.TaskId;
                    }
                    else {
                        // Clearing the task also clears the foreign key to null, leaving the
                        // filter matching nothing.
                        this.TaskId = default(int?);
                    }
                    this._scheduleMatrixDataTask.Entity = value;
                    if ((value != null)) {
                        // Adds this entity to the new task's collection so the one-to-many link is
                        // visible from the task side too.
                        value.ScheduleMatrixDataResources.Add(this);
                    }
                    this.RaisePropertyChanged("ScheduleMatrixDataTask");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? TaskBookedHours {
            get {
                return this._taskBookedHours;
            }
            set {
                if ((this._taskBookedHours != value)) {
                    this.RaiseDataMemberChanging("TaskBookedHours");
                    this.ValidateProperty("TaskBookedHours", value);
                    this._taskBookedHours = value;
                    this.RaiseDataMemberChanged("TaskBookedHours");
                }
            }
        }
        
        /// <summary>
        /// Written by the ScheduleMatrixDataTask setter as well as directly; setting it directly
        /// changes which task the association filter accepts.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TaskId {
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
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? TaskRegHrs {
            get {
                return this._taskRegHrs;
            }
            set {
                if ((this._taskRegHrs != value)) {
                    this.RaiseDataMemberChanging("TaskRegHrs");
                    this.ValidateProperty("TaskRegHrs", value);
                    this._taskRegHrs = value;
                    this.RaiseDataMemberChanged("TaskRegHrs");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.RaiseDataMemberChanging("TaskResId");
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaiseDataMemberChanged("TaskResId");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public decimal? TimeRegHrs {
            get {
                return this._timeRegHrs;
            }
            set {
                if ((this._timeRegHrs != value)) {
                    this.RaiseDataMemberChanging("TimeRegHrs");
                    this.ValidateProperty("TimeRegHrs", value);
                    this._timeRegHrs = value;
                    this.RaiseDataMemberChanged("TimeRegHrs");
                }
            }
        }
        
        /// <summary>
        /// Lifted int equality: when ResourceId is null no Emp matches, because an int EmpId never
        /// equals null.
        /// </summary>
        private bool FilterEmp(Emp entity) {
            return (entity.EmpId == this.ResourceId);
        }
        
        /// <summary>
        /// With a null TaskId on either side comparing to a non-null one the result is false; two
        /// null TaskIds compare as equal.
        /// </summary>
        private bool FilterScheduleMatrixDataTask(ScheduleMatrixDataTask entity) {
            return (entity.TaskId == this.TaskId);
        }
        
        /// <summary>
        /// Returns the boxed key, so two instances with the same RecordId share an identity.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
        
        public override string ToString() {
            // Starts from the current culture's short date pattern so the day and month order
            // follow the user's settings.
            string dayDatePattern = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.ShortDatePattern;
            // Drops every year specifier; for the pattern M/d/yyyy this gives M/d/, and for
            // yyyy-MM-dd it gives -MM-dd.
            dayDatePattern = dayDatePattern.Replace("y", "");
            // Normalises dash separators to slashes, so -MM-dd becomes /MM/dd; separators other
            // than dash and slash, such as dots, are left as they are.
            dayDatePattern = dayDatePattern.Replace("-", "/");
            // Trims one trailing slash left where the year stood at the end, turning M/d/ into
            // M/d; a pattern such as dd.MM.yyyy keeps its trailing dot as dd.MM.
            if (dayDatePattern.EndsWith("/")) {
                dayDatePattern = dayDatePattern.Remove(dayDatePattern.Length - 1);
            }
            //remove / at front
            if (dayDatePattern.StartsWith("/")) {
                // Continuing the yyyy-MM-dd example, /MM/dd becomes MM/dd here.
                dayDatePattern = dayDatePattern.Substring(1);
            }
            // A non-empty PeriodText takes priority over the date for the second header line.
            string headerText = PeriodText;
            if (string.IsNullOrEmpty(headerText)) {
                // Reached only when PeriodText is null or empty, and then DayDate must have a
                // value, since .Value on a null DayDate throws InvalidOperationException.
                headerText = DayDate.Value.Date.ToString(dayDatePattern);
            }
            // Three lines joined with Environment.NewLine: initial, period or date, then norm
            // hours in N2 format under the current culture, e.g. 7.5 gives 7.50 hrs and a null
            // DayNormHours gives 0.00 hrs.
            return ResourceInitial + System.Environment.NewLine +
            headerText + System.Environment.NewLine +
            DayNormHours.GetValueOrDefault(0).ToString("N2") + " hrs";
        }
    }
}
