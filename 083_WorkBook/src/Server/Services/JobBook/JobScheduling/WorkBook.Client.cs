/*
 * Defines three client-side WCF RIA Services entities for job scheduling, each keyed by an integer
 * PlanId: a full plan record, a five-member plan summary, and a per-plan booking status with
 * nullable hour and progress figures. Every non-key setter follows one sequence: skip if the value
 * is unchanged, raise the data-member-changing hook, validate, store, then raise the
 * data-member-changed hook, so the Entity base class can track edits and original values. Key
 * setters skip those hooks and raise only PropertyChanged. GetIdentity hands the stored key to the
 * base class, and the two plan classes format a display label in ToString.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The data contract namespace is split across two literals and joined at compile time. It must
    /// equal the namespace the server serializes this type under, or DataContractSerializer will
    /// not match incoming members to these properties.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSc" +
        "heduling")]
    public sealed class JobPlan : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields hold the current values. Within this class they are written only by the
        /// property setters, so the change hooks and validation always run around each write.
        /// </summary>
        private bool _allowUseOffDay;

        private bool _autoExpandTask;

        /// <summary>
        /// Plain int fields such as _bookingLevel default to 0 on a new instance, so 0 cannot be
        /// told apart from never set. The Nullable&lt;int&gt; fields such as _tmpId can hold null
        /// for that case.
        /// </summary>
        private int _bookingLevel;

        private int _bookingMethod;

        private string _description;

        private bool _etcEnabled;

        /// <summary>
        /// _finishDate and _startDate are nullable, so a plan may carry no dates at all. Both are
        /// null on a freshly constructed instance.
        /// </summary>
        private System.Nullable<System.DateTime> _finishDate;

        private System.Nullable<int> _generalTaskApproverResourceId;

        private bool _isActive;

        private bool _isSimulation;

        private int _jobId;

        private int _planId;

        private int _planStat;

        private bool _schedLock;

        private int _schedMtd;

        private System.Nullable<System.DateTime> _startDate;

        private string _title;

        private string _tmpCd;

        private System.Nullable<int> _tmpId;

        /// <summary>
        /// The five UDC string fields start as null. They differ from an empty string under the
        /// setter's inequality guard.
        /// </summary>
        private string _udc1;

        private string _udc2;

        private string _udc3;

        private string _udc4;

        private string _udc5;

        /// <summary>
        /// _updateDate is a non-nullable DateTime, so a freshly constructed plan holds
        /// DateTime.MinValue here until a value is assigned.
        /// </summary>
        private System.DateTime _updateDate;

        private int _updateId;
        
        /// <summary>
        /// The constructor sets nothing, leaving every field at its language default: false, 0,
        /// null or DateTime.MinValue.
        /// </summary>
        public JobPlan() {
        }
        
        /// <summary>
        /// ConcurrencyCheck marks the member for optimistic concurrency comparison.
        /// RoundtripOriginal makes the client keep the original value and send it back on submit.
        /// Every data member in the three classes carries both attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowUseOffDay {
            get {
                return this._allowUseOffDay;
            }
            set {
                // The inequality guard makes reassigning the current value a no-op: no hooks, no
                // validation, no change event. Setting AllowUseOffDay to false on a new plan,
                // where it is already false, leaves the entity untouched.
                if ((this._allowUseOffDay != value)) {
                    // The order matters. The changing hook runs before the field is written, so
                    // the base class can record the prior state. The changed hook runs only after
                    // the write, so listeners read the new value.
                    this.RaiseDataMemberChanging("AllowUseOffDay");
                    // Validation runs before the assignment. If ValidateProperty throws, the field
                    // keeps its old value, but the changing hook has already been raised.
                    this.ValidateProperty("AllowUseOffDay", value);
                    this._allowUseOffDay = value;
                    this.RaiseDataMemberChanged("AllowUseOffDay");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AutoExpandTask {
            get {
                return this._autoExpandTask;
            }
            set {
                if ((this._autoExpandTask != value)) {
                    this.RaiseDataMemberChanging("AutoExpandTask");
                    this.ValidateProperty("AutoExpandTask", value);
                    this._autoExpandTask = value;
                    this.RaiseDataMemberChanged("AutoExpandTask");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int BookingLevel {
            get {
                return this._bookingLevel;
            }
            set {
                // Int comparison is exact, so any different number, including a negative one,
                // passes the guard. No range attribute limits BookingLevel on the client.
                if ((this._bookingLevel != value)) {
                    this.RaiseDataMemberChanging("BookingLevel");
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int BookingMethod {
            get {
                return this._bookingMethod;
            }
            set {
                if ((this._bookingMethod != value)) {
                    this.RaiseDataMemberChanging("BookingMethod");
                    this.ValidateProperty("BookingMethod", value);
                    this._bookingMethod = value;
                    this.RaiseDataMemberChanged("BookingMethod");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        public string Description {
            get {
                return this._description;
            }
            set {
                // String != compares content, not reference. Assigning a new string equal to the
                // current one, for example another "Weekly plan" instance, raises nothing.
                // Changing null to "" does count as a change.
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool EtcEnabled {
            get {
                return this._etcEnabled;
            }
            set {
                if ((this._etcEnabled != value)) {
                    this.RaiseDataMemberChanging("EtcEnabled");
                    this.ValidateProperty("EtcEnabled", value);
                    this._etcEnabled = value;
                    this.RaiseDataMemberChanged("EtcEnabled");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> FinishDate {
            get {
                return this._finishDate;
            }
            set {
                // Nullable comparison is lifted. Null to null counts as unchanged, and null to a
                // date counts as changed. Two dates compare by DateTime equality, which looks at
                // ticks and ignores Kind, so UTC and local values with the same ticks are treated
                // as equal.
                if ((this._finishDate != value)) {
                    this.RaiseDataMemberChanging("FinishDate");
                    this.ValidateProperty("FinishDate", value);
                    this._finishDate = value;
                    this.RaiseDataMemberChanged("FinishDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> GeneralTaskApproverResourceId {
            get {
                return this._generalTaskApproverResourceId;
            }
            set {
                // For Nullable<int>, null and 0 are different values, so going from 0 to null
                // passes the guard and raises the hooks.
                if ((this._generalTaskApproverResourceId != value)) {
                    this.RaiseDataMemberChanging("GeneralTaskApproverResourceId");
                    this.ValidateProperty("GeneralTaskApproverResourceId", value);
                    this._generalTaskApproverResourceId = value;
                    this.RaiseDataMemberChanged("GeneralTaskApproverResourceId");
                }
            }
        }
        
        /// <summary>
        /// IsActive also drives the "Active" / "NOT ACTIVE" suffix produced by ToString.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsSimulation {
            get {
                return this._isSimulation;
            }
            set {
                if ((this._isSimulation != value)) {
                    this.RaiseDataMemberChanging("IsSimulation");
                    this.ValidateProperty("IsSimulation", value);
                    this._isSimulation = value;
                    this.RaiseDataMemberChanged("IsSimulation");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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

        /// <summary>
        /// The key is marked as database-generated and as the entity key. Editable(false,
        /// AllowInitialValue = true) lets it take a first value while declaring it read-only
        /// afterwards.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                // Unlike the other setters, this one skips RaiseDataMemberChanging and
                // RaiseDataMemberChanged and raises only RaisePropertyChanged. A key assignment
                // therefore notifies bindings without passing through the data-member change
                // hooks.
                if ((this._planId != value)) {
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PlanStat {
            get {
                return this._planStat;
            }
            set {
                if ((this._planStat != value)) {
                    this.RaiseDataMemberChanging("PlanStat");
                    this.ValidateProperty("PlanStat", value);
                    this._planStat = value;
                    this.RaiseDataMemberChanged("PlanStat");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool SchedLock {
            get {
                return this._schedLock;
            }
            set {
                if ((this._schedLock != value)) {
                    this.RaiseDataMemberChanging("SchedLock");
                    this.ValidateProperty("SchedLock", value);
                    this._schedLock = value;
                    this.RaiseDataMemberChanged("SchedLock");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int SchedMtd {
            get {
                return this._schedMtd;
            }
            set {
                if ((this._schedMtd != value)) {
                    this.RaiseDataMemberChanging("SchedMtd");
                    this.ValidateProperty("SchedMtd", value);
                    this._schedMtd = value;
                    this.RaiseDataMemberChanged("SchedMtd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string TmpCd {
            get {
                return this._tmpCd;
            }
            set {
                if ((this._tmpCd != value)) {
                    this.RaiseDataMemberChanging("TmpCd");
                    this.ValidateProperty("TmpCd", value);
                    this._tmpCd = value;
                    this.RaiseDataMemberChanged("TmpCd");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// The five UDC strings carry no StringLength attribute, so client-side validation puts no
        /// length limit on them.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UDC1 {
            get {
                return this._udc1;
            }
            set {
                if ((this._udc1 != value)) {
                    this.RaiseDataMemberChanging("UDC1");
                    this.ValidateProperty("UDC1", value);
                    this._udc1 = value;
                    this.RaiseDataMemberChanged("UDC1");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UDC2 {
            get {
                return this._udc2;
            }
            set {
                if ((this._udc2 != value)) {
                    this.RaiseDataMemberChanging("UDC2");
                    this.ValidateProperty("UDC2", value);
                    this._udc2 = value;
                    this.RaiseDataMemberChanged("UDC2");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UDC3 {
            get {
                return this._udc3;
            }
            set {
                if ((this._udc3 != value)) {
                    this.RaiseDataMemberChanging("UDC3");
                    this.ValidateProperty("UDC3", value);
                    this._udc3 = value;
                    this.RaiseDataMemberChanged("UDC3");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UDC4 {
            get {
                return this._udc4;
            }
            set {
                if ((this._udc4 != value)) {
                    this.RaiseDataMemberChanging("UDC4");
                    this.ValidateProperty("UDC4", value);
                    this._udc4 = value;
                    this.RaiseDataMemberChanged("UDC4");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string UDC5 {
            get {
                return this._udc5;
            }
            set {
                if ((this._udc5 != value)) {
                    this.RaiseDataMemberChanging("UDC5");
                    this.ValidateProperty("UDC5", value);
                    this._udc5 = value;
                    this.RaiseDataMemberChanged("UDC5");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // UpdateDate is not nullable, so it always holds some value. Its guard compares
                // ticks and ignores DateTime.Kind, as with FinishDate.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int UpdateId {
            get {
                return this._updateId;
            }
            set {
                if ((this._updateId != value)) {
                    this.RaiseDataMemberChanging("UpdateId");
                    this.ValidateProperty("UpdateId", value);
                    this._updateId = value;
                    this.RaiseDataMemberChanged("UpdateId");
                }
            }
        }
        
        /// <summary>
        /// Returns the key field boxed as object, read directly rather than through PlanId. The
        /// Entity base uses it to identify this instance, and a new plan reports 0 until PlanId is
        /// assigned.
        /// </summary>
        public override object GetIdentity() {
            return this._planId;
        }
        
        /// <summary>
        /// Builds a display label from PlanId, Title and IsActive. One of three cases is chosen by
        /// whether the title is empty, long or ordinary.
        /// </summary>
        public override string ToString() {
            // A null or empty title drops the middle part. For example, PlanId 12 with IsActive
            // true gives "12 - Active".
            if (string.IsNullOrEmpty(this.Title)) {
                return string.Format("{0} - {1}", PlanId.ToString(), (this.IsActive ? "Active" : "NOT ACTIVE"));
            }
            // Titles longer than 50 characters are cut to their first 50 and followed by "...". A
            // 60-character title on inactive plan 12 gives "12 - ", the first 50 characters, then
            // "... - NOT ACTIVE". A title of exactly 50 falls through to the last case whole.
            if (this.Title.Length > 50) {
                return string.Format("{0} - {1}... - {2}", PlanId.ToString(), this.Title.Substring(0, 50), (this.IsActive ? "Active" : "NOT ACTIVE"));
            }
            // Titles of 1 to 50 characters appear in full, for example "12 - Weekly plan -
            // Active".
            return string.Format("{0} - {1} - {2}", PlanId.ToString(), this.Title, (this.IsActive ? "Active" : "NOT ACTIVE"));
        }
    }
}


namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// JobPlan2 is a separate, narrower entity type with five of the members JobPlan also declares,
    /// under the same contract namespace. Its own type name keeps it a distinct data contract.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSc" +
        "heduling")]
    public sealed class JobPlan2 : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Fields default to 0, false and null on construction, and the constructor below leaves
        /// them so.
        /// </summary>
        private int _bookingLevel;

        private bool _isActive;

        private int _jobId;

        private int _planId;

        private string _title;
        
        public JobPlan2() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int BookingLevel {
            get {
                return this._bookingLevel;
            }
            set {
                // Setters here follow the same guard, hook, validate, store and notify sequence as
                // in JobPlan, with the same consequences when validation throws.
                if ((this._bookingLevel != value)) {
                    this.RaiseDataMemberChanging("BookingLevel");
                    this.ValidateProperty("BookingLevel", value);
                    this._bookingLevel = value;
                    this.RaiseDataMemberChanged("BookingLevel");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
    
        /// <summary>
        /// The key uses the same attribute set as JobPlan.PlanId: database-generated, entity key,
        /// and read-only after its initial value.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue = true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                // As in JobPlan, the key setter raises only RaisePropertyChanged and skips the
                // data-member change hooks.
                if ((this._planId != value)) {
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key field. A new instance reports 0 until PlanId is set.
        /// </summary>
        public override object GetIdentity() {
            return this._planId;
        }
        
        /// <summary>
        /// Unlike JobPlan, this label neither truncates the title nor reports IsActive.
        /// string.Format renders a null Title as empty, so plan 7 without a title prints "7 - ".
        /// </summary>
        public override string ToString() {
            return string.Format("{0} - {1}", PlanId.ToString(), Title);
        }
    }
}


namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// JobPlanBookingStatus holds per-plan booking figures keyed by PlanId. Unlike the two plan
    /// classes, its key carries no DatabaseGenerated attribute.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobSc" +
        "heduling")]
    public sealed class JobPlanBookingStatus : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// All four figures are nullable decimals, so a plan with no data can carry null rather
        /// than 0. Nothing in this class derives one figure from another.
        /// </summary>
        private System.Nullable<decimal> _hoursBooked;

        private System.Nullable<decimal> _hoursNotBooked;

        private System.Nullable<decimal> _hoursUsed;

        private int _planId;

        private System.Nullable<decimal> _progressPercent;
        
        public JobPlanBookingStatus() {
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HoursBooked {
            get {
                return this._hoursBooked;
            }
            set {
                // Decimal equality ignores trailing zeros, so replacing 1.5 with 1.50 counts as no
                // change even though the scale differs. Going from null to 0 does count as a
                // change.
                if ((this._hoursBooked != value)) {
                    this.RaiseDataMemberChanging("HoursBooked");
                    this.ValidateProperty("HoursBooked", value);
                    this._hoursBooked = value;
                    this.RaiseDataMemberChanged("HoursBooked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HoursNotBooked {
            get {
                return this._hoursNotBooked;
            }
            set {
                if ((this._hoursNotBooked != value)) {
                    this.RaiseDataMemberChanging("HoursNotBooked");
                    this.ValidateProperty("HoursNotBooked", value);
                    this._hoursNotBooked = value;
                    this.RaiseDataMemberChanged("HoursNotBooked");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> HoursUsed {
            get {
                return this._hoursUsed;
            }
            set {
                if ((this._hoursUsed != value)) {
                    this.RaiseDataMemberChanging("HoursUsed");
                    this.ValidateProperty("HoursUsed", value);
                    this._hoursUsed = value;
                    this.RaiseDataMemberChanged("HoursUsed");
                }
            }
        }
        
        /// <summary>
        /// Same key pattern as the plan classes: Key with Editable(false, AllowInitialValue =
        /// true). The different attribute order has no effect.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue = true)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                // The key setter validates, stores and raises only RaisePropertyChanged, bypassing
                // the data-member change hooks.
                if ((this._planId != value)) {
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaisePropertyChanged("PlanId");
                }
            }
        }
        
        /// <summary>
        /// ProgressPercent has no Range attribute, so client validation accepts negative values and
        /// values above 100.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> ProgressPercent {
            get {
                return this._progressPercent;
            }
            set {
                // The lifted comparison treats null and 0 as different, so clearing a known
                // progress to null passes the guard.
                if ((this._progressPercent != value)) {
                    this.RaiseDataMemberChanging("ProgressPercent");
                    this.ValidateProperty("ProgressPercent", value);
                    this._progressPercent = value;
                    this.RaiseDataMemberChanged("ProgressPercent");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed key field, so identity follows the PlanId this status row was given.
        /// </summary>
        public override object GetIdentity() {
            return this._planId;
        }
    }
}
