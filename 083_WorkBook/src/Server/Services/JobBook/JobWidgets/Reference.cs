/*
 * Holds client-side entity classes for a domain service: a task row, a row linking a task to
 * another id, and an activity row with pricing and registration flags. Each class derives from the
 * RIA Services Entity base and keeps every column in a private field behind a property. Each
 * setter of a non-key member runs the same sequence: compare, raise data-member changing,
 * validate, write, raise data-member changed. This lets the base class track edits for a later
 * submit. The key properties skip the changing/changed pair, and GetIdentity hands the key value
 * to the base class so loaded instances can be told apart.
 */
namespace WorkBook.Server.Services.JobBook.JobWidgets {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Task entity. Its dates and times are stored as separate nullable members
    /// (StartDate/StartTime, EndDate/EndTime), and nothing in this class combines them or checks
    /// that the start falls before the end.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobWidg" +
        "ets")]
    public sealed class Task : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable backing field; null means no value, and the setter's lifted comparison treats
        /// null-to-null as no change.
        /// </summary>
        private System.Nullable<int> _aId;
        
        /// <summary>
        /// Date and time are held in two fields per end, so a caller that needs one moment must
        /// join them itself.
        /// </summary>
        private System.Nullable<System.DateTime> _endDate;
        
        private System.Nullable<System.DateTime> _endTime;
        
        /// <summary>
        /// Non-nullable, so it reads 0 on a fresh instance until a value is assigned or
        /// deserialized into it.
        /// </summary>
        private int _phsNo;
        
        private int _planId;
        
        private System.Nullable<System.DateTime> _startDate;
        
        private System.Nullable<System.DateTime> _startTime;
        
        /// <summary>
        /// Backing field of the key. It is 0 on a new instance because the DatabaseGenerated
        /// Identity attribute on TaskId marks the value as produced by the database, not by the
        /// client.
        /// </summary>
        private int _taskId;
        
        /// <summary>
        /// Null by default; the 500-character limit on TName is applied only when the value passes
        /// through the setter's ValidateProperty call.
        /// </summary>
        private string _tName;
        
        private System.Nullable<int> _tNo;
        
        private string _tNote;
        
        /// <summary>
        /// Stored as a 16-bit short; the meaning of individual status values is not defined in this
        /// class.
        /// </summary>
        private short _tStatus;
        
        private int _workDays;

        /// <summary>
        /// Empty constructor; every field keeps its language default (0, false or null) until set.
        /// </summary>
        public Task() {
        }

        /// <summary>
        /// ConcurrencyCheck marks the member for optimistic concurrency, and RoundtripOriginal
        /// makes the original value travel back with an update. Every data member in this document
        /// carries both, so a change to any column sends the value it had when loaded.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> AId {
            get {
                return this._aId;
            }
            set {
                // Lifted nullable comparison: null to 5 counts as a change, while 5 to 5 and null
                // to null do not, so no events fire and no validation runs.
                if ((this._aId != value)) {
                    // Raised before validation and the write so the base class can capture the
                    // value as it stood before this edit.
                    this.RaiseDataMemberChanging("AId");
                    // Runs the validation attributes declared on AId against the incoming value.
                    // Because this call comes before the assignment, an exception thrown here
                    // leaves the old field value in place.
                    this.ValidateProperty("AId", value);
                    this._aId = value;
                    // Raised only after the field is written, so handlers reading AId see the new
                    // value.
                    this.RaiseDataMemberChanged("AId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime equality compares ticks and ignores Kind. Reassigning the same instant
                // with only a different Kind counts as no change, and no event fires.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> EndTime {
            get {
                return this._endTime;
            }
            set {
                // Same guard as EndDate: assigning an equal time, or null when already null, is a
                // no-op.
                if ((this._endTime != value)) {
                    this.RaiseDataMemberChanging("EndTime");
                    this.ValidateProperty("EndTime", value);
                    this._endTime = value;
                    this.RaiseDataMemberChanged("EndTime");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PhsNo {
            get {
                return this._phsNo;
            }
            set {
                // Plain int comparison; assigning 0 to a fresh instance is skipped because the
                // field already defaults to 0.
                if ((this._phsNo != value)) {
                    this.RaiseDataMemberChanging("PhsNo");
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaiseDataMemberChanged("PhsNo");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PlanId {
            get {
                return this._planId;
            }
            set {
                // PlanId is an ordinary tracked member; this class declares no association that
                // checks it against another entity.
                if ((this._planId != value)) {
                    this.RaiseDataMemberChanging("PlanId");
                    this.ValidateProperty("PlanId", value);
                    this._planId = value;
                    this.RaiseDataMemberChanged("PlanId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                // Same order as every other tracked setter: change check, changing event,
                // validation, write, changed event.
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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
        /// Key members combine Key, Editable(false, AllowInitialValue=true) and DatabaseGenerated
        /// Identity. The value may be given while the entity is new but is meant to stay fixed
        /// afterwards, and the database is declared as its source.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // A key setter still guards against unchanged values, so deserializing the same id
                // twice raises nothing.
                if ((this._taskId != value)) {
                    // This setter skips RaiseDataMemberChanging, so assigning the key is not
                    // recorded as a data-member edit the way other properties are.
                    this.ValidateProperty("TaskId", value);
                    this._taskId = value;
                    // Only a plain property-changed notification goes out, enough for bindings to
                    // refresh without the data-member changing/changed pair.
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }

        /// <summary>
        /// StringLength(500) is checked inside ValidateProperty, so a 501-character name is
        /// rejected before the field changes. A null name passes, because that attribute does not
        /// reject null.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string TName {
            get {
                return this._tName;
            }
            set {
                // String != compares contents, so assigning a different string instance with the
                // same text raises no events.
                if ((this._tName != value)) {
                    this.RaiseDataMemberChanging("TName");
                    this.ValidateProperty("TName", value);
                    this._tName = value;
                    this.RaiseDataMemberChanged("TName");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> TNo {
            get {
                return this._tNo;
            }
            set {
                // Nullable int like AId; setting null clears the value and counts as a change only
                // if a number was stored.
                if ((this._tNo != value)) {
                    this.RaiseDataMemberChanging("TNo");
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaiseDataMemberChanged("TNo");
                }
            }
        }

        /// <summary>
        /// Allows up to 2000 characters, four times the TName limit. The same null-passes rule
        /// applies.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        public string TNote {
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

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public short TStatus {
            get {
                return this._tStatus;
            }
            set {
                // The short comparison and validation accept any short value; no range attribute
                // limits the status here.
                if ((this._tStatus != value)) {
                    this.RaiseDataMemberChanging("TStatus");
                    this.ValidateProperty("TStatus", value);
                    this._tStatus = value;
                    this.RaiseDataMemberChanged("TStatus");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int WorkDays {
            get {
                return this._workDays;
            }
            set {
                // WorkDays is stored as given and is not derived from the start and end members;
                // no range attribute stops negative values.
                if ((this._workDays != value)) {
                    this.RaiseDataMemberChanging("WorkDays");
                    this.ValidateProperty("WorkDays", value);
                    this._workDays = value;
                    this.RaiseDataMemberChanged("WorkDays");
                }
            }
        }

        /// <summary>
        /// Returns the key boxed as object; for a task whose TaskId is 42 the identity is the boxed
        /// int 42. A change to TaskId therefore changes the identity the base class sees.
        /// </summary>
        public override object GetIdentity() {
            return _taskId;
        }
    }

    /// <summary>
    /// Entity with its own generated key, TaskResId, plus two plain ints. TaskId and ResId are
    /// tracked data members with no association declared on them here.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobWidg" +
        "ets")]
    public sealed class TaskRe : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable, so a row may exist with no ResId; the setter treats null-to-null as unchanged.
        /// </summary>
        private System.Nullable<int> _resId;
        
        /// <summary>
        /// Plain int defaulting to 0; the field is not marked as a key here, unlike the field with
        /// the same name in Task.
        /// </summary>
        private int _taskId;
        
        /// <summary>
        /// Backing field of this entity's key; 0 until the identity value arrives.
        /// </summary>
        private int _taskResId;

        public TaskRe() {
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// Unlike Task.TaskId, this TaskId carries no Key attribute and uses the full tracked
        /// setter, so editing it is recorded like any other data change.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// The key combines the same three attributes as Task.TaskId: Key, Editable(false,
        /// AllowInitialValue=true) and DatabaseGenerated Identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            set {
                if ((this._taskResId != value)) {
                    // As in the other key setters, no changing event precedes validation; only
                    // RaisePropertyChanged follows the write.
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;
                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }

        /// <summary>
        /// Identity comes from TaskResId, not TaskId, so several rows sharing a TaskId stay
        /// distinct. Rows with TaskId 7 and TaskResId 1 and 2 yield identities 1 and 2.
        /// </summary>
        public override object GetIdentity() {
            return _taskResId;
        }
    }
}

namespace WorkBook.Server.Services.JobBook.Scheduling {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// Activity entity combining text, several registration flags, nullable sale amounts and update
    /// metadata. Like the other classes, it only stores and validates values; no member is computed
    /// from another.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.Sched" +
        "uling")]
    public sealed class Act : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Limited to 8 characters by the StringLength attribute on ActGrpCd.
        /// </summary>
        private string _actGrpCd;
        
        private string _actTxt;
        
        private int _aid;
        
        /// <summary>
        /// Each bool flag defaults to false on a new instance until a value is set or deserialized.
        /// </summary>
        private bool _allowExpReg;
        
        private bool _allowMatReg;
        
        private bool _allowTimeReg;
        
        private string _aShortName;
        
        private bool _invoiceOnAccountEnabled;
        
        private bool _isActive;
        
        /// <summary>
        /// Nullable decimal: null means no amount, which is distinct from 0.
        /// </summary>
        private System.Nullable<decimal> _matSale;
        
        private System.Nullable<decimal> _matSaleIC;
        
        private int _pid;
        
        private System.Nullable<int> _postId;
        
        private bool _suppTxtRequested;
        
        private System.Nullable<decimal> _tSaleIC;
        
        /// <summary>
        /// UpdateDate, UpdateResId and UpdateType are ordinary tracked members; no setter in this
        /// class fills them in automatically.
        /// </summary>
        private System.Nullable<System.DateTime> _updateDate;
        
        private System.Nullable<int> _updateResId;
        
        private System.Nullable<int> _updateType;
        
        /// <summary>
        /// Stored as a bool, so it records only whether the flag is set.
        /// </summary>
        private bool _vat;

        public Act() {
        }

        /// <summary>
        /// StringLength(8) is enforced through ValidateProperty: a 9-character code is rejected
        /// before the write, while null passes.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(8)]
        public string ActGrpCd {
            get {
                return this._actGrpCd;
            }
            set {
                if ((this._actGrpCd != value)) {
                    this.RaiseDataMemberChanging("ActGrpCd");
                    this.ValidateProperty("ActGrpCd", value);
                    this._actGrpCd = value;
                    this.RaiseDataMemberChanged("ActGrpCd");
                }
            }
        }

        /// <summary>
        /// No StringLength attribute, so the setter's validation places no length limit on this
        /// text.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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

        /// <summary>
        /// Key of the activity. It has Key and Editable(false, AllowInitialValue=true) but no
        /// DatabaseGenerated attribute, unlike the keys of Task and TaskRe.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int AID {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    // Validates and writes the key without raising data-member changing, matching
                    // the other key setters.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowExpReg {
            get {
                return this._allowExpReg;
            }
            set {
                // Bool setters fire only on an actual flip; assigning false to a fresh instance
                // does nothing.
                if ((this._allowExpReg != value)) {
                    this.RaiseDataMemberChanging("AllowExpReg");
                    this.ValidateProperty("AllowExpReg", value);
                    this._allowExpReg = value;
                    this.RaiseDataMemberChanged("AllowExpReg");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowMatReg {
            get {
                return this._allowMatReg;
            }
            set {
                if ((this._allowMatReg != value)) {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowTimeReg {
            get {
                return this._allowTimeReg;
            }
            set {
                if ((this._allowTimeReg != value)) {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }

        /// <summary>
        /// Up to 12 characters; the check runs before the field is written.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        public string AShortName {
            get {
                return this._aShortName;
            }
            set {
                if ((this._aShortName != value)) {
                    this.RaiseDataMemberChanging("AShortName");
                    this.ValidateProperty("AShortName", value);
                    this._aShortName = value;
                    this.RaiseDataMemberChanged("AShortName");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool InvoiceOnAccountEnabled {
            get {
                return this._invoiceOnAccountEnabled;
            }
            set {
                // Same guarded bool pattern as the other registration flags; each flag is set
                // independently, and nothing here makes one depend on another.
                if ((this._invoiceOnAccountEnabled != value)) {
                    this.RaiseDataMemberChanging("InvoiceOnAccountEnabled");
                    this.ValidateProperty("InvoiceOnAccountEnabled", value);
                    this._invoiceOnAccountEnabled = value;
                    this.RaiseDataMemberChanged("InvoiceOnAccountEnabled");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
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

        /// <summary>
        /// Decimal equality ignores trailing zeros, so replacing 1.0m with 1.00m is no change. The
        /// stored scale stays as first assigned, and no event fires.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> MatSale {
            get {
                return this._matSale;
            }
            set {
                if ((this._matSale != value)) {
                    this.RaiseDataMemberChanging("MatSale");
                    this.ValidateProperty("MatSale", value);
                    this._matSale = value;
                    this.RaiseDataMemberChanged("MatSale");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> MatSaleIC {
            get {
                return this._matSaleIC;
            }
            set {
                // Lifted decimal comparison: null to 0m counts as a change, since null and zero
                // are distinct here.
                if ((this._matSaleIC != value)) {
                    this.RaiseDataMemberChanging("MatSaleIC");
                    this.ValidateProperty("MatSaleIC", value);
                    this._matSaleIC = value;
                    this.RaiseDataMemberChanged("MatSaleIC");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int PID {
            // Non-nullable int defaulting to 0; unlike AID it is not a key, and edits to it are
            // tracked.
            get {
                return this._pid;
            }
            set {
                if ((this._pid != value)) {
                    this.RaiseDataMemberChanging("PID");
                    this.ValidateProperty("PID", value);
                    this._pid = value;
                    this.RaiseDataMemberChanged("PID");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> PostId {
            get {
                return this._postId;
            }
            set {
                // Nullable int; clearing it to null is recorded as a change when a number was
                // stored.
                if ((this._postId != value)) {
                    this.RaiseDataMemberChanging("PostId");
                    this.ValidateProperty("PostId", value);
                    this._postId = value;
                    this.RaiseDataMemberChanged("PostId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool SuppTxtRequested {
            get {
                return this._suppTxtRequested;
            }
            set {
                if ((this._suppTxtRequested != value)) {
                    this.RaiseDataMemberChanging("SuppTxtRequested");
                    this.ValidateProperty("SuppTxtRequested", value);
                    this._suppTxtRequested = value;
                    this.RaiseDataMemberChanged("SuppTxtRequested");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<decimal> TSaleIC {
            get {
                return this._tSaleIC;
            }
            set {
                // Same nullable decimal rules as MatSale: scale-only changes are ignored, and null
                // differs from zero.
                if ((this._tSaleIC != value)) {
                    this.RaiseDataMemberChanging("TSaleIC");
                    this.ValidateProperty("TSaleIC", value);
                    this._tSaleIC = value;
                    this.RaiseDataMemberChanged("TSaleIC");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // Same DateTime rule as the task dates: equality checks ticks only, so a Kind-only
                // difference is not treated as an edit.
                if ((this._updateDate != value)) {
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                // The numeric values of this member are not interpreted anywhere in this class.
                if ((this._updateType != value)) {
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool VAT {
            get {
                return this._vat;
            }
            set {
                // Tracked like the other bool flags; no amount is recalculated when it changes.
                if ((this._vat != value)) {
                    this.RaiseDataMemberChanging("VAT");
                    this.ValidateProperty("VAT", value);
                    this._vat = value;
                    this.RaiseDataMemberChanged("VAT");
                }
            }
        }

        /// <summary>
        /// Returns AID boxed as the identity, so an activity with AID 15 is known to the base class
        /// as the boxed int 15.
        /// </summary>
        public override object GetIdentity() {
            return _aid;
        }
    }
}
