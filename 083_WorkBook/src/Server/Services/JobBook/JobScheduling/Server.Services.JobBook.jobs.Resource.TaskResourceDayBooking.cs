/*
 * Holds one TaskResourceDayBooking row as a change-tracked client entity whose setters follow the
 * same pattern as TaskResEx: skip equal values, announce the change, validate, assign, announce
 * completion. Every serialized member carries RoundtripOriginal, and most also carry
 * ConcurrencyCheck, so their loaded values accompany updates and can be used on the server to
 * detect concurrent edits. The Emp property is not serialized. It finds an Emp whose EmpId matches
 * ResourceId through FilterEmp and keeps that Emp's TaskResourceDayBooking back-reference pointing
 * at this booking. RecId is the key and the value GetIdentity returns.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    /// <summary>
    /// Unique task combination for one resource on one day with current booking values and times
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TaskResourceDayBooking", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduli" +
        "ng")]
    public sealed class TaskResourceDayBooking : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// AllowOverbooking, CapFreeHrs, Locked, TaskStartDate and TaskEndDate are the serialized
        /// members without ConcurrencyCheck; their original values are round-tripped but not marked
        /// for concurrency comparison.
        /// </summary>
        private bool _allowOverbooking;

        private global::System.Nullable<int> _bookingApprovalStatus;

        private global::System.Nullable<int> _bookingLevel;

        private global::System.Nullable<decimal> _capFreeHrs;

        private global::System.Nullable<decimal> _capMaxFreeHrs;

        private string _colorRGB;

        /// <summary>
        /// Not nullable, so DayDate holds DateTime.MinValue until it is loaded or set.
        /// </summary>
        private System.DateTime _dayDate;

        private string _dayToolTip;

        private bool _dropCapacityCalc;

        /// <summary>
        /// Association wrapper for Emp; it starts null, and the Emp getter creates it on first
        /// access.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<Emp> _emp;

        private decimal _hrsIdeal;

        private decimal _hrsNorm;

        private global::System.Nullable<decimal> _hrsUsed;

        private bool _locked;

        /// <summary>
        /// Key field, 0 until set; GetIdentity returns it.
        /// </summary>
        private int _recId;

        /// <summary>
        /// ResourceId is this entity's side of the Emp association, and FilterEmp compares
        /// Emp.EmpId against it.
        /// </summary>
        private int _resourceId;

        private string _resourceName;

        private System.DateTime _taskEndDate;

        private int _taskId;

        private int _taskResId;

        private System.DateTime _taskStartDate;

        private decimal _totalUsedHrs;

        /// <summary>
        /// RoundtripOriginal makes the value held before any edit travel back with an update,
        /// alongside the current value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowOverbooking {
            get {
                return this._allowOverbooking;
            }
            set {
                if ((this._allowOverbooking != value)) {
                    this.RaiseDataMemberChanging("AllowOverbooking");
                    this.ValidateProperty("AllowOverbooking", value);
                    this._allowOverbooking = value;
                    this.RaiseDataMemberChanged("AllowOverbooking");
                }
            }
        }
        
        /// <summary>
        /// ConcurrencyCheck marks this member for optimistic concurrency: its original value lets
        /// the server notice that the row changed after it was loaded.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> BookingApprovalStatus {
            get {
                return this._bookingApprovalStatus;
            }
            set {
                // Lifted comparison: setting 2 over null is a change, while setting null over null
                // is not.
                if ((this._bookingApprovalStatus != value)) {
                    this.RaiseDataMemberChanging("BookingApprovalStatus");
                    this.ValidateProperty("BookingApprovalStatus", value);
                    this._bookingApprovalStatus = value;
                    this.RaiseDataMemberChanged("BookingApprovalStatus");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<int> BookingLevel {
            get {
                return this._bookingLevel;
            }
            set {
                if ((this._bookingLevel != value)) {
                    this.RaiseDataMemberChanging("BookingLevel");
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> CapFreeHrs {
            get {
                return this._capFreeHrs;
            }
            set {
                // CapFreeHrs differs from CapMaxFreeHrs only in lacking ConcurrencyCheck; both are
                // nullable decimals.
                if ((this._capFreeHrs != value)) {
                    this.RaiseDataMemberChanging("CapFreeHrs");
                    this.ValidateProperty("CapFreeHrs", value);
                    this._capFreeHrs = value;
                    this.RaiseDataMemberChanged("CapFreeHrs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> CapMaxFreeHrs {
            get {
                return this._capMaxFreeHrs;
            }
            set {
                if ((this._capMaxFreeHrs != value)) {
                    this.RaiseDataMemberChanging("CapMaxFreeHrs");
                    this.ValidateProperty("CapMaxFreeHrs", value);
                    this._capMaxFreeHrs = value;
                    this.RaiseDataMemberChanged("CapMaxFreeHrs");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, empty and whitespace-only text under its default settings.
        /// StringLength(9) rejects anything longer than 9 characters, so a 10-character value fails
        /// validation.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(9)]
        public string ColorRGB {
            get {
                return this._colorRGB;
            }
            set {
                if ((this._colorRGB != value)) {
                    this.RaiseDataMemberChanging("ColorRGB");
                    this.ValidateProperty("ColorRGB", value);
                    this._colorRGB = value;
                    this.RaiseDataMemberChanged("ColorRGB");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime DayDate {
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
        
        /// <summary>
        /// StringLength(1000) without Required: null passes, text up to 1000 characters passes, and
        /// 1001 characters fails.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string DayToolTip {
            get {
                return this._dayToolTip;
            }
            set {
                if ((this._dayToolTip != value)) {
                    this.RaiseDataMemberChanging("DayToolTip");
                    this.ValidateProperty("DayToolTip", value);
                    this._dayToolTip = value;
                    this.RaiseDataMemberChanged("DayToolTip");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool DropCapacityCalc {
            get {
                return this._dropCapacityCalc;
            }
            set {
                // Same name as on TaskResEx, but here the member is also round-tripped and
                // concurrency-checked.
                if ((this._dropCapacityCalc != value)) {
                    this.RaiseDataMemberChanging("DropCapacityCalc");
                    this.ValidateProperty("DropCapacityCalc", value);
                    this._dropCapacityCalc = value;
                    this.RaiseDataMemberChanged("DropCapacityCalc");
                }
            }
        }
        
        /// <summary>
        /// The employee that is associated with a given resource
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("TaskResourceDayBooking_Emp", "ResourceId", "EmpId")]
        public Emp Emp {
            // Association TaskResourceDayBooking_Emp pairs this entity's ResourceId with
            // Emp.EmpId. The property has no DataMember, so Emp is resolved on the client and not
            // serialized with the booking.
            get {
                // Lazy creation: the EntityRef gets FilterEmp as its match rule, so the Emp it
                // exposes is one whose EmpId equals this ResourceId.
                if ((this._emp == null)) {
                    this._emp = new global::System.ServiceModel.DomainServices.Client.EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                // Returns the Emp the EntityRef holds or finds through FilterEmp, and null when it
                // has none.
                return this._emp.Entity;
            }
            set {
                // Reading through the getter rather than the field makes sure _emp exists before
                // the assignments to _emp.Entity below.
                Emp previousValue = this.Emp;
                if ((previousValue != value)) {
                    // Validation runs before either side of the link is touched.
                    this.ValidateProperty("Emp", value);
                    // The old Emp is detached first: this side is cleared, then its
                    // back-reference. Replacing Emp A with B leaves A.TaskResourceDayBooking null
                    // and B.TaskResourceDayBooking pointing at this booking.
                    if ((previousValue != null)) {
                        this._emp.Entity = null;
                        previousValue.TaskResourceDayBooking = null;
                    }
                    // Assigning null here clears the association, and then no back-reference is
                    // set.
                    this._emp.Entity = value;
                    if ((value != null)) {
                        value.TaskResourceDayBooking = this;
                    }
                    // Only RaisePropertyChanged is used because Emp is not a data member, so the
                    // swap notifies bindings without the data member change calls.
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal HrsIdeal {
            get {
                return this._hrsIdeal;
            }
            set {
                if ((this._hrsIdeal != value)) {
                    this.RaiseDataMemberChanging("HrsIdeal");
                    this.ValidateProperty("HrsIdeal", value);
                    this._hrsIdeal = value;
                    this.RaiseDataMemberChanged("HrsIdeal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal HrsNorm {
            get {
                return this._hrsNorm;
            }
            set {
                if ((this._hrsNorm != value)) {
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<decimal> HrsUsed {
            get {
                return this._hrsUsed;
            }
            set {
                if ((this._hrsUsed != value)) {
                    this.RaiseDataMemberChanging("HrsUsed");
                    this.ValidateProperty("HrsUsed", value);
                    this._hrsUsed = value;
                    this.RaiseDataMemberChanged("HrsUsed");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Locked {
            get {
                return this._locked;
            }
            set {
                if ((this._locked != value)) {
                    this.RaiseDataMemberChanging("Locked");
                    this.ValidateProperty("Locked", value);
                    this._locked = value;
                    this.RaiseDataMemberChanged("Locked");
                }
            }
        }
        
        /// <summary>
        /// RecId is both the key and concurrency-checked, and Editable(false,
        /// AllowInitialValue=true) marks it as not editable beyond its initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Like the TaskResEx key, this setter has no data member changing and changed
                // calls, only RaisePropertyChanged.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    // Changing ResourceId changes which Emp FilterEmp accepts, because the filter
                    // reads this property each time it runs; this setter raises a change only for
                    // ResourceId, not for Emp.
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(255): null or empty fails, 255 characters pass, and 256 fail.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime TaskEndDate {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaskId {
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
        /// Here TaskResId is an ordinary tracked, concurrency-checked int, whereas TaskResEx uses
        /// TaskResId as its key.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int TaskResId {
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime TaskStartDate {
            get {
                return this._taskStartDate;
            }
            set {
                // DateTime != compares ticks only and ignores Kind, so the same ticks re-marked
                // with another Kind are skipped.
                if ((this._taskStartDate != value)) {
                    this.RaiseDataMemberChanging("TaskStartDate");
                    this.ValidateProperty("TaskStartDate", value);
                    this._taskStartDate = value;
                    this.RaiseDataMemberChanged("TaskStartDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal TotalUsedHrs {
            get {
                return this._totalUsedHrs;
            }
            set {
                // Decimal comparison is numeric: 8 and 8.00 are equal, so that write skips the
                // setter.
                if ((this._totalUsedHrs != value)) {
                    this.RaiseDataMemberChanging("TotalUsedHrs");
                    this.ValidateProperty("TotalUsedHrs", value);
                    this._totalUsedHrs = value;
                    this.RaiseDataMemberChanged("TotalUsedHrs");
                }
            }
        }

        /// <summary>
        /// Match rule given to the EntityRef: an Emp is accepted when its EmpId equals the current
        /// ResourceId. With ResourceId 42, the Emp whose EmpId is 42 is accepted and the one with
        /// 41 is rejected.
        /// </summary>
        private bool FilterEmp(Emp entity) {
            return (entity.EmpId == this.ResourceId);
        }

        /// <summary>
        /// Returns RecId boxed, so identity follows RecId alone and not TaskResId or ResourceId.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
