namespace WorkBook.Server.Services.Todo.WeekView {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using WorkBook;
    
    
    /// <summary>
    /// The data contract namespace is what the serializer writes and expects on the wire, so it has
    /// to stay identical to the one used for this type on the server; changing it on one side only
    /// stops incoming data from mapping onto this class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Todo.WeekView")]
    public sealed class TodoListWeek : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable, so an absent value stays null and distinct from 0; the setter guard treats
        /// null and 0 as different values.
        /// </summary>
        private System.Nullable<int> _allowTimereg;
        
        /// <summary>
        /// First of seven numbered capacity fields; each one is stored and tracked on its own, and
        /// nothing in this class adds them up or keeps them consistent with one another.
        /// </summary>
        private System.Nullable<decimal> _capacity1;
        
        private System.Nullable<decimal> _capacity2;
        
        private System.Nullable<decimal> _capacity3;
        
        private System.Nullable<decimal> _capacity4;
        
        private System.Nullable<decimal> _capacity5;
        
        private System.Nullable<decimal> _capacity6;
        
        private System.Nullable<decimal> _capacity7;
        
        /// <summary>
        /// String fields start as null, not as empty text, on a freshly constructed instance;
        /// assigning an empty string later therefore counts as a change and raises notifications.
        /// </summary>
        private string _custName;
        
        private System.Nullable<System.DateTime> _endDate;
        
        private System.Nullable<System.DateTime> _endTime;
        
        private string _error;
        
        /// <summary>
        /// One of only two non-nullable fields, the other being _taskResId; it starts at 0, so this
        /// member can never report a missing value, only 0.
        /// </summary>
        private int _futureTask;
        
        private string _headerDescription;
        
        private System.Nullable<int> _headerID;
        
        /// <summary>
        /// Stored on its own rather than derived from the numbered hours fields, so updating any of
        /// those leaves this value unchanged.
        /// </summary>
        private System.Nullable<decimal> _hrs;
        
        private System.Nullable<decimal> _hrs1;
        
        private System.Nullable<decimal> _hrs2;
        
        private System.Nullable<decimal> _hrs3;
        
        private System.Nullable<decimal> _hrs4;
        
        private System.Nullable<decimal> _hrs5;
        
        private System.Nullable<decimal> _hrs6;
        
        private System.Nullable<decimal> _hrs7;
        
        /// <summary>
        /// Also stored rather than computed; changing Hrs or any numbered hours value does not
        /// touch it.
        /// </summary>
        private System.Nullable<decimal> _hrsRem;
        
        private System.Nullable<decimal> _hrsTimeReg;
        
        private string _internalDescription;
        
        private System.Nullable<int> _jobId;
        
        private string _jobName;
        
        /// <summary>
        /// Kept as text, not as a DateTime, so no parsing or date validation happens in this class,
        /// and two strings naming the same day in different formats compare as different values.
        /// </summary>
        private string _mondayOfWeek;
        
        private System.Nullable<int> _priorityID;
        
        private System.Nullable<System.DateTime> _regDate;
        
        private string _regDescr;
        
        private string _resComment;
        
        private System.Nullable<int> _ressId;
        
        private string _state;
        
        /// <summary>
        /// Text held beside the nullable _endDate; the two are independent fields and setting one
        /// never updates the other.
        /// </summary>
        private string _strEndDate;
        
        private string _suppText;
        
        private string _taskDescr;
        
        private System.Nullable<int> _taskId;
        
        private System.Nullable<int> _taskIsExpired;
        
        /// <summary>
        /// Backs the entity key and is also what GetIdentity returns; two instances that both still
        /// hold the default 0 report the same identity.
        /// </summary>
        private int _taskResId;
        
        private System.Nullable<int> _tNo;
        
        /// <summary>
        /// Leaves every field at its default, null for nullable and string members and 0 for
        /// FutureTask and TaskResId; no notifications are raised because no setter runs.
        /// </summary>
        public TodoListWeek() {
        }
        
