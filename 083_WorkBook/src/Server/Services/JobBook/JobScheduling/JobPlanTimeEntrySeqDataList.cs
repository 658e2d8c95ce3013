/*
 * Holds one row of a job's planned time-entry data on the client, as a RIA Services entity keyed
 * by a sequence number. Each property wraps a private field. Its setter does nothing when the
 * value is unchanged. Otherwise it raises the changing notice, validates the new value against the
 * property's attributes, stores it and raises the changed notice, so change tracking and bound UI
 * see every real edit. Every property round-trips its original value and takes part in concurrency
 * checks. SeqNo alone forms the identity that GetIdentity returns.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The two string pieces are joined at compile time into one contract namespace, and this must
    /// match the one the server serializes with or the members will not bind.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSched" +
        "uling")]
    public sealed class JobPlanTimeEntrySeqDataList : Entity {
        
        private string _activityText;
        
        private System.Nullable<int> _aid;
        
        private int _empId;
        
        private string _empName;
        
        private System.Nullable<System.DateTime> _firstDate;
        
        private int _jobId;
        
        private System.Nullable<int> _recId;
        
        /// <summary>
        /// Starts at 0, so an instance built here and given no SeqNo has identity 0 and will
        /// collide with any other unset instance in the same entity set.
        /// </summary>
        private int _seqNo = default(int);
        
        private System.Nullable<int> _taskId;
        
        private string _taskText;
        
        private System.Nullable<System.DateTime> _weekFirstDate;
        
        private System.Nullable<decimal> _weekHours;
        
        private System.Nullable<System.DateTime> _weekLastDate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobPlanTimeEntrySeqDataList"/> class.
        /// </summary>
        public JobPlanTimeEntrySeqDataList() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                // Strings compare by value, so assigning an equal but separate string raises no
                // notices and does no validation; null to empty is a real change.
                if ((this._activityText != value)) {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> aid {
            get {
                return this._aid;
            }
            set {
                // Lifted nullable comparison: null to null counts as equal and is skipped, while
                // null to 5 or 5 to null counts as a change and goes through validation and
                // notices.
                if ((this._aid != value)) {
                    this.RaiseDataMemberChanging("aid");
                    this.ValidateProperty("aid", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("aid");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        /// <summary>
        /// Required rejects null and, by default, empty or whitespace-only text, and StringLength
        /// caps it at 255 characters. Validation runs before the field is assigned, so the check
        /// sees the incoming value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> FirstDate {
            get {
                return this._firstDate;
            }
            set {
                if ((this._firstDate != value)) {
                    this.RaiseDataMemberChanging("FirstDate");
                    this.ValidateProperty("FirstDate", value);
                    this._firstDate = value;
                    this.RaiseDataMemberChanged("FirstDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobId {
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
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) lets the key be given its first value but not be
        /// edited later, which keeps the identity from GetIdentity stable once the entity is
        /// tracked.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SeqNo {
            get {
                return this._seqNo;
            }
            set {
                // Unlike the other setters, this one skips the data-member changing and changed
                // calls and raises only a plain property-changed notice, so a key assignment is
                // not recorded as an edited data member.
                if ((this._seqNo != value)) {
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaisePropertyChanged("SeqNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Unlike EmpName, there is no Required here, so null passes; StringLength only limits
        /// non-null text to 734 characters.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(734)]
        [ConcurrencyCheck()]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> WeekFirstDate {
            get {
                return this._weekFirstDate;
            }
            set {
                // Each week date is set on its own, and nothing in this class relates
                // WeekFirstDate to WeekLastDate or to FirstDate.
                if ((this._weekFirstDate != value)) {
                    this.RaiseDataMemberChanging("WeekFirstDate");
                    this.ValidateProperty("WeekFirstDate", value);
                    this._weekFirstDate = value;
                    this.RaiseDataMemberChanged("WeekFirstDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> WeekHours {
            get {
                return this._weekHours;
            }
            set {
                // Decimal equality ignores scale, so changing 7.5 to 7.50 counts as equal: no
                // notice is raised and the stored value keeps its old scale.
                if ((this._weekHours != value)) {
                    this.RaiseDataMemberChanging("WeekHours");
                    this.ValidateProperty("WeekHours", value);
                    this._weekHours = value;
                    this.RaiseDataMemberChanged("WeekHours");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> WeekLastDate {
            get {
                return this._weekLastDate;
            }
            set {
                // DateTime equality compares ticks only, so replacing a value with one of the same
                // ticks but a different Kind is skipped and the old Kind stays.
                if ((this._weekLastDate != value)) {
                    this.RaiseDataMemberChanging("WeekLastDate");
                    this.ValidateProperty("WeekLastDate", value);
                    this._weekLastDate = value;
                    this.RaiseDataMemberChanged("WeekLastDate");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties distinctly identifying this instance.
        /// </summary>
        /// <returns>Deterministic object representing the identity of this instance.</returns>
        public override object GetIdentity() {
            // Identity is the boxed SeqNo alone, so two instances with the same SeqNo are treated
            // as the same entity whatever their JobId, EmpId or other values.
            return this._seqNo;
        }
    }
}
