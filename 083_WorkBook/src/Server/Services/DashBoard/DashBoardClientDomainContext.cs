/*
 * Defines the client-side entity types for a dashboard domain context: financial periods with
 * permission flags, period checklist rows, task counts, lookup filter entries and jobs with a
 * close date. Each class derives from the RIA Services client Entity, keeps its state in private
 * fields behind properties, and tells the entity container who it is through GetIdentity. Every
 * non-key setter does the same steps in order: it returns early if the value is unchanged,
 * announces the coming change, validates against the data annotations, stores the value, then
 * announces the change. Key setters validate and raise a plain property change instead. Instances
 * start empty and are filled by the data contract serializer through the DataMember properties, or
 * by callers assigning them.
 */
namespace WorkBook.Server.Services.DashBoard
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'FinPeriod' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class FinPeriod : Entity
    {
        /// <summary>
        /// The constructor is empty, so every field keeps its CLR default until it is assigned:
        /// false for the flags, 0 for the ints, DateTime.MinValue for StartDate and null for
        /// EndDate. A fresh FinPeriod therefore reports identity 0.
        /// </summary>
        public FinPeriod()
        {
        }

        /// <summary>
        /// FinPeriodId is the sole key and the value GetIdentity returns.
        /// DatabaseGenerated(Identity) marks it as assigned by the store, so a new instance holds 0
        /// until the server supplies a value. Editable(false, AllowInitialValue=true) allows that
        /// first assignment but no later edit.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public int FinPeriodId
        {
            get
            {
                return this._finPeriodId;
            }
            set
            {
                // This guard means assigning the current value is a no-op. For example, setting 7
                // when the key is already 7 runs no validation and raises no notification.
                if ((this._finPeriodId != value))
                {
                    // Validation runs before the field is written, so a rejected key value never
                    // reaches _finPeriodId. This is the call that applies the Editable rule
                    // declared above.
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    // Keys raise RaisePropertyChanged directly rather than the
                    // DataMemberChanging/DataMemberChanged pair that the other properties use.
                    // Binding listeners still hear of the change.
                    this.RaisePropertyChanged("FinPeriodId");
                }
            }
        }
        
        /// <summary>
        /// RoundtripOriginal sends the loaded value back with an update, and ConcurrencyCheck makes
        /// that original value part of the optimistic concurrency comparison on submit. Every
        /// FinPeriod property carries this same pair.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowFinPosting
        {
            get
            {
                return this._allowFinPosting;
            }
            set
            {
                if ((this._allowFinPosting != value))
                {
                    // This is raised before validation and assignment so the entity can record the
                    // original value while it is still in the field. Moving it after the
                    // assignment would capture the new value as the original.
                    this.RaiseDataMemberChanging("AllowFinPosting");
                    this.ValidateProperty("AllowFinPosting", value);
                    this._allowFinPosting = value;
                    // The change is raised only after the field holds the new value. When the flag
                    // flips from false to true, listeners reading AllowFinPosting in their handler
                    // see true.
                    this.RaiseDataMemberChanged("AllowFinPosting");
                }
            }
        }
        
        /// <summary>
        /// AllowJobPosting repeats the flag pattern of AllowFinPosting, with the same change,
        /// validate, store and notify order.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowJobPosting
        {
            get
            {
                return this._allowJobPosting;
            }
            set
            {
                if ((this._allowJobPosting != value))
                {
                    // This call sits ahead of ValidateProperty here too, so the original is
                    // recorded even if validation then reports a problem with the new value.
                    this.RaiseDataMemberChanging("AllowJobPosting");
                    this.ValidateProperty("AllowJobPosting", value);
                    this._allowJobPosting = value;
                    this.RaiseDataMemberChanged("AllowJobPosting");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowMatReg
        {
            get
            {
                return this._allowMatReg;
            }
            set
            {
                if ((this._allowMatReg != value))
                {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowReguReg
        {
            get
            {
                return this._allowReguReg;
            }
            set
            {
                if ((this._allowReguReg != value))
                {
                    this.RaiseDataMemberChanging("AllowReguReg");
                    this.ValidateProperty("AllowReguReg", value);
                    this._allowReguReg = value;
                    this.RaiseDataMemberChanged("AllowReguReg");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowSalesInvoices
        {
            get
            {
                return this._allowSalesInvoices;
            }
            set
            {
                if ((this._allowSalesInvoices != value))
                {
                    this.RaiseDataMemberChanging("AllowSalesInvoices");
                    this.ValidateProperty("AllowSalesInvoices", value);
                    this._allowSalesInvoices = value;
                    this.RaiseDataMemberChanged("AllowSalesInvoices");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowTimeReg
        {
            get
            {
                return this._allowTimeReg;
            }
            set
            {
                if ((this._allowTimeReg != value))
                {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowVouchReg
        {
            get
            {
                return this._allowVouchReg;
            }
            set
            {
                if ((this._allowVouchReg != value))
                {
                    this.RaiseDataMemberChanging("AllowVouchReg");
                    this.ValidateProperty("AllowVouchReg", value);
                    this._allowVouchReg = value;
                    this.RaiseDataMemberChanged("AllowVouchReg");
                }
            }
        }
        
        /// <summary>
        /// CompId is a plain tracked int with no key role. Its default of 0 stays until the
        /// serializer or a caller sets it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// FinPeriodNo and FinYearId carry no range attributes, so ValidateProperty accepts any int
        /// for them, including 0 and negatives.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FinPeriodNo
        {
            get
            {
                return this._finPeriodNo;
            }
            set
            {
                if ((this._finPeriodNo != value))
                {
                    this.RaiseDataMemberChanging("FinPeriodNo");
                    this.ValidateProperty("FinPeriodNo", value);
                    this._finPeriodNo = value;
                    this.RaiseDataMemberChanged("FinPeriodNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int FinYearId
        {
            get
            {
                return this._finYearId;
            }
            set
            {
                if ((this._finYearId != value))
                {
                    this.RaiseDataMemberChanging("FinYearId");
                    this.ValidateProperty("FinYearId", value);
                    this._finYearId = value;
                    this.RaiseDataMemberChanged("FinYearId");
                }
            }
        }
        
        /// <summary>
        /// The nullable end date uses the lifted != in the guard below. Null to null counts as no
        /// change, while null to a date, or a date to null, counts as a change and goes through
        /// tracking.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// StartDate is not nullable, so an instance that has not been loaded reports
        /// DateTime.MinValue rather than null. The setters do not check StartDate against EndDate.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// GetIdentity returns the boxed key, which the entity container uses to match instances.
        /// Two FinPeriod objects loaded with the same FinPeriodId resolve to one entity in the set.
        /// </summary>
        public override object GetIdentity()
        {
            return this._finPeriodId;
        }
        
        #region Change Tracking
        
        /// <summary>
        /// These backing fields are written only by the setters in this class. Assigning a field
        /// directly would skip validation, original-value capture and notifications.
        /// </summary>
        private bool _allowFinPosting;
        private bool _allowJobPosting;
        private bool _allowMatReg;
        private bool _allowReguReg;
        private bool _allowSalesInvoices;
        private bool _allowTimeReg;
        private bool _allowVouchReg;
        private int _compId;
        private Nullable<System.DateTime> _endDate;
        private int _finPeriodId;
        private int _finPeriodNo;
        private int _finYearId;
        private System.DateTime _startDate;
        #endregion
    }
    
    /// <summary>
    /// The 'FinPeriodChecklistNewResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class FinPeriodChecklistNewResult : Entity
    {
        /// <summary>
        /// The constructor is empty, so ChkNum starts at 0 and the three Required strings start as
        /// null. Those strings would fail Required validation if validated before they are set.
        /// </summary>
        public FinPeriodChecklistNewResult()
        {
        }

        /// <summary>
        /// ChkNum is the sole key and the value GetIdentity returns. It has no DatabaseGenerated
        /// attribute, so its value is whatever the data source supplies.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int ChkNum
        {
            get
            {
                return this._chkNum;
            }
            set
            {
                if ((this._chkNum != value))
                {
                    this.ValidateProperty("ChkNum", value);
                    this._chkNum = value;
                    this.RaisePropertyChanged("ChkNum");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and, by default, empty strings. So ChkDescr = "" fails
        /// ValidateProperty just as null does.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ChkDescr
        {
            get
            {
                return this._chkDescr;
            }
            set
            {
                // String != compares content, not reference. Assigning an equal string built
                // elsewhere passes the guard as unchanged and raises nothing.
                if ((this._chkDescr != value))
                {
                    this.RaiseDataMemberChanging("ChkDescr");
                    this.ValidateProperty("ChkDescr", value);
                    this._chkDescr = value;
                    this.RaiseDataMemberChanged("ChkDescr");
                }
            }
        }
        
        /// <summary>
        /// ResInitials carries Required but no StringLength, so any non-empty string passes
        /// validation whatever its length.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResInitials
        {
            get
            {
                return this._resInitials;
            }
            set
            {
                if ((this._resInitials != value))
                {
                    this.RaiseDataMemberChanging("ResInitials");
                    this.ValidateProperty("ResInitials", value);
                    this._resInitials = value;
                    this.RaiseDataMemberChanged("ResInitials");
                }
            }
        }
        
        /// <summary>
        /// IsDone is a plain bool with change tracking. Its default is false until the serializer
        /// or a caller sets it.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsDone
        {
            get
            {
                return this._isDone;
            }
            set
            {
                if ((this._isDone != value))
                {
                    this.RaiseDataMemberChanging("IsDone");
                    this.ValidateProperty("IsDone", value);
                    this._isDone = value;
                    this.RaiseDataMemberChanged("IsDone");
                }
            }
        }
        
        /// <summary>
        /// IsDoneDate is a separate nullable field, and no setter ties it to IsDone. Setting IsDone
        /// to true leaves the date as it was, null or not.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> IsDoneDate
        {
            get
            {
                return this._isDoneDate;
            }
            set
            {
                if ((this._isDoneDate != value))
                {
                    this.RaiseDataMemberChanging("IsDoneDate");
                    this.ValidateProperty("IsDoneDate", value);
                    this._isDoneDate = value;
                    this.RaiseDataMemberChanged("IsDoneDate");
                }
            }
        }
        
        /// <summary>
        /// Comment is also Required, so a checklist row needs a non-empty comment string to pass
        /// validation, even when IsDone is false.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Comment
        {
            get
            {
                return this._comment;
            }
            set
            {
                if ((this._comment != value))
                {
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                }
            }
        }
        
        /// <summary>
        /// This returns the int key, so checklist rows are matched in the container by ChkNum
        /// alone. Two rows with equal ChkNum resolve to the same entity.
        /// </summary>
        public override object GetIdentity()
        {
            return this._chkNum;
        }
        
        #region Change Tracking
        
        /// <summary>
        /// These backing fields hold the row state. Only the setters run validation and change
        /// tracking on them.
        /// </summary>
        private string _chkDescr;
        private int _chkNum;
        private string _comment;
        private bool _isDone;
        private Nullable<System.DateTime> _isDoneDate;
        private string _resInitials;
        #endregion
    }
    
    /// <summary>
    /// The 'StandardFilter1' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class StandardFilter1 : Entity
    {
        /// <summary>
        /// The constructor is empty, so both key parts start at 0 and RefCode and RefText start as
        /// null. An unset instance's ToString therefore returns null.
        /// </summary>
        public StandardFilter1()
        {
        }

        /// <summary>
        /// RefId is one half of a composite key, paired with RefType. Both parts allow an initial
        /// assignment but no later edit.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int RefId
        {
            get
            {
                return this._refId;
            }
            set
            {
                // The guard compares only this key part. Changing RefId while RefType stays the
                // same still counts as a change and goes through validation.
                if ((this._refId != value))
                {
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaisePropertyChanged("RefId");
                }
            }
        }
        
        /// <summary>
        /// RefType is the second key part. Without it, rows sharing a RefId would collide in the
        /// entity set.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int RefType
        {
            get
            {
                return this._refType;
            }
            set
            {
                if ((this._refType != value))
                {
                    this.ValidateProperty("RefType", value);
                    this._refType = value;
                    this.RaisePropertyChanged("RefType");
                }
            }
        }
        
        /// <summary>
        /// StringLength(23) caps RefCode at 23 characters, so a 24-character code fails
        /// ValidateProperty. Null passes, because StringLength does not check null and there is no
        /// Required here.
        /// </summary>
        [DataMember()]
        [StringLength(23)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RefCode
        {
            get
            {
                return this._refCode;
            }
            set
            {
                if ((this._refCode != value))
                {
                    this.RaiseDataMemberChanging("RefCode");
                    this.ValidateProperty("RefCode", value);
                    this._refCode = value;
                    this.RaiseDataMemberChanged("RefCode");
                }
            }
        }
        
        /// <summary>
        /// StringLength(1266) caps RefText at 1266 characters. As with RefCode, null is accepted
        /// because there is no Required attribute.
        /// </summary>
        [DataMember()]
        [StringLength(1266)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string RefText
        {
            get
            {
                return this._refText;
            }
            set
            {
                if ((this._refText != value))
                {
                    this.RaiseDataMemberChanging("RefText");
                    this.ValidateProperty("RefText", value);
                    this._refText = value;
                    this.RaiseDataMemberChanged("RefText");
                }
            }
        }
        
        /// <summary>
        /// This builds a composite key from both parts. For example, (RefId 5, RefType 1) and
        /// (RefId 5, RefType 2) are distinct entities, while two instances of (5, 1) resolve to
        /// one.
        /// </summary>
        public override object GetIdentity()
        {
            return EntityKey.Create(_refId, _refType);
        }
        
        /// <summary>
        /// When an entry is shown without a template, such as in a list or combo box, it displays
        /// RefText. ToString returns the field as stored, including null when it is unset.
        /// </summary>
        public override string ToString()
        {
            return this.RefText;
        }
        
        #region Change Tracking
        
        private string _refCode;
        private int _refId;
        private string _refText;
        private int _refType;
        #endregion
    }
    
    /// <summary>
    /// The 'ToDayDataNewResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class ToDayDataNewResult : Entity
    {
        /// <summary>
        /// The constructor is empty, so TaskAct starts at 0, both strings start as null and
        /// TaskCount starts at 0m.
        /// </summary>
        public ToDayDataNewResult()
        {
        }

        /// <summary>
        /// TaskAct is the sole key and the value GetIdentity returns. Rows are told apart by this
        /// number only.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int TaskAct
        {
            get
            {
                return this._taskAct;
            }
            set
            {
                if ((this._taskAct != value))
                {
                    this.ValidateProperty("TaskAct", value);
                    this._taskAct = value;
                    this.RaisePropertyChanged("TaskAct");
                }
            }
        }
        
        /// <summary>
        /// TaskCode is Required with no length cap, so any non-empty string passes validation.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TaskCode
        {
            get
            {
                return this._taskCode;
            }
            set
            {
                if ((this._taskCode != value))
                {
                    this.RaiseDataMemberChanging("TaskCode");
                    this.ValidateProperty("TaskCode", value);
                    this._taskCode = value;
                    this.RaiseDataMemberChanged("TaskCode");
                }
            }
        }
        
        /// <summary>
        /// Desrc is Required too, so null and empty strings fail ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Desrc
        {
            get
            {
                return this._desrc;
            }
            set
            {
                if ((this._desrc != value))
                {
                    this.RaiseDataMemberChanging("Desrc");
                    this.ValidateProperty("Desrc", value);
                    this._desrc = value;
                    this.RaiseDataMemberChanged("Desrc");
                }
            }
        }
        
        /// <summary>
        /// TaskCount is a decimal with no range attribute, so negatives and fractions pass
        /// validation.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public decimal TaskCount
        {
            get
            {
                return this._taskCount;
            }
            set
            {
                // Decimal equality ignores trailing zeros. Assigning 2.50m when the field holds
                // 2.5m passes the guard as equal and raises nothing.
                if ((this._taskCount != value))
                {
                    this.RaiseDataMemberChanging("TaskCount");
                    this.ValidateProperty("TaskCount", value);
                    this._taskCount = value;
                    this.RaiseDataMemberChanged("TaskCount");
                }
            }
        }
        
        /// <summary>
        /// This returns the boxed TaskAct. Loading two rows with the same TaskAct yields one entity
        /// in the container.
        /// </summary>
        public override object GetIdentity()
        {
            return this._taskAct;
        }
        
        #region Change Tracking
        
        /// <summary>
        /// These backing fields hold the task row state. Only the setters run validation and change
        /// tracking on them.
        /// </summary>
        private string _desrc;
        private int _taskAct;
        private string _taskCode;
        private decimal _taskCount;
        #endregion
    }
    
    /// <summary>
    /// The 'TodoSummaryJobWithExpiredClosedateResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.DashBoard")]
    public sealed class TodoSummaryJobWithExpiredClosedateResult : Entity
    {
        /// <summary>
        /// The constructor is empty, so JobCloseDate starts at DateTime.MinValue, the ints and
        /// JobStatusID start at 0, and the strings start as null until they are set.
        /// </summary>
        public TodoSummaryJobWithExpiredClosedateResult()
        {
        }

        /// <summary>
        /// JobID is the sole key and the value GetIdentity returns. Like the other keys, it can be
        /// set initially but not edited afterward.
        /// </summary>
        [Key()]
        [RoundtripOriginal()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required combined with StringLength(255) means JobName must be a non-empty string of at
        /// most 255 characters. A 256-character name fails ValidateProperty.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobName
        {
            get
            {
                return this._jobName;
            }
            set
            {
                if ((this._jobName != value))
                {
                    this.RaiseDataMemberChanging("JobName");
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// CustName follows the same rule with a 250-character cap, so it must hold from 1 to 250
        /// characters.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CustName
        {
            get
            {
                return this._custName;
            }
            set
            {
                if ((this._custName != value))
                {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// JobCustomerResponsibleEmpid is a non-nullable int. A job with no such value reports 0
        /// rather than null.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobCustomerResponsibleEmpid
        {
            get
            {
                return this._jobCustomerResponsibleEmpid;
            }
            set
            {
                if ((this._jobCustomerResponsibleEmpid != value))
                {
                    this.RaiseDataMemberChanging("JobCustomerResponsibleEmpid");
                    this.ValidateProperty("JobCustomerResponsibleEmpid", value);
                    this._jobCustomerResponsibleEmpid = value;
                    this.RaiseDataMemberChanged("JobCustomerResponsibleEmpid");
                }
            }
        }
        
        /// <summary>
        /// StringLength(50) without Required means JobCustomerResponsibleName may be null. A
        /// non-null name is limited to 50 characters.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobCustomerResponsibleName
        {
            get
            {
                return this._jobCustomerResponsibleName;
            }
            set
            {
                if ((this._jobCustomerResponsibleName != value))
                {
                    this.RaiseDataMemberChanging("JobCustomerResponsibleName");
                    this.ValidateProperty("JobCustomerResponsibleName", value);
                    this._jobCustomerResponsibleName = value;
                    this.RaiseDataMemberChanged("JobCustomerResponsibleName");
                }
            }
        }
        
        /// <summary>
        /// JobCloseDate is not nullable, so it always holds some date. Before loading, that date is
        /// DateTime.MinValue.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.DateTime JobCloseDate
        {
            get
            {
                return this._jobCloseDate;
            }
            set
            {
                if ((this._jobCloseDate != value))
                {
                    this.RaiseDataMemberChanging("JobCloseDate");
                    this.ValidateProperty("JobCloseDate", value);
                    this._jobCloseDate = value;
                    this.RaiseDataMemberChanged("JobCloseDate");
                }
            }
        }
        
        /// <summary>
        /// JobProjectManagerEmpId mirrors JobCustomerResponsibleEmpid: a non-nullable int that
        /// defaults to 0.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobProjectManagerEmpId
        {
            get
            {
                return this._jobProjectManagerEmpId;
            }
            set
            {
                if ((this._jobProjectManagerEmpId != value))
                {
                    this.RaiseDataMemberChanging("JobProjectManagerEmpId");
                    this.ValidateProperty("JobProjectManagerEmpId", value);
                    this._jobProjectManagerEmpId = value;
                    this.RaiseDataMemberChanged("JobProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// JobProjectManagerName is optional with a 50-character cap, like the customer-responsible
        /// name.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobProjectManagerName
        {
            get
            {
                return this._jobProjectManagerName;
            }
            set
            {
                if ((this._jobProjectManagerName != value))
                {
                    this.RaiseDataMemberChanging("JobProjectManagerName");
                    this.ValidateProperty("JobProjectManagerName", value);
                    this._jobProjectManagerName = value;
                    this.RaiseDataMemberChanged("JobProjectManagerName");
                }
            }
        }
        
        /// <summary>
        /// JobStatus allows null and up to 500 characters. Its setter does not check it against
        /// JobStatusID, so the two can disagree if only one of them is assigned.
        /// </summary>
        [DataMember()]
        [StringLength(500)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string JobStatus
        {
            get
            {
                return this._jobStatus;
            }
            set
            {
                if ((this._jobStatus != value))
                {
                    this.RaiseDataMemberChanging("JobStatus");
                    this.ValidateProperty("JobStatus", value);
                    this._jobStatus = value;
                    this.RaiseDataMemberChanged("JobStatus");
                }
            }
        }
        
        /// <summary>
        /// JobStatusID is a short, so it holds values from -32768 to 32767. The guard compares it
        /// numerically like the int fields.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public short JobStatusID
        {
            get
            {
                return this._jobStatusID;
            }
            set
            {
                if ((this._jobStatusID != value))
                {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// This returns the boxed JobID, so jobs are matched in the container by that id alone.
        /// </summary>
        public override object GetIdentity()
        {
            return this._jobID;
        }
        
        #region Change Tracking
        
        /// <summary>
        /// These backing fields hold the job row state. Assigning one directly skips the validation
        /// and notifications that only the setters perform.
        /// </summary>
        private string _custName;
        private System.DateTime _jobCloseDate;
        private int _jobCustomerResponsibleEmpid;
        private string _jobCustomerResponsibleName;
        private int _jobID;
        private string _jobName;
        private int _jobProjectManagerEmpId;
        private string _jobProjectManagerName;
        private string _jobStatus;
        private short _jobStatusID;
        #endregion
    }
}
