/*
 * Declares four client-side entity types that carry rows between a domain service and the client,
 * all sharing one data contract namespace so serialized members line up with the service's
 * contract. Every non-key setter runs the same sequence: skip if the value is unchanged, announce
 * the change, validate against the property's attributes, store, then announce completion. This
 * lets the base entity track edits for later submission. Key setters skip the changing
 * announcement and raise a plain property-changed event instead. Each type reports its key from
 * GetIdentity, and three of them override ToString to give a display text.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditureHour {
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed class Ress : Entity {
        
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;

        /// <summary>
        /// RoundtripOriginal keeps the value as loaded so it is sent back alongside the edited
        /// value when changes are submitted.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        public bool RessAktiv {
            get {
                return this._ressAktiv;
            }
            set {
                // The equality guard stops a redundant assignment from marking the entity changed
                // or raising events.
                if ((this._ressAktiv != value)) {
                    // RaiseDataMemberChanging must come before the field is written, so the base
                    // entity sees the change starting while the old value is still in place.
                    this.RaiseDataMemberChanging("RessAktiv");
                    // Validation runs against the attributes on this property before the field is
                    // overwritten.
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    // Raised only after the store, so listeners reading the property see the new
                    // value.
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Key with Editable(false, AllowInitialValue=true) means the id may be set once when the
        /// entity is first created but not edited afterwards. DatabaseGenerated Identity marks the
        /// value as produced by the database, so a new entity holds the int default 0 until a
        /// submit returns the real id.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int RessID {
            get {
                return this._ressID;
            }
            set {
                // Unlike the data members, the key setter raises no changing event and uses
                // RaisePropertyChanged. A key assignment is therefore announced to bindings but is
                // not recorded as a data edit.
                if ((this._ressID != value)) {
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects a null name, and StringLength caps it at 255 characters; both are
        /// checked by ValidateProperty in the setter.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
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

        /// <summary>
        /// Returns the boxed key so the entity set can tell instances apart. Two Ress objects with
        /// the same RessID yield equal identities, and unsaved ones all report 0 until the database
        /// assigns an id.
        /// </summary>
        public override object GetIdentity()
        {
            
            return this._ressID;
        }
        /// <summary>
        /// Display text is just RessNavn, so a freshly created entity with no name yet shows null.
        /// </summary>
        public override string ToString()
        {
            return RessNavn;
        }
    }

    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed class Task : Entity {
        
        /// <summary>
        /// AId, EndTime, StartTime and TNo are nullable, so "no value" stays distinct from 0 or
        /// DateTime.MinValue. The non-nullable dates default to DateTime.MinValue on a new
        /// instance.
        /// </summary>
        private System.Nullable<int> _aId;
        
        private System.DateTime _endDate;
        
        private System.Nullable<System.DateTime> _endTime;
        
        private int _phsNo;
        
        private int _planId;
        
        private System.DateTime _startDate;
        
        private System.Nullable<System.DateTime> _startTime;
        
        private int _taskId;
        
        private string _tName;
        
        private System.Nullable<int> _tNo;
        
        private global::System.String _tNote;

        private short _tStatus;
        
        private int _workDays;

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the originally loaded value back
        /// so the update can be compared against what the data source now holds.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        public System.Nullable<int> AId {
            get {
                return this._aId;
            }
            set {
                // Lifted comparison on Nullable<int> treats null and 0 as different, so changing
                // AId from null to 0 counts as a change and raises both events.
                if ((this._aId != value)) {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        public System.DateTime EndDate {
            get {
                return this._endDate;
            }
            set {
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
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
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                if ((this._phsNo != value)) {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }

        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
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
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        public System.DateTime StartDate {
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
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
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
        /// Same once-settable, database-generated key pattern as RessID, and it is also marked
        /// ConcurrencyCheck like the rest of this type.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // Key assignment bypasses change tracking and only notifies bindings, matching the
                // other key setters.
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// TName is optional but limited to 500 characters; a null value passes because no Required
        /// attribute is present.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [StringLength(500)]
        public string TName {
            get {
                return this._tName;
            }
            set {
                if ((this._tName != value)) {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        public System.Nullable<int> TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }
        
        /// <summary>
        /// TNote allows up to 2000 characters and may be null. It is declared with the fully
        /// qualified System.String type, which is the same type as string.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        [StringLength(2000)]
        public global::System.String TNote {
            get {
                return this._tNote;
            }
            set {
                if ((this._tNote != value)) {
                    this.RaiseDataMemberChanging("TNote");
                    this.ValidateProperty("TNote", value);
                    this._tNote = value;
                    this.RaiseDataMemberChanged("TNote");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        public short TStatus {
            get {
                return this._tStatus;
            }
            set {
                if ((this._tStatus != value)) {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        public int WorkDays {
            get {
                return this._workDays;
            }
            set {
                if ((this._workDays != value)) {
                    this.RaiseDataMemberChanging("WorkDays");
                    this.ValidateProperty("WorkDays", value);
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                }
            }
        }

        /// <summary>
        /// Identity is the TaskId key; unsaved tasks all report 0 until an id is assigned.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskId;
        }

        /// <summary>
        /// Builds "number - name" and substitutes 0 for a missing TNo. For example, TNo 12 with
        /// TName "Paint" gives "12 - Paint", and TNo null with TName "Paint" gives "0 - Paint". A
        /// null TName concatenates as empty, giving "12 - ".
        /// </summary>
        public override string ToString()
        {
            return this.TNo.GetValueOrDefault(0).ToString() + " - " + this.TName;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed class TaskListWithPlanPhaseText : Entity {
        
        private int _jobId;
        
        private int _phsNo;
        
        private int _planid;
        
        private int _taskId;
        
        private string _taskText;
        
        private System.Nullable<int> _tNo;

        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                if ((this._phsNo != value)) {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int Planid {
            get {
                return this._planid;
            }
            set {
                if ((this._planid != value)) {
                    this.RaiseDataMemberChanging("Planid");
                    this.ValidateProperty("Planid", value);
                    this._planid = value;
                    this.RaiseDataMemberChanged("Planid");
                }
            }
        }
        
        /// <summary>
        /// The key is once-settable like the others but has no DatabaseGenerated attribute, so it
        /// is not declared as database-generated.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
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
        /// TaskText is limited to 974 characters by StringLength and may be null because it is not
        /// Required.
        /// </summary>
        [DataMemberAttribute()]
        [StringLength(974)]
        [RoundtripOriginal()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TNo {
            get {
                return this._tNo;
            }
            set {
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }

        /// <summary>
        /// Reports TaskId as the identity, so two rows with the same TaskId are treated as the same
        /// entity within a set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskId;
        }
        /// <summary>
        /// Shows TaskText unchanged, unlike Task.ToString, which composes its text from TNo and
        /// TName.
        /// </summary>
        public override string ToString()
        {
            return this.TaskText;
        }
    }
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditureHour")]
    public sealed class TimeRegChangeActivityTemporary : Entity {
        
        private string _actTxt;
        
        private int _aId;
        
        /// <summary>
        /// AidNew is nullable while AId is not, so an instance can exist with AidNew still unset.
        /// </summary>
        private System.Nullable<int> _aidNew;
        
        private string _correctionNote;
        
        private string _empName;
        
        private System.DateTime _fromDate;
        
        private int _jobId;
        
        /// <summary>
        /// RegHrs is a nullable decimal, so an absent value stays null rather than 0.
        /// </summary>
        private System.Nullable<decimal> _regHrs;
        
        private int _seqNo;
        
        private int _timeRegChangeActivityTmpiD;
        
        private System.DateTime _toDate;
        private int _userId;

        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AId {
            get {
                return this._aId;
            }
            set {
                if ((this._aId != value)) {
                    this.RaiseDataMemberChanging("AId");
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> AidNew {
            get {
                return this._aidNew;
            }
            set {
                if ((this._aidNew != value)) {
                    this.RaiseDataMemberChanging("AidNew");
                    this.ValidateProperty("AidNew", value);
                    this._aidNew = value;
                    this.RaiseDataMemberChanged("AidNew");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CorrectionNote {
            get {
                return this._correctionNote;
            }
            set {
                if ((this._correctionNote != value)) {
                    this.RaiseDataMemberChanging("CorrectionNote");
                    this.ValidateProperty("CorrectionNote", value);
                    this._correctionNote = value;
                    this.RaiseDataMemberChanged("CorrectionNote");
                }
            }
        }
        
        /// <summary>
        /// EmpName is the only Required member of this type and is capped at 255 characters; ActTxt
        /// and CorrectionNote carry no length or required rules.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [Required()]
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
        
        /// <summary>
        /// FromDate and ToDate are separate non-nullable DateTime values, and nothing in these
        /// setters checks their order against each other.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime FromDate {
            get {
                return this._fromDate;
            }
            set {
                if ((this._fromDate != value)) {
                    this.RaiseDataMemberChanging("FromDate");
                    this.ValidateProperty("FromDate", value);
                    this._fromDate = value;
                    this.RaiseDataMemberChanged("FromDate");
                }
            }
        }
        
        [DataMemberAttribute()]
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
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> RegHrs {
            get {
                return this._regHrs;
            }
            set {
                if ((this._regHrs != value)) {
                    this.RaiseDataMemberChanging("RegHrs");
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaiseDataMemberChanged("RegHrs");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SeqNo {
            get {
                return this._seqNo;
            }
            set {
                if ((this._seqNo != value)) {
                    this.RaiseDataMemberChanging("SeqNo");
                    this.ValidateProperty("SeqNo", value);
                    this._seqNo = value;
                    this.RaiseDataMemberChanged("SeqNo");
                }
            }
        }
        
        /// <summary>
        /// Database-generated, once-settable key, marked ConcurrencyCheck like every other member
        /// of this type.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int TimeRegChangeActivityTmpiD {
            get {
                return this._timeRegChangeActivityTmpiD;
            }
            set {
                // As with the other keys, assignment is validated and notified through
                // RaisePropertyChanged without being tracked as an edit.
                if ((this._timeRegChangeActivityTmpiD != value)) {
                    this.ValidateProperty("TimeRegChangeActivityTmpiD", value);
                    this._timeRegChangeActivityTmpiD = value;
                    this.RaisePropertyChanged("TimeRegChangeActivityTmpiD");
                }
            }
        }
        
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime ToDate {
            get {
                return this._toDate;
            }
            set {
                if ((this._toDate != value)) {
                    this.RaiseDataMemberChanging("ToDate");
                    this.ValidateProperty("ToDate", value);
                    this._toDate = value;
                    this.RaiseDataMemberChanged("ToDate");
                }
            }
        }
        
        /// <summary>
        /// UserId follows the standard tracked-setter sequence and is part of the concurrency
        /// comparison like every member here.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int UserId {
            get {
                return _userId;
            }
            set {
                if ((_userId != value)) {
                    this.RaiseDataMemberChanging("UserId");
                    this.ValidateProperty("UserId", value);
                    _userId = value;
                    this.RaiseDataMemberChanged("UserId");
                }
            }
        }

        /// <summary>
        /// The identity is the generated key, so every unsaved instance reports 0 until the
        /// database assigns one.
        /// </summary>
        public override object GetIdentity()
        {
            return this._timeRegChangeActivityTmpiD;
        }
    }
}
