/*
 * Defines client-side data shapes for a scheduling service. ResourceTaskList and Ress are Entity
 * types that the RIA Services base class tracks by identity and change state, and
 * ScheduleEmployeeTaskDetailDayDataResult is a ComplexObject that carries per-day figures and has
 * no identity of its own. Every setter follows the same path: it compares the new value with the
 * stored field, and only on a real change does it validate, store and notify. Non-key members
 * raise data-member changing and changed events around the write, while key members raise only a
 * plain property change. Each entity reports its identity through GetIdentity, built from its
 * Key-marked fields.
 */
namespace WorkBook.Server.Services.SchedulingBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ResourceTaskList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class ResourceTaskList : Entity {
        
        /// <summary>
        /// The four bar colour channels are separate nullable ints with no range attribute, so a
        /// value such as 300 or -1 passes ValidateProperty and is stored as given.
        /// </summary>
        private System.Nullable<int> _barColourAlpha;
        
        private System.Nullable<int> _barColourBlue;
        
        private System.Nullable<int> _barColourGreen;
        
        private System.Nullable<int> _barColourRed;
        
        /// <summary>
        /// Null and zero are distinct here, so the setter treats a change from null to 0 as a real
        /// change and raises events for it.
        /// </summary>
        private System.Nullable<decimal> _booked;
        
        /// <summary>
        /// StartTime and EndTime are independent nullable fields, and nothing in this class
        /// requires EndTime to fall after StartTime.
        /// </summary>
        private System.Nullable<System.DateTime> _endTime;
        
        /// <summary>
        /// This is the backing field of the GUIDcode key, and GetIdentity treats null here as "no
        /// identity yet".
        /// </summary>
        private string _guiDcode;
        
        /// <summary>
        /// ID is not among the Key members, so it plays no part in GetIdentity.
        /// </summary>
        private int _id;
        
        /// <summary>
        /// The five int key fields default to 0, so a row with GUIDcode set but no other key
        /// assigned still gets an identity made of that string and five zeros.
        /// </summary>
        private int _jobId;
        
        private string _jobName;
        
        private int _planId;
        
        private string _planName;
        
        private System.Nullable<double> _progressPercent;
        
        private int _resourceId;
        
        private string _resourceName;
        
        private System.Nullable<System.DateTime> _startTime;
        
        private int _taskId;
        
        private string _taskName;
        
        private int _taskResId;

        /// <summary>
        /// The parameterless constructor leaves every field at its default: null for strings and
        /// nullables and 0 for ints, so GetIdentity returns null until GUIDcode is set.
        /// </summary>
        public ResourceTaskList() {
        }

