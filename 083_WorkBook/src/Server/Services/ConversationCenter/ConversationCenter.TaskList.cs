/*
 * Two client-side RIA Services entity types carry task-list rows: one row type with customer, job,
 * hours and manager fields, and one with customer, job, phase, plan, resource and task fields.
 * Every data property follows the same setter sequence: compare, raise DataMemberChanging,
 * validate against its attributes, assign, then raise DataMemberChanged, so the Entity base class
 * can track edits and keep original values. TaskResId is the key in both types, GetIdentity
 * returns it, and its setter raises only PropertyChanged. The DataContract namespace on each class
 * must match the server contract so DataContractSerializer can pair the serialized members with
 * these types.
 */
namespace WorkBook.Server.Services.ConversationCenter {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// 'TaskListEtcRequest' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class TaskListEtcRequest : Entity {
        
        /// <summary>
        /// Backing fields hold the values the property getters return; until a setter or
        /// deserialization assigns them they keep CLR defaults, so ints read 0 and strings read
        /// null.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private string _empName;
        
        /// <summary>
        /// Nullable fields let the server send no value, which is kept distinct from a zero or
        /// default date.
        /// </summary>
        private System.Nullable<System.DateTime> _endDate;
        
        private System.Nullable<int> _etcApproverResourceId;
        
        /// <summary>
        /// Hrs and HrsTimeReg are plain decimals, so a missing value cannot be represented and they
        /// start at 0m.
        /// </summary>
        private decimal _hrs;
        
        private System.Nullable<decimal> _hrsEstRem;
        
        private decimal _hrsTimeReg;
        
        private int _jobID;
        
        private string _jobName;
        
        private int _jobStatusID;
        
        private System.Nullable<int> _productionManagerEmpId;
        
        private int _projectManagerResourceId;
        
        private int _taskId;
        
        private int _taskResId;
        
        private System.Nullable<int> _taskResponsibleResouceId;
        
        private string _tName;

        private System.Nullable<int> _tNo;
		/// <summary>
		/// Parameterless constructor leaves every field at its default; because DataMember sits on
		/// the properties, serialized values arrive through the setters below.
		/// </summary>
		public TaskListEtcRequest() 
        {
        }
        
