/*
 * Holds one TaskResEx row on the client as a change-tracked entity that travels between client and
 * server through its data contract. Each public property wraps a private field, and each setter
 * follows one pattern: skip when the new value equals the old, announce the coming change,
 * validate, assign, then announce the completed change, so every edit reaches the entity's change
 * tracking. TaskResId is the key. It is the only property set without the changing and changed
 * data member calls, and GetIdentity returns it so this entity can be told apart from others of
 * its type.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    /// <summary>
    /// The contract name and namespace decide how the serialized form is matched to this type, so
    /// renaming the class or moving its C# namespace leaves the wire contract as it is while this
    /// attribute stays; editing these strings changes it.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Name="TaskResEx", Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class TaskResEx : global::System.ServiceModel.DomainServices.Client.Entity {
        /// <summary>
        /// Unsigned, so BkNotBooked holds 0 up to 4294967295 and never a negative value; an int
        /// from signed code needs an explicit cast before it can be assigned.
        /// </summary>
        private uint _bkNotBooked;

        /// <summary>
        /// Nullable fields such as this one start as null, so a new entity reports no value rather
        /// than 0 until one is assigned or deserialized.
        /// </summary>
        private global::System.Nullable<int> _bookedByResourceId;

        private global::System.Nullable<int> _bookingApprovalStatus;

        /// <summary>
        /// Reference to a TaskResCapacityDetailsView instance; it starts null and is serialized
        /// with the rest because its property carries DataMember.
        /// </summary>
        private TaskResCapacityDetailsView _capacityDetail;

        private string _comment;

        private string _currencyCode;

        private bool _done;

        private global::System.Nullable<System.DateTime> _doneDate;

        private bool _dropCapacityCalc;

        private string _hasApproved;

        private string _hasNotApproved;

        private global::System.Nullable<bool> _hasVacation;

        /// <summary>
        /// Hrs, HrsEstRem, HrsNotBooked, HrsTimeReg, Sale and TotalPrice are nullable decimals,
        /// while HrsRem is a plain decimal that starts at 0 and can never be null.
        /// </summary>
        private global::System.Nullable<decimal> _hrs;

        private global::System.Nullable<decimal> _hrsEstRem;

        private global::System.Nullable<decimal> _hrsNotBooked;

        private decimal _hrsRem;

        private global::System.Nullable<decimal> _hrsTimeReg;

        private global::System.Nullable<int> _progressStatusId;

        private string _rejectInfo;

        private global::System.Nullable<int> _resId;

        private string _resName;

        private global::System.Nullable<decimal> _sale;

        private bool _schedLock;

        /// <summary>
        /// Not nullable, so until a value is assigned or deserialized it holds DateTime.MinValue.
        /// </summary>
        private System.DateTime _taskEndDate;

        private global::System.Nullable<int> _taskId;

        /// <summary>
        /// Backing field of the key; it is 0 until set, and GetIdentity returns it.
        /// </summary>
        private int _taskResId;

        private int _taskResponsibleResouceId;

        private global::System.Nullable<decimal> _totalPrice;

        /// <summary>
        /// Only members marked DataMember are serialized with the contract, and every property in
        /// this class carries the attribute.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public uint BkNotBooked {
            get {
                return this._bkNotBooked;
            }
            set {
                // Guard against writes that change nothing: when the value is unchanged, no change
                // is announced and no validation runs. Setting BkNotBooked from 3 to 3 does
                // nothing, while 3 to 4 runs all four steps below.
                if ((this._bkNotBooked != value)) {
                    // Comes before the assignment so change tracking sees the entity as it was
                    // before this edit.
                    this.RaiseDataMemberChanging("BkNotBooked");
                    // Checks the new value against the rules for this property while the old value
                    // is still in the field.
                    this.ValidateProperty("BkNotBooked", value);
                    this._bkNotBooked = value;
                    // Raised after the assignment, so listeners that read the property get the new
                    // value.
                    this.RaiseDataMemberChanged("BkNotBooked");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BookedByResourceId {
            get {
                return this._bookedByResourceId;
            }
            set {
                // Nullable int comparison is lifted: null against null counts as equal and null
                // against 5 as different, so assigning null over 5 runs the full setter.
                if ((this._bookedByResourceId != value)) {
                    this.RaiseDataMemberChanging("BookedByResourceId");
                    this.ValidateProperty("BookedByResourceId", value);
                    this._bookedByResourceId = value;
                    this.RaiseDataMemberChanged("BookedByResourceId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BookingApprovalStatus {
            get {
                return this._bookingApprovalStatus;
            }
            set {
                if ((this._bookingApprovalStatus != value)) {
                    this.RaiseDataMemberChanging("BookingApprovalStatus");
                    this.ValidateProperty("BookingApprovalStatus", value);
                    this._bookingApprovalStatus = value;
                    this.RaiseDataMemberChanged("BookingApprovalStatus");
                }
            }
        }
        
        /// <summary>
        /// AutoGenerateField=false keeps this property out of the fields that UI controls build
        /// automatically from an entity's properties; it is still serialized through DataMember.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.DisplayAttribute(AutoGenerateField=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public TaskResCapacityDetailsView CapacityDetail {
            get {
                return this._capacityDetail;
            }
            set {
                // For this reference-typed property the guard uses the != operator of
                // TaskResCapacityDetailsView. Without an overload, assigning the same instance is
                // skipped, while an equal but separate instance still runs the setter.
                if ((this._capacityDetail != value)) {
                    this.RaiseDataMemberChanging("CapacityDetail");
                    this.ValidateProperty("CapacityDetail", value);
                    this._capacityDetail = value;
                    this.RaiseDataMemberChanged("CapacityDetail");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                // String != compares text, not instances, so equal text in a new string is
                // skipped. Null and the empty string differ, so replacing null with an empty
                // string records a change.
                if ((this._comment != value)) {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CurrencyCode {
            get {
                return this._currencyCode;
            }
            set {
                // No Required or StringLength attribute is declared on this property, so the
                // declaration imposes no length or presence rule for ValidateProperty to apply.
                if ((this._currencyCode != value)) {
                    this.RaiseDataMemberChanging("CurrencyCode");
                    this.ValidateProperty("CurrencyCode", value);
                    this._currencyCode = value;
                    this.RaiseDataMemberChanged("CurrencyCode");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Done {
            get {
                return this._done;
            }
            set {
                // Done and DoneDate are separate members with separate setters, and setting one
                // leaves the other unchanged.
                if ((this._done != value)) {
                    this.RaiseDataMemberChanging("Done");
                    this.ValidateProperty("Done", value);
                    this._done = value;
                    this.RaiseDataMemberChanged("Done");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DoneDate {
            get {
                return this._doneDate;
            }
            set {
                // Nullable DateTime comparison: null differs from every date, and two dates are
                // equal when their ticks match.
                if ((this._doneDate != value)) {
                    this.RaiseDataMemberChanging("DoneDate");
                    this.ValidateProperty("DoneDate", value);
                    this._doneDate = value;
                    this.RaiseDataMemberChanged("DoneDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DropCapacityCalc {
            get {
                return this._dropCapacityCalc;
            }
            set {
                // DropCapacityCalc also exists on TaskResourceDayBooking, where it is
                // round-tripped and concurrency-checked as well; here it carries only DataMember.
                if ((this._dropCapacityCalc != value)) {
                    this.RaiseDataMemberChanging("DropCapacityCalc");
                    this.ValidateProperty("DropCapacityCalc", value);
                    this._dropCapacityCalc = value;
                    this.RaiseDataMemberChanged("DropCapacityCalc");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HasApproved {
            get {
                return this._hasApproved;
            }
            set {
                if ((this._hasApproved != value)) {
                    this.RaiseDataMemberChanging("HasApproved");
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string HasNotApproved {
            get {
                return this._hasNotApproved;
            }
            set {
                if ((this._hasNotApproved != value)) {
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> HasVacation {
            get {
                return this._hasVacation;
            }
            set {
                if ((this._hasVacation != value)) {
                    this.RaiseDataMemberChanging("HasVacation");
                    this.ValidateProperty("HasVacation", value);
                    this._hasVacation = value;
                    this.RaiseDataMemberChanged("HasVacation");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Hrs {
            get {
                return this._hrs;
            }
            set {
                // Setting Hrs from null to 0 counts as a change, because a null nullable never
                // equals a value, even 0.
                if ((this._hrs != value)) {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> HrsEstRem {
            get {
                return this._hrsEstRem;
            }
            set {
                if ((this._hrsEstRem != value)) {
                    this.RaiseDataMemberChanging("HrsEstRem");
                    this.ValidateProperty("HrsEstRem", value);
                    this._hrsEstRem = value;
                    this.RaiseDataMemberChanged("HrsEstRem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> HrsNotBooked {
            get {
                return this._hrsNotBooked;
            }
            set {
                if ((this._hrsNotBooked != value)) {
                    this.RaiseDataMemberChanging("HrsNotBooked");
                    this.ValidateProperty("HrsNotBooked", value);
                    this._hrsNotBooked = value;
                    this.RaiseDataMemberChanged("HrsNotBooked");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public decimal HrsRem {
            get {
                return this._hrsRem;
            }
            set {
                // Decimal equality is numeric, so changing HrsRem from 1.0 to 1.00 is skipped as
                // no change and the field keeps its old scale of 1.0.
                if ((this._hrsRem != value)) {
                    this.RaiseDataMemberChanging("HrsRem");
                    this.ValidateProperty("HrsRem", value);
                    this._hrsRem = value;
                    this.RaiseDataMemberChanged("HrsRem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> HrsTimeReg {
            get {
                return this._hrsTimeReg;
            }
            set {
                if ((this._hrsTimeReg != value)) {
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ProgressStatusId {
            get {
                return this._progressStatusId;
            }
            set {
                if ((this._progressStatusId != value)) {
                    this.RaiseDataMemberChanging("ProgressStatusId");
                    this.ValidateProperty("ProgressStatusId", value);
                    this._progressStatusId = value;
                    this.RaiseDataMemberChanged("ProgressStatusId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RejectInfo {
            get {
                return this._rejectInfo;
            }
            set {
                if ((this._rejectInfo != value)) {
                    this.RaiseDataMemberChanging("RejectInfo");
                    this.ValidateProperty("RejectInfo", value);
                    this._rejectInfo = value;
                    this.RaiseDataMemberChanged("RejectInfo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                // Assigning ResId stores only this number; ResName is a separate member and is not
                // updated by this setter.
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ResName {
            get {
                return this._resName;
            }
            set {
                if ((this._resName != value)) {
                    this.RaiseDataMemberChanging("ResName");
                    this.ValidateProperty("ResName", value);
                    this._resName = value;
                    this.RaiseDataMemberChanged("ResName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Sale {
            get {
                return this._sale;
            }
            set {
                if ((this._sale != value)) {
                    this.RaiseDataMemberChanging("Sale");
                    this.ValidateProperty("Sale", value);
                    this._sale = value;
                    this.RaiseDataMemberChanged("Sale");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool SchedLock {
            get {
                return this._schedLock;
            }
            set {
                // The setter runs its steps only when the bool actually flips, for example from
                // false to true.
                if ((this._schedLock != value)) {
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime TaskEndDate {
            get {
                return this._taskEndDate;
            }
            set {
                // DateTime != compares ticks and ignores Kind, so assigning the same ticks marked
                // with a different Kind is skipped and the old Kind stays in the field.
                if ((this._taskEndDate != value)) {
                    this.RaiseDataMemberChanging("TaskEndDate");
                    this.ValidateProperty("TaskEndDate", value);
                    this._taskEndDate = value;
                    this.RaiseDataMemberChanged("TaskEndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                // TaskId is nullable here and is an ordinary tracked member, not the key of this
                // entity.
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Key makes TaskResId the entity identity, RoundtripOriginal sends its loaded value back
        /// with updates, and Editable(false, AllowInitialValue=true) marks it as not editable apart
        /// from its initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // The key setter has no RaiseDataMemberChanging and RaiseDataMemberChanged pair,
                // only RaisePropertyChanged, so bindings learn of the new value but the write is
                // not announced as a data member edit.
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int TaskResponsibleResouceId {
            get {
                return this._taskResponsibleResouceId;
            }
            set {
                // TaskResponsibleResouceId is a plain int, so it is 0 until assigned and cannot be
                // cleared to null.
                if ((this._taskResponsibleResouceId != value)) {
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this._taskResponsibleResouceId = value;
                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> TotalPrice {
            get {
                return this._totalPrice;
            }
            set {
                // Nullable decimal comparison: null to 0 counts as a change, while 5.0 to 5 does
                // not because the values are numerically equal.
                if ((this._totalPrice != value)) {
                    this.RaiseDataMemberChanging("TotalPrice");
                    this.ValidateProperty("TotalPrice", value);
                    this._totalPrice = value;
                    this.RaiseDataMemberChanged("TotalPrice");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as object, so two entities of this type with TaskResId 12 both
        /// report 12 as their identity.
        /// </summary>
        public override object GetIdentity() {
            return this._taskResId;
        }
    }
}