        /// <summary>
        /// Every property of this entity carries both RoundtripOriginal and ConcurrencyCheck, so
        /// the value held before editing travels back with a submit and every column takes part in
        /// the concurrency comparison.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> BarColourAlpha {
            get {
                return this._barColourAlpha;
            }
            set {
                // The lifted != on Nullable<int> treats null to null as no change, and null to 5
                // or 5 to null as a change, so events fire only when the stored value really
                // differs.
                if ((this._barColourAlpha != value)) {
                    // Changing is raised before validation and the write, so the base class is
                    // told of the edit while the field still holds the old value.
                    this.RaiseDataMemberChanging("BarColourAlpha");
                    // ValidateProperty checks the incoming value against the property's validation
                    // attributes before it is stored.
                    this.ValidateProperty("BarColourAlpha", value);
                    this._barColourAlpha = value;
                    // Changed follows the assignment, so listeners that read the property get the
                    // new value.
                    this.RaiseDataMemberChanged("BarColourAlpha");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> BarColourBlue {
            get {
                return this._barColourBlue;
            }
            set {
                if ((this._barColourBlue != value)) {
                    this.RaiseDataMemberChanging("BarColourBlue");
                    this.ValidateProperty("BarColourBlue", value);
                    this._barColourBlue = value;
                    this.RaiseDataMemberChanged("BarColourBlue");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> BarColourGreen {
            get {
                return this._barColourGreen;
            }
            set {
                if ((this._barColourGreen != value)) {
                    this.RaiseDataMemberChanging("BarColourGreen");
                    this.ValidateProperty("BarColourGreen", value);
                    this._barColourGreen = value;
                    this.RaiseDataMemberChanged("BarColourGreen");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> BarColourRed {
            get {
                return this._barColourRed;
            }
            set {
                if ((this._barColourRed != value)) {
                    this.RaiseDataMemberChanging("BarColourRed");
                    this.ValidateProperty("BarColourRed", value);
                    this._barColourRed = value;
                    this.RaiseDataMemberChanged("BarColourRed");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> Booked {
            get {
                return this._booked;
            }
            set {
                // Decimal equality ignores scale, so setting 2.0m over a stored 2.00m counts as no
                // change and raises nothing.
                if ((this._booked != value)) {
                    this.RaiseDataMemberChanging("Booked");
                    this.ValidateProperty("Booked", value);
                    this._booked = value;
                    this.RaiseDataMemberChanged("Booked");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                if ((this._endTime != value)) {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }

        /// <summary>
        /// GUIDcode is required, limited to 250 characters and is the only string among the six Key
        /// members; Editable(false, AllowInitialValue=true) allows a first value but marks it
        /// read-only after that.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [StringLength(250)]
        [Editable(false, AllowInitialValue=true)]
        [Required()]
        public string GUIDcode {
            get {
                return this._guiDcode;
            }
            set {
                // String != compares contents, so assigning an equal string held in a different
                // instance raises nothing.
                if ((this._guiDcode != value)) {
                    // Key setters skip RaiseDataMemberChanging and RaiseDataMemberChanged and call
                    // only RaisePropertyChanged, so a key assignment notifies bindings without
                    // going through the data-member change path that the other properties use.
                    this.ValidateProperty("GUIDcode", value);
                    this._guiDcode = value;
                    this.RaisePropertyChanged("GUIDcode");
                }
            }
        }

        /// <summary>
        /// ID is marked as computed by the database, and because it is left out of the key, two
        /// instances that differ only in ID share one identity.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Computed)]
        public int ID {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.RaiseDataMemberChanging("ID");
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }

        /// <summary>
        /// JobId is one of the int Key members, so changing it changes the value GetIdentity
        /// returns for this instance.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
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

        /// <summary>
        /// Unlike PlanName and ResourceName, JobName has no StringLength, so ValidateProperty puts
        /// no length limit on it.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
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

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                if ((this._planId != value)) {
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }

        /// <summary>
        /// StringLength(200) makes validation reject a longer name, while null passes this check
        /// because no Required is declared.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(200)]
        public string PlanName {
            get {
                return this._planName;
            }
            set {
                if ((this._planName != value)) {
                    this.RaiseDataMemberChanging("PlanName");
                    this.ValidateProperty("PlanName", value);
                    this._planName = value;
                    this.RaiseDataMemberChanged("PlanName");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<double> ProgressPercent {
            get {
                return this._progressPercent;
            }
            set {
                // For a nullable double, NaN != NaN is true, so assigning NaN over a stored NaN
                // raises the changing and changed events again.
                if ((this._progressPercent != value)) {
                    this.RaiseDataMemberChanging("ProgressPercent");
                    this.ValidateProperty("ProgressPercent", value);
                    this._progressPercent = value;
                    this.RaiseDataMemberChanged("ProgressPercent");
                }
            }
        }

        /// <summary>
        /// ResourceId is a Key member and is set with the key-setter pattern, which raises only a
        /// property change.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// ResourceName is capped at 250 characters like GUIDcode, but it is not required and not
        /// part of the key.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [StringLength(250)]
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

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<System.DateTime> StartTime {
            get {
                return this._startTime;
            }
            set {
                if ((this._startTime != value)) {
                    this.RaiseDataMemberChanging("StartTime");
                    this.ValidateProperty("StartTime", value);
                    this._startTime = value;
                    this.RaiseDataMemberChanged("StartTime");
                }
            }
        }

        /// <summary>
        /// TaskId is a Key member, and its value is the fifth argument of EntityKey.Create in
        /// GetIdentity.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// TaskName has no length or required attribute, so any string, including null, passes
        /// validation.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string TaskName {
            get {
                return this._taskName;
            }
            set {
                if ((this._taskName != value)) {
                    this.RaiseDataMemberChanging("TaskName");
                    this.ValidateProperty("TaskName", value);
                    this._taskName = value;
                    this.RaiseDataMemberChanged("TaskName");
                }
            }
        }

        /// <summary>
        /// TaskResId is the last Key member, and two rows that match in every other key still count
        /// as separate entities when their TaskResId values differ.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// The identity is built from all six Key members: GUIDcode, JobId, PlanId, ResourceId,
        /// TaskId and TaskResId. For example, GUIDcode "g1" with ids 1, 2, 3, 4, 5 and a second row
        /// with the same values but TaskResId 6 give two distinct identities, while two instances
        /// holding the same six values resolve to one.
        /// </summary>
        public override object GetIdentity() {
            // Only GUIDcode is tested for null because it is the sole reference-typed key; the int
            // keys always hold a value, even if that value is the default 0.
            if ((this._guiDcode == null)) {
                return null;
            }
            // The argument order must stay fixed, because keys built with the same values in a
            // different order would not match.
            return EntityKey.Create(this._guiDcode, this._jobId, this._planId, this._resourceId, this._taskId, this._taskResId);
        }
    }
    
    /// <summary>
    /// The 'Ress' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class Ress : Entity {
        
        /// <summary>
        /// The initials are optional and limited to 50 characters.
        /// </summary>
        private string _resInitials;
        
        /// <summary>
        /// RessAktiv is a plain bool, so it cannot be null, and a new instance starts as false.
        /// </summary>
        private bool _ressAktiv;
        
        /// <summary>
        /// RessID is the single key, and its property marks it as a database identity. A newly
        /// constructed Ress holds 0 here until a value is assigned.
        /// </summary>
        private int _ressID;
        
        private string _ressNavn;
        
        /// <summary>
        /// RessTypeID is a short, so values outside -32768 to 32767 cannot be stored.
        /// </summary>
        private short _ressTypeID;
        
        /// <summary>
        /// UserAccountType is the only member of Ress marked ConcurrencyCheck.
        /// </summary>
        private System.Nullable<int> _userAccountType;

        public Ress() {
        }

        /// <summary>
        /// Ress properties carry RoundtripOriginal, but apart from UserAccountType none is a
        /// concurrency member.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(50)]
        public string ResInitials {
            get {
                return this._resInitials;
            }
            set {
                if ((this._resInitials != value)) {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                if ((this._ressAktiv != value)) {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }

        /// <summary>
        /// RessID is the key, settable only as an initial value, and its setter raises only a
        /// property change.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }

        /// <summary>
        /// RessNavn is Required and capped at 255 characters, so validation rejects null and longer
        /// values.
        /// </summary>
        [RoundtripOriginal()]
        [DataMember()]
        [Required()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }

        [RoundtripOriginal()]
        [DataMember()]
        public short RessTypeID {
            get {
                return this._ressTypeID;
            }
            set {
                if ((this._ressTypeID != value)) {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> UserAccountType {
            get {
                return this._userAccountType;
            }
            set {
                if ((this._userAccountType != value)) {
                    this.RaiseDataMemberChanging("UserAccountType");
                    this.ValidateProperty("UserAccountType", value);
                    this._userAccountType = value;
                    this.RaiseDataMemberChanged("UserAccountType");
                }
            }
        }

        /// <summary>
        /// The identity is RessID boxed as an int. Unlike ResourceTaskList this never returns null,
        /// so every instance still holding 0 reports the same identity, 0.
        /// </summary>
        public override object GetIdentity() {
            return this._ressID;
        }

        public override string ToString() {
            // The name is null until it is set, even though it is Required, so ToString can return
            // null.
            return this.RessNavn;
        }
    }
    
    /// <summary>
    /// The 'ScheduleEmployeeTaskDetailDayDataResult' complex type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.SchedulingBook")]
    public sealed class ScheduleEmployeeTaskDetailDayDataResult : ComplexObject {
        
        private System.Nullable<decimal> _absence;
        
        /// <summary>
        /// Allocated is the only non-nullable decimal among the day figures, so it starts at 0
        /// rather than null.
        /// </summary>
        private decimal _allocated;
        
        private System.Nullable<decimal> _capacity;
        
        private System.Nullable<System.DateTime> _dayDate;
        
        private System.Nullable<decimal> _dayHours;
        
        private int _dayTypeId;
        
        /// <summary>
        /// HasTask is an int rather than a bool, and this class does not restrict it to 0 or 1.
        /// </summary>
        private int _hasTask;
        
        /// <summary>
        /// JobId, ResourceId and TaskResId are nullable here, unlike the matching int keys on
        /// ResourceTaskList, so a day row may carry no task references at all.
        /// </summary>
        private System.Nullable<int> _jobId;
        
        private System.Nullable<int> _resourceId;
        
        private System.Nullable<System.DateTime> _taskEnd;
        
        private System.Nullable<int> _taskResId;
        
        private System.Nullable<System.DateTime> _taskStart;
        
        private string _toolTip;

        /// <summary>
        /// A complex object has no GetIdentity, so instances with identical values are not merged
        /// with each other.
        /// </summary>
        public ScheduleEmployeeTaskDetailDayDataResult() {
        }

        /// <summary>
        /// Members here carry only DataMember, with no Key, RoundtripOriginal or ConcurrencyCheck,
        /// and the same compare-validate-store-notify setter path applies.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> Absence {
            get {
                return this._absence;
            }
            set {
                if ((this._absence != value)) {
                    this.RaiseDataMemberChanging("Absence");
                    this.ValidateProperty("Absence", value);
                    this._absence = value;
                    this.RaiseDataMemberChanged("Absence");
                }
            }
        }

        [DataMember()]
        public decimal Allocated {
            get {
                return this._allocated;
            }
            set {
                if ((this._allocated != value)) {
                    this.RaiseDataMemberChanging("Allocated");
                    this.ValidateProperty("Allocated", value);
                    this._allocated = value;
                    this.RaiseDataMemberChanged("Allocated");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> Capacity {
            get {
                return this._capacity;
            }
            set {
                if ((this._capacity != value)) {
                    this.RaiseDataMemberChanging("Capacity");
                    this.ValidateProperty("Capacity", value);
                    this._capacity = value;
                    this.RaiseDataMemberChanged("Capacity");
                }
            }
        }

        [DataMember()]
        public System.Nullable<System.DateTime> DayDate {
            get {
                return this._dayDate;
            }
            set {
                // DateTime equality compares ticks only, so a value that differs from the stored
                // one only in Kind counts as no change.
                if ((this._dayDate != value)) {
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> DayHours {
            get {
                return this._dayHours;
            }
            set {
                if ((this._dayHours != value)) {
                    this.RaiseDataMemberChanging("DayHours");
                    this.ValidateProperty("DayHours", value);
                    this._dayHours = value;
                    this.RaiseDataMemberChanged("DayHours");
                }
            }
        }

        [DataMember()]
        public int DayTypeId {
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

        [DataMember()]
        public int HasTask {
            get {
                return this._hasTask;
            }
            set {
                if ((this._hasTask != value)) {
                    this.RaiseDataMemberChanging("HasTask");
                    this.ValidateProperty("HasTask", value);
                    this._hasTask = value;
                    this.RaiseDataMemberChanged("HasTask");
                }
            }
        }

        [DataMember()]
        public System.Nullable<int> JobId {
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

        [DataMember()]
        public System.Nullable<int> ResourceId {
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
        /// TaskStart and TaskEnd are stored independently, and nothing here keeps TaskEnd after
        /// TaskStart or inside DayDate.
        /// </summary>
        [DataMember()]
        public System.Nullable<System.DateTime> TaskEnd {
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

        [DataMember()]
        public System.Nullable<int> TaskResId {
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

        [DataMember()]
        public System.Nullable<System.DateTime> TaskStart {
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
        /// ToolTip has no length attribute, so validation accepts any string, including null.
        /// </summary>
        [DataMember()]
        public string ToolTip {
            get {
                return this._toolTip;
            }
            set {
                if ((this._toolTip != value)) {
                    this.RaiseDataMemberChanging("ToolTip");
                    this.ValidateProperty("ToolTip", value);
                    this._toolTip = value;
                    this.RaiseDataMemberChanged("ToolTip");
                }
            }
        }
    }
}