        /// <summary>
        /// RoundtripOriginal makes the framework send the value it had when loaded back with any
        /// update, and ConcurrencyCheck marks it for comparison with the stored value, so a row
        /// changed elsewhere in the meantime can be detected as a conflict.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this._custId;
            }
            // Order matters: RaiseDataMemberChanging must run while the field still holds the old
            // value so the base class can snapshot the original before it is overwritten;
            // ValidateProperty then checks the new value against the attributes before assignment.
            set {
                // Assigning the value already held does nothing, so no change events fire and the
                // entity's change tracking is not triggered; for example, setting CustId from 5 to
                // 5 leaves the entity untouched.
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;

                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity column, and Editable(false,
        /// AllowInitialValue=true) declares it not editable except for its first value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            // Unlike the other setters, this one skips RaiseDataMemberChanging and
            // RaiseDataMemberChanged and raises only PropertyChanged, so a key assignment notifies
            // bindings without going through the data-member change path.
            set {
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;

                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;

                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects a missing value and StringLength(250) caps the length at 250
        /// characters; both are checked by ValidateProperty in the setter before the field changes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [Required()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                // String != compares contents ordinally, so assigning an equal string from another
                // source is treated as no change, while a difference in letter case counts as a
                // change.
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;

                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }

        /// <summary>
        /// JobName combines Required with a 255-character limit, the same rule EmpName uses below.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [Required()]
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

        /// <summary>
        /// JobStatusID is a plain int, so any value passes the attribute validation; only the
        /// equality guard filters assignments.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((this._jobStatusID != value)) {
                    this.RaiseDataMemberChanging("JobStatusID");
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;

                    this.RaiseDataMemberChanged("JobStatusID");
                }
            }
        }

        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [Required()]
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
        /// EndDate is a nullable DateTime, so null is a legal value and passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // The lifted != on nullables treats two nulls as equal and null versus a value as
                // different, so null to null is ignored but null to a date raises both change
                // events.
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;

                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// EtcApproverResourceId, like the other nullable ids here, may be null with no attribute
        /// forcing a value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> EtcApproverResourceId {
            get {
                return this._etcApproverResourceId;
            }
            set {
                if ((this._etcApproverResourceId != value)) {
                    this.RaiseDataMemberChanging("EtcApproverResourceId");
                    this.ValidateProperty("EtcApproverResourceId", value);
                    this._etcApproverResourceId = value;

                    this.RaiseDataMemberChanged("EtcApproverResourceId");
                }
            }
        }
        
        /// <summary>
        /// Hrs carries no range attribute, so negative hours also pass validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal Hrs {
            get {
                return this._hrs;
            }
            set {
                // Decimal != compares numeric value, not scale, so changing Hrs from 1.0m to 1.00m
                // is seen as no change and raises no events.
                if ((this._hrs != value)) {
                    this.RaiseDataMemberChanging("Hrs");
                    this.ValidateProperty("Hrs", value);
                    this._hrs = value;

                    this.RaiseDataMemberChanged("Hrs");
                }
            }
        }
        
        /// <summary>
        /// HrsEstRem is nullable, so an unknown remaining estimate stays null instead of becoming
        /// 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> HrsEstRem {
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal HrsTimeReg {
            get {
                return this._hrsTimeReg;
            }
            set {
                // The same equality guard applies to HrsTimeReg, so writing back an unchanged
                // total does not mark the entity modified.
                if ((this._hrsTimeReg != value)) {
                    this.RaiseDataMemberChanging("HrsTimeReg");
                    this.ValidateProperty("HrsTimeReg", value);
                    this._hrsTimeReg = value;

                    this.RaiseDataMemberChanged("HrsTimeReg");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                if ((this._productionManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;

                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// ProjectManagerResourceId is a non-nullable int, unlike ProductionManagerEmpId above, so
        /// a row without one still holds 0 rather than null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ProjectManagerResourceId {
            get {
                return this._projectManagerResourceId;
            }
            set {
                if ((this._projectManagerResourceId != value)) {
                    this.RaiseDataMemberChanging("ProjectManagerResourceId");
                    this.ValidateProperty("ProjectManagerResourceId", value);
                    this._projectManagerResourceId = value;

                    this.RaiseDataMemberChanged("ProjectManagerResourceId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// TaskResponsibleResouceId keeps the spelling the contract uses; renaming it would break
        /// the name match with the serialized member.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> TaskResponsibleResouceId {
            get {
                return this._taskResponsibleResouceId;
            }
            set {
                if ((this._taskResponsibleResouceId != value)) {
                    this.RaiseDataMemberChanging("TaskResponsibleResouceId");
                    this.ValidateProperty("TaskResponsibleResouceId", value);
                    this._taskResponsibleResouceId = value;

                    this.RaiseDataMemberChanged("TaskResponsibleResouceId");
                }
            }
        }
        
        /// <summary>
        /// TName has a 500-character limit but no Required attribute, so null or empty text passes
        /// validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// TNo is nullable in this type and in TaskListUser, so code reading it must handle null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Returns TaskResId boxed as object; the entity set uses this identity to match entities,
        /// so two rows with the same TaskResId are treated as one entity, and an entity whose key
        /// was never set reports 0.
        /// </summary>
        public override object GetIdentity() {
            return this._taskResId;
        }
    }

    /// <summary>
    /// 'TaskListUser' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ConversationCenter")]
    public sealed class TaskListUser : Entity {
        
        /// <summary>
        /// Fields of the second row type start at CLR defaults just like the first; only
        /// _resourceId and _tNo can hold null.
        /// </summary>
        private string _custName;
        
        private int _jobId;
        
        private string _jobText;
        
        private string _phaseText;
        
        private int _phsNo;
        
        private int _planid;
        
        private System.Nullable<int> _resourceId;
        
        private string _resourceName;
        
        private int _taskId;
        
        private int _taskResId;
        
        private string _taskText;
        
        private System.Nullable<int> _tNo;
		/// <summary>
		/// Parameterless constructor leaves all fields at defaults; deserialized values are applied
		/// through the DataMember setters.
		/// </summary>
		public TaskListUser() 
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [Required()]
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
        
        /// <summary>
        /// JobId here is a plain int with no attribute limits, so any value passes validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Same key rules as TaskListEtcRequest: identity column, editable only for its initial
        /// value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int TaskResId {
            get {
                return this._taskResId;
            }
            // As in the other type, this key setter raises only PropertyChanged and skips the
            // data-member changing and changed events.
            set {
                if ((this._taskResId != value)) {
                    this.ValidateProperty("TaskResId", value);
                    this._taskResId = value;

                    this.RaisePropertyChanged("TaskResId");
                }
            }
        }
        
        /// <summary>
        /// JobText has a 269-character limit without Required, so null passes but a 270-character
        /// string fails validation.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(269)]
        public string JobText {
            get {
                return this._jobText;
            }
            set {
                if ((this._jobText != value)) {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;

                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        /// <summary>
        /// ResourceName is Required with a 255-character limit, so null or empty is rejected before
        /// the field changes.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [Required()]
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
        
        /// <summary>
        /// PhaseText allows up to 471 characters and may be null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(471)]
        public string PhaseText {
            get {
                return this._phaseText;
            }
            set {
                if ((this._phaseText != value)) {
                    this.RaiseDataMemberChanging("PhaseText");
                    this.ValidateProperty("PhaseText", value);
                    this._phaseText = value;

                    this.RaiseDataMemberChanged("PhaseText");
                }
            }
        }
        
        /// <summary>
        /// PhsNo and Planid are non-nullable ints, so absent values show up as 0.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// ResourceId is nullable, so a task row without an assigned resource can carry null here.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// TaskText allows up to 514 characters and has no Required attribute.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(514)]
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
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Identity is TaskResId, as in TaskListEtcRequest, so two TaskListUser rows with equal
        /// TaskResId are treated as the same entity in the entity set.
        /// </summary>
        public override object GetIdentity() {
            return this._taskResId;
        }
    }
}