        /// <summary>
        /// DataMember puts the property on the wire, RoundtripOriginal keeps its original value so
        /// it can be sent back with a submitted change, and ConcurrencyCheck marks it as one of the
        /// values compared for concurrency on update. Every property in this class carries all
        /// three.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> AllowTimereg {
            // Returns the field directly; reading never triggers validation or notifications.
            get {
                return this._allowTimereg;
            }
            set {
                // Lifted comparison on Nullable<int>: null against null is equal and skips
                // everything below, while null against 0 is unequal, so setting 0 on a fresh
                // instance counts as a change.
                if ((this._allowTimereg != value)) {
                    // Raised before validation and before the field changes, so the base class
                    // still sees the old value in place when it is told this member is about to
                    // change.
                    this.RaiseDataMemberChanging("AllowTimereg");
                    // Validation receives the incoming value while the field still holds the old
                    // one; if it throws, the field keeps its old value, but the changing
                    // notification has already gone out.
                    this.ValidateProperty("AllowTimereg", value);
                    this._allowTimereg = value;
                    // Raised only after the store, so handlers and bindings read the new value.
                    this.RaiseDataMemberChanged("AllowTimereg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Capacity1 {
            get {
                return this._capacity1;
            }
            set {
                // Decimal comparison ignores trailing zeros: with 1.5 stored, assigning 1.50
                // compares equal, so no notifications fire and the stored value keeps its original
                // scale.
                if ((this._capacity1 != value)) {
                    this.RaiseDataMemberChanging("Capacity1");
                    this.ValidateProperty("Capacity1", value);
                    this._capacity1 = value;
                    this.RaiseDataMemberChanged("Capacity1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Capacity2 {
            get {
                return this._capacity2;
            }
            set {
                // Same guard as Capacity1; going from null to a number, or from a number back to
                // null, is a change and passes through the full notify, validate, store, notify
                // sequence.
                if ((this._capacity2 != value)) {
                    this.RaiseDataMemberChanging("Capacity2");
                    this.ValidateProperty("Capacity2", value);
                    this._capacity2 = value;
                    this.RaiseDataMemberChanged("Capacity2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Capacity3 {
            get {
                return this._capacity3;
            }
            set {
                // The getter hands back the stored nullable value as is; a null here means no
                // value was loaded or set, which is not the same as zero.
                if ((this._capacity3 != value)) {
                    this.RaiseDataMemberChanging("Capacity3");
                    this.ValidateProperty("Capacity3", value);
                    this._capacity3 = value;
                    this.RaiseDataMemberChanged("Capacity3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Capacity4 {
            get {
                return this._capacity4;
            }
            set {
                // Each setter repeats its own property name as a string literal three times; the
                // compiler does not check these, so a copied setter with a stale name would report
                // the change against a different member.
                if ((this._capacity4 != value)) {
                    this.RaiseDataMemberChanging("Capacity4");
                    this.ValidateProperty("Capacity4", value);
                    this._capacity4 = value;
                    this.RaiseDataMemberChanged("Capacity4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Capacity5 {
            get {
                return this._capacity5;
            }
            set {
                if ((this._capacity5 != value)) {
                    this.RaiseDataMemberChanging("Capacity5");
                    this.ValidateProperty("Capacity5", value);
                    this._capacity5 = value;
                    this.RaiseDataMemberChanged("Capacity5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Capacity6 {
            get {
                return this._capacity6;
            }
            set {
                if ((this._capacity6 != value)) {
                    this.RaiseDataMemberChanging("Capacity6");
                    this.ValidateProperty("Capacity6", value);
                    this._capacity6 = value;
                    this.RaiseDataMemberChanged("Capacity6");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Capacity7 {
            get {
                return this._capacity7;
            }
            set {
                // Last of the numbered capacity values; like the others, this class keeps it
                // independent of Hrs7 and of MondayOfWeek.
                if ((this._capacity7 != value)) {
                    this.RaiseDataMemberChanging("Capacity7");
                    this.ValidateProperty("Capacity7", value);
                    this._capacity7 = value;
                    this.RaiseDataMemberChanged("Capacity7");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String inequality compares contents, not references, and is case-sensitive:
                // assigning an equal copy of the current name raises nothing, while a change in
                // letter case alone is a change.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // Nullable DateTime comparison: two values with the same ticks are equal even when
                // their Kind differs, so changing only the Kind of an otherwise identical date
                // raises no notifications.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                // Stored as a full DateTime like EndDate; this class neither strips the date part
                // nor ties the value to EndDate.
                if ((this._endTime != value)) {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Error {
            get {
                return this._error;
            }
            set {
                // A plain data member that is loaded, tracked and round-tripped like the others;
                // nothing in this class links it to the entity's own validation results.
                if ((this._error != value)) {
                    this.RaiseDataMemberChanging("Error");
                    this.ValidateProperty("Error", value);
                    this._error = value;
                    this.RaiseDataMemberChanged("Error");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int FutureTask {
            get {
                return this._futureTask;
            }
            set {
                // Plain int comparison: the field starts at 0, so assigning 0 to a new instance
                // raises nothing, whereas any other value triggers the full sequence.
                if ((this._futureTask != value)) {
                    this.RaiseDataMemberChanging("FutureTask");
                    this.ValidateProperty("FutureTask", value);
                    this._futureTask = value;
                    this.RaiseDataMemberChanged("FutureTask");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string HeaderDescription {
            get {
                return this._headerDescription;
            }
            set {
                // Not tied to HeaderID in this class; changing one leaves the other as it was.
                if ((this._headerDescription != value)) {
                    this.RaiseDataMemberChanging("HeaderDescription");
                    this.ValidateProperty("HeaderDescription", value);
                    this._headerDescription = value;
                    this.RaiseDataMemberChanged("HeaderDescription");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> HeaderID {
            get {
                return this._headerID;
            }
            set {
                // Null and a number compare unequal, so clearing the header reference by setting
                // null is tracked as a change like any other edit.
                if ((this._headerID != value)) {
                    this.RaiseDataMemberChanging("HeaderID");
                    this.ValidateProperty("HeaderID", value);
                    this._headerID = value;
                    this.RaiseDataMemberChanged("HeaderID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Hrs {
            get {
                return this._hrs;
            }
            set {
                // Stored independently; assigning Hrs neither recomputes it from nor checks it
                // against the numbered hours or HrsRem.
                if ((this._hrs != value)) {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;
                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Hrs1 {
            get {
                return this._hrs1;
            }
            set {
                if ((this._hrs1 != value)) {
                    this.RaiseDataMemberChanging("Hrs1");
                    // Validation runs for this one property with only this value; this class has
                    // no check across members, so Hrs1 is not compared with Capacity1 or with Hrs.
                    this.ValidateProperty("Hrs1", value);
                    this._hrs1 = value;
                    this.RaiseDataMemberChanged("Hrs1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Hrs2 {
            get {
                return this._hrs2;
            }
            set {
                if ((this._hrs2 != value)) {
                    this.RaiseDataMemberChanging("Hrs2");
                    this.ValidateProperty("Hrs2", value);
                    this._hrs2 = value;
                    this.RaiseDataMemberChanged("Hrs2");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Hrs3 {
            get {
                return this._hrs3;
            }
            set {
                if ((this._hrs3 != value)) {
                    this.RaiseDataMemberChanging("Hrs3");
                    this.ValidateProperty("Hrs3", value);
                    this._hrs3 = value;
                    this.RaiseDataMemberChanged("Hrs3");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Hrs4 {
            get {
                return this._hrs4;
            }
            set {
                if ((this._hrs4 != value)) {
                    this.RaiseDataMemberChanging("Hrs4");
                    this.ValidateProperty("Hrs4", value);
                    this._hrs4 = value;
                    this.RaiseDataMemberChanged("Hrs4");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Hrs5 {
            get {
                return this._hrs5;
            }
            set {
                if ((this._hrs5 != value)) {
                    this.RaiseDataMemberChanging("Hrs5");
                    this.ValidateProperty("Hrs5", value);
                    this._hrs5 = value;
                    this.RaiseDataMemberChanged("Hrs5");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Hrs6 {
            get {
                return this._hrs6;
            }
            set {
                if ((this._hrs6 != value)) {
                    this.RaiseDataMemberChanging("Hrs6");
                    this.ValidateProperty("Hrs6", value);
                    this._hrs6 = value;
                    this.RaiseDataMemberChanged("Hrs6");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> Hrs7 {
            get {
                return this._hrs7;
            }
            set {
                // With 2.0 stored, setting 2 compares equal and is ignored; setting 2.25 raises
                // the changing notification, validates 2.25, stores it and raises the changed
                // notification.
                if ((this._hrs7 != value)) {
                    this.RaiseDataMemberChanging("Hrs7");
                    this.ValidateProperty("Hrs7", value);
                    this._hrs7 = value;
                    this.RaiseDataMemberChanged("Hrs7");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> HrsRem {
            get {
                return this._hrsRem;
            }
            set {
                // Not derived from Hrs or the numbered hours: if Hrs changes from 8 to 6, HrsRem
                // keeps its value until it is set itself.
                if ((this._hrsRem != value)) {
                    this.RaiseDataMemberChanging("HrsRem");
                    this.ValidateProperty("HrsRem", value);
                    this._hrsRem = value;
                    this.RaiseDataMemberChanged("HrsRem");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<decimal> HrsTimeReg {
            get {
                return this._hrsTimeReg;
            }
            set {
                // Stored as delivered and independent of AllowTimereg; this class sets neither
                // value from the other.
                if ((this._hrsTimeReg != value)) {
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;
                    this.RaiseDataMemberChanged("HrsTimeReg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string InternalDescription {
            get {
                return this._internalDescription;
            }
            set {
                // As with every string member, null and empty text compare unequal, so switching
                // between them is a tracked change.
                if ((this._internalDescription != value)) {
                    this.RaiseDataMemberChanging("InternalDescription");
                    this.ValidateProperty("InternalDescription", value);
                    this._internalDescription = value;
                    this.RaiseDataMemberChanged("InternalDescription");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> JobId {
            get {
                return this._jobId;
            }
            set {
                // Kept beside JobName with no link between them; changing the id neither clears
                // nor reloads the name.
                if ((this._jobId != value)) {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string MondayOfWeek {
            get {
                return this._mondayOfWeek;
            }
            set {
                // Ordinal text comparison: the same day written with a different separator or
                // padding is seen as a new value, and it is tracked and round-tripped as one.
                if ((this._mondayOfWeek != value)) {
                    this.RaiseDataMemberChanging("MondayOfWeek");
                    this.ValidateProperty("MondayOfWeek", value);
                    this._mondayOfWeek = value;
                    this.RaiseDataMemberChanged("MondayOfWeek");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PriorityID {
            get {
                return this._priorityID;
            }
            set {
                // Null is a separate state from any priority number, and moving to or from null is
                // tracked as a change.
                if ((this._priorityID != value)) {
                    this.RaiseDataMemberChanging("PriorityID");
                    this.ValidateProperty("PriorityID", value);
                    this._priorityID = value;
                    this.RaiseDataMemberChanged("PriorityID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<System.DateTime> RegDate {
            get {
                return this._regDate;
            }
            set {
                // Compared with full time-of-day precision, so a value that differs only in its
                // time part counts as a change.
                if ((this._regDate != value)) {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string RegDescr {
            get {
                return this._regDescr;
            }
            set {
                if ((this._regDescr != value)) {
                    this.RaiseDataMemberChanging("RegDescr");
                    this.ValidateProperty("RegDescr", value);
                    this._regDescr = value;
                    this.RaiseDataMemberChanged("RegDescr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ResComment {
            get {
                return this._resComment;
            }
            set {
                if ((this._resComment != value)) {
                    this.RaiseDataMemberChanging("ResComment");
                    this.ValidateProperty("ResComment", value);
                    this._resComment = value;
                    this.RaiseDataMemberChanged("ResComment");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> RessId {
            get {
                return this._ressId;
            }
            set {
                // Nullable and not part of the key; only TaskResId identifies the entity, so
                // several instances may share the same RessId.
                if ((this._ressId != value)) {
                    this.RaiseDataMemberChanging("RessId");
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaiseDataMemberChanged("RessId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string State {
            get {
                return this._state;
            }
            set {
                // Held as free text with no attribute on it limiting the allowed values, so any
                // string, null included, is stored as given.
                if ((this._state != value)) {
                    this.RaiseDataMemberChanging("State");
                    this.ValidateProperty("State", value);
                    this._state = value;
                    this.RaiseDataMemberChanged("State");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string StrEndDate {
            get {
                return this._strEndDate;
            }
            set {
                // Setting this text does not touch EndDate, and setting EndDate does not refresh
                // it; keeping the two in step means assigning both.
                if ((this._strEndDate != value)) {
                    this.RaiseDataMemberChanging("StrEndDate");
                    this.ValidateProperty("StrEndDate", value);
                    this._strEndDate = value;
                    this.RaiseDataMemberChanged("StrEndDate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string SuppText {
            get {
                return this._suppText;
            }
            set {
                if ((this._suppText != value)) {
                    this.RaiseDataMemberChanging("SuppText");
                    this.ValidateProperty("SuppText", value);
                    this._suppText = value;
                    this.RaiseDataMemberChanged("SuppText");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string TaskDescr {
            get {
                return this._taskDescr;
            }
            set {
                // Independent of TaskId and TaskResId; updating the description never affects
                // identity or the key.
                if ((this._taskDescr != value)) {
                    this.RaiseDataMemberChanging("TaskDescr");
                    this.ValidateProperty("TaskDescr", value);
                    this._taskDescr = value;
                    this.RaiseDataMemberChanged("TaskDescr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TaskId {
            get {
                return this._taskId;
            }
            set {
                // Nullable and separate from the key; identity comes only from TaskResId, so
                // TaskId can repeat across instances or be null.
                if ((this._taskId != value)) {
                    this.RaiseDataMemberChanging("TaskId");
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaiseDataMemberChanged("TaskId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TaskIsExpired {
            get {
                return this._taskIsExpired;
            }
            set {
                // Stored as a nullable int rather than a bool, so any integer or null is accepted;
                // this class gives no meaning to particular values.
                if ((this._taskIsExpired != value)) {
                    this.RaiseDataMemberChanging("TaskIsExpired");
                    this.ValidateProperty("TaskIsExpired", value);
                    this._taskIsExpired = value;
                    this.RaiseDataMemberChanged("TaskIsExpired");
                }
            }
        }
        
        /// <summary>
        /// Besides the shared three attributes, Key makes this the entity key, and Editable(false,
        /// AllowInitialValue = true) marks it read-only apart from its initial value, so it is
        /// meant to be set once, before the entity is tracked.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                // Same equality guard as elsewhere; with the default 0 in place, assigning 0 does
                // nothing.
                if ((this._taskResId != value)) {
                    // Unlike every other setter, this one raises no changing notification before
                    // validating, so a key change is not announced through the data member change
                    // path.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    // Only the plain property-changed notification goes out, so bindings update,
                    // but RaiseDataMemberChanged is never called for the key.
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> TNo {
            get {
                return this._tNo;
            }
            set {
                // Last data member; it follows the same guard and four-step order as the others,
                // with null and 0 treated as different values.
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }

        /// <summary>
        /// Supplies the value that entity sets use to match instances, so a loaded row whose
        /// TaskResId is already present is matched to the instance already held instead of being
        /// added as a second copy.
        /// </summary>
        public override object GetIdentity() {
            // Boxes the int on each call and reads the field directly, so with TaskResId 42 this
            // returns a boxed 42, and a later change to TaskResId changes the identity reported
            // from then on.
            return _taskResId;
        }
    }
}
