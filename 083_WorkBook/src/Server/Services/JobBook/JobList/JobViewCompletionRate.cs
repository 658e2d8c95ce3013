/*
 * Represents one job row on the client with its completion figure, customer, project and status
 * data, keyed by JobId. Each non-key property runs the guarded setter sequence: compare, raise
 * changing, validate, store, raise changed. The key setter only validates, stores and raises
 * PropertyChanged. Every member is flagged ConcurrencyCheck and RoundtripOriginal, so all original
 * values are sent back on submit to detect a conflicting update, and GetIdentity returns JobId for
 * the container to match instances.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobViewCompletionRate' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    public sealed class JobViewCompletionRate : Entity {
        
        /// <summary>
        /// Non-nullable, so an instance that was never given a close date holds DateTime.MinValue
        /// rather than null; NextStepDato, by contrast, is nullable.
        /// </summary>
        private System.DateTime _closeDate;
        
        private int _compId;
        
        private string _compInitial;
        
        /// <summary>
        /// A float with no range attribute, so validation accepts any value, including negatives or
        /// values above 1 or 100.
        /// </summary>
        private float _completePhase;
        
        private int _custId;
        
        private string _custName;
        
        /// <summary>
        /// The customer type, job status and job type ids are stored as raw shorts; no attribute
        /// limits their range.
        /// </summary>
        private short _custTypeId;
        
        /// <summary>
        /// A nullable decimal with no range check; null and 0 are different values to the setter.
        /// </summary>
        private Nullable<decimal> _expensePercentage;
        
        /// <summary>
        /// Booleans default to false, so a freshly built instance is neither billable nor public
        /// until these are set.
        /// </summary>
        private bool _isBillable;
        
        private bool _isPublic;
        
        private int _jobId;
        
        private string _jobName;
        
        private short _jobStatusId;
        
        private short _jobTypeId;
        
        private Nullable<System.DateTime> _nextStepDato;
        
        private string _nextStepnote;
        
        private int _projectId;
        
        private int _projectManagerEmpId;
        
        private string _projectName;
        
        private string _statusnote;
        
        public JobViewCompletionRate() {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime CloseDate {
            get {
                return this._closeDate;
            }
            set {
                if ((this._closeDate != value)) {
                    this.RaiseDataMemberChanging("CloseDate");
                    this.ValidateProperty("CloseDate", value);
                    this._closeDate = value;
                    this.RaiseDataMemberChanged("CloseDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Reassigning the same CompId returns at once, so no change notices and no
                // validation occur.
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Optional because it has no Required, but a set value may have at most 6 characters:
        /// "ABCDEF" passes and "ABCDEFG" fails.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(6)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public float CompletePhase {
            get {
                return this._completePhase;
            }
            set {
                // Under float inequality NaN never equals itself, so assigning NaN passes the
                // guard every time, even when NaN is already stored; assigning 0.5f over 0.5f does
                // nothing.
                if ((this._completePhase != value)) {
                    // Raised ahead of the write so the framework sees the pre-edit value as the
                    // original for tracking and for the concurrency check.
                    this.RaiseDataMemberChanging("CompletePhase");
                    // Runs before the field is written; for CompletePhase no validation attribute
                    // applies, so only the type constrains the value.
                    this.ValidateProperty("CompletePhase", value);
                    this._completePhase = value;
                    this.RaiseDataMemberChanged("CompletePhase");
                }
            }
        }
        
        /// <summary>
        /// CustId, CustName and CustTypeId are independent fields; the entity does not derive one
        /// from another.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(250): null, empty or a 251-character value fails, and 250 is
        /// the longest accepted length.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(250)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<decimal> ExpensePercentage {
            get {
                return this._expensePercentage;
            }
            set {
                // Lifted nullable comparison: null over null is skipped, 0m over null counts as a
                // change, and 5.00m over 5.0m does not.
                if ((this._expensePercentage != value)) {
                    this.RaiseDataMemberChanging("ExpensePercentage");
                    this.ValidateProperty("ExpensePercentage", value);
                    this._expensePercentage = value;
                    this.RaiseDataMemberChanged("ExpensePercentage");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                // The bool guard means toggling false to true and back runs two full change
                // cycles, while setting true twice runs only one.
                if ((this._isBillable != value)) {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsPublic {
            get {
                return this._isPublic;
            }
            set {
                if ((this._isPublic != value)) {
                    this.RaiseDataMemberChanging("IsPublic");
                    this.ValidateProperty("IsPublic", value);
                    this._isPublic = value;
                    this.RaiseDataMemberChanged("IsPublic");
                }
            }
        }
        
        /// <summary>
        /// JobId is the key: it may be given an initial value and is not editable after that, and
        /// its original value is also sent for concurrency.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // This setter leaves out RaiseDataMemberChanging and RaiseDataMemberChanged and
                // raises only PropertyChanged, so assigning JobId skips the data-member notice
                // path the other setters use.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// JobName and ProjectName share one rule: required, and at most 255 characters.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short JobStatusId {
            get {
                return this._jobStatusId;
            }
            set {
                if ((this._jobStatusId != value)) {
                    this.RaiseDataMemberChanging("JobStatusId");
                    this.ValidateProperty("JobStatusId", value);
                    this._jobStatusId = value;
                    this.RaiseDataMemberChanged("JobStatusId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short JobTypeId {
            get {
                return this._jobTypeId;
            }
            set {
                if ((this._jobTypeId != value)) {
                    this.RaiseDataMemberChanging("JobTypeId");
                    this.ValidateProperty("JobTypeId", value);
                    this._jobTypeId = value;
                    this.RaiseDataMemberChanged("JobTypeId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public Nullable<System.DateTime> NextStepDato {
            get {
                return this._nextStepDato;
            }
            set {
                // Nullable DateTime comparison: null against a date is a change, and two dates
                // with equal ticks are not.
                if ((this._nextStepDato != value)) {
                    this.RaiseDataMemberChanging("NextStepDato");
                    this.ValidateProperty("NextStepDato", value);
                    this._nextStepDato = value;
                    this.RaiseDataMemberChanged("NextStepDato");
                }
            }
        }
        
        /// <summary>
        /// Optional free text capped at 2000 characters: null passes, and 2001 characters fail
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string NextStepnote {
            get {
                return this._nextStepnote;
            }
            set {
                if ((this._nextStepnote != value)) {
                    this.RaiseDataMemberChanging("NextStepnote");
                    this.ValidateProperty("NextStepnote", value);
                    this._nextStepnote = value;
                    this.RaiseDataMemberChanged("NextStepnote");
                }
            }
        }
        
        /// <summary>
        /// ProjectId and ProjectName are set separately; nothing here keeps them consistent.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// Stored as a plain int with no reference check; the setter accepts any value, including
        /// 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ProjectManagerEmpId {
            get {
                return this._projectManagerEmpId;
            }
            set {
                if ((this._projectManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProjectManagerEmpId");
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        public string ProjectName {
            get {
                return this._projectName;
            }
            set {
                if ((this._projectName != value)) {
                    this.RaiseDataMemberChanging("ProjectName");
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaiseDataMemberChanged("ProjectName");
                }
            }
        }
        
        /// <summary>
        /// Optional, with the same 2000-character cap as NextStepnote.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string Statusnote {
            get {
                return this._statusnote;
            }
            set {
                if ((this._statusnote != value)) {
                    this.RaiseDataMemberChanging("Statusnote");
                    this.ValidateProperty("Statusnote", value);
                    this._statusnote = value;
                    this.RaiseDataMemberChanged("Statusnote");
                }
            }
        }
        
        /// <summary>
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>The identity value.</returns>
        public override object GetIdentity() {
            // Returns the boxed JobId; two instances with the same JobId are one entity to the
            // container even if their other fields differ.
            return this._jobId;
        }
    }
}
