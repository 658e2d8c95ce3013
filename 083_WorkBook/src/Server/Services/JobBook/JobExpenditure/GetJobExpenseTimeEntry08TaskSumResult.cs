/*
 * Holds one row of a per-task hours summary for a job: plan, phase and task text, the employee,
 * task hours, registered hours and an hours difference, plus several numeric ids. The identity is
 * the pair EmpId and TaskId, so each employee-and-task combination is one row, and JobId plays no
 * part in it. Every setter keeps the same order: skip an unchanged value, validate through the
 * Entity base, write the field, then raise a change notification. Every property is marked
 * ReadOnly(true), and only the two key properties allow an initial value. There is no date,
 * currency or cost field.
 */
namespace WorkBook.Server.Services.JobBook.JobExpenditure {
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    using WorkBook.Server;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// Result entity type for the job expense time entry task sum query.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobExpenditure")]
    [GridDefaultVisibility(false)]
    public sealed class GetJobExpenseTimeEntry08TaskSumResult : Entity {
        
        /// <summary>
        /// First part of the identity; as a plain int it reads 0 until set.
        /// </summary>
        private int _empId;
        
        private string _empName;
        
        /// <summary>
        /// Stored as given. This class does not compute it from TaskHrs or RegHrs, so changing
        /// either of those leaves it as it was.
        /// </summary>
        private decimal? _hrsDiff;
        
        /// <summary>
        /// Not part of GetIdentity, so two rows with the same employee and task but different JobId
        /// share one identity.
        /// </summary>
        private int _jobId;
        
        private string _phsName;
        
        /// <summary>
        /// Nullable, so null and 0 are distinct; going from one to the other raises a notification.
        /// </summary>
        private int? _phsNo;
        
        private string _phsTitle;
        
        private string _planTitle;
        
        /// <summary>
        /// Kept apart from _taskHrs. Both are independent nullable totals with no link enforced
        /// here.
        /// </summary>
        private decimal? _regHrs;
        
        private string _taskDescr;
        
        private decimal? _taskHrs;
        
        /// <summary>
        /// Second key part, paired with _empId in GetIdentity.
        /// </summary>
        private int _taskId;
        
        /// <summary>
        /// Nullable like _phsNo; null and 0 are different values to the setter.
        /// </summary>
        private int? _tNo;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobExpenseTimeEntry08TaskSumResult"/> class.
        /// </summary>
        public GetJobExpenseTimeEntry08TaskSumResult() {
        }
        
        /// <summary>
        /// Gets the Key for this entity.
        /// </summary>
        public override object GetIdentity() {
            // No null check is needed because both parts are ints, so a key always exists, even a
            // 0 and 0 key on a new entity. Example: EmpId 3 with TaskId 40 and EmpId 3 with TaskId
            // 41 are two keys, and EmpId 4 with TaskId 40 is a third.
            return EntityKey.Create(this._empId, this._taskId);
        }
        
        /// <summary>
        /// Gets the EmpId value.
        /// </summary>
        [ColumnDisplayIndex(10)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPID")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                // EmpId is in the key, so any change that passes here also changes the entity's
                // identity.
                if ((this._empId != value)) {
                    // Runs before the write, so a failed validation leaves both the field and the
                    // identity unchanged.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets the EmpName value.
        /// </summary>
        [ColumnDisplayIndex(3)]
        [ColumnHeader("IDS_COLUMNHEADER_EMPLOYEE")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                // String != compares contents, so an equal name from another instance is not
                // stored again.
                if ((this._empName != value)) {
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaisePropertyChanged("EmpName");
                }
            }
        }
        
        /// <summary>
        /// Gets the HrsDiff value.
        /// </summary>
        [ColumnDisplayIndex(6)]
        [ColumnHeader("IDS_COLUMNHEADER_HOURSDIFF")]
        [DataMember()]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public decimal? HrsDiff {
            get {
                return this._hrsDiff;
            }
            set {
                // Lifted decimal comparison ignores scale: -2.0 and -2.00 are equal and no event
                // fires, while null to 0 passes.
                if ((this._hrsDiff != value)) {
                    this.ValidateProperty("HrsDiff", value);
                    // Only this field changes. TaskHrs and RegHrs are not adjusted to match.
                    this._hrsDiff = value;
                    this.RaisePropertyChanged("HrsDiff");
                }
            }
        }
        
        /// <summary>
        /// Gets the JobId value.
        /// </summary>
        [ColumnDisplayIndex(7)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBID")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // JobId is not in the key, so changing it leaves GetIdentity's result the same.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Gets the PhsName value.
        /// </summary>
        [ColumnDisplayIndex(1)]
        [ColumnHeader("IDS_COLUMNHEADER_PHASE")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string PhsName {
            get {
                return this._phsName;
            }
            set {
                // Null and the empty string are distinct here, so switching between them fires a
                // notification.
                if ((this._phsName != value)) {
                    this.ValidateProperty("PhsName", value);
                    this._phsName = value;
                    this.RaisePropertyChanged("PhsName");
                }
            }
        }
        
        /// <summary>
        /// Gets the PhsNo value.
        /// </summary>
        [ColumnDisplayIndex(11)]
        [ColumnHeader("IDS_COLUMNHEADER_PHASENO")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public int? PhsNo {
            get {
                return this._phsNo;
            }
            set {
                // Lifted int comparison: null to 0 is a change, and 0 to 0 is not.
                if ((this._phsNo != value)) {
                    this.ValidateProperty("PhsNo", value);
                    this._phsNo = value;
                    this.RaisePropertyChanged("PhsNo");
                }
            }
        }
        
        /// <summary>
        /// Gets the PhsTitle value.
        /// </summary>
        [ColumnDisplayIndex(12)]
        [ColumnHeader("IDS_COLUMNHEADER_PHSTITLE")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string PhsTitle {
            get {
                return this._phsTitle;
            }
            set {
                // Same content comparison as the other strings. Only a real difference in text
                // reaches validation.
                if ((this._phsTitle != value)) {
                    this.ValidateProperty("PhsTitle", value);
                    this._phsTitle = value;
                    this.RaisePropertyChanged("PhsTitle");
                }
            }
        }
        
        /// <summary>
        /// Gets the PlanTitle value.
        /// </summary>
        [ColumnDisplayIndex(0)]
        [ColumnHeader("IDS_COLUMNHEADER_PLAN")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string PlanTitle {
            get {
                return this._planTitle;
            }
            set {
                // Validation and notification happen only when the text actually differs.
                if ((this._planTitle != value)) {
                    this.ValidateProperty("PlanTitle", value);
                    this._planTitle = value;
                    this.RaisePropertyChanged("PlanTitle");
                }
            }
        }
        
        /// <summary>
        /// Gets the RegHrs value.
        /// </summary>
        [ColumnDisplayIndex(5)]
        [ColumnHeader("IDS_COLUMNHEADER_REGHOURS")]
        [DataMember()]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public decimal? RegHrs {
            get {
                return this._regHrs;
            }
            set {
                // 8.0 replacing 8 counts as unchanged because decimal equality ignores scale.
                if ((this._regHrs != value)) {
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaisePropertyChanged("RegHrs");
                }
            }
        }
        
        /// <summary>
        /// Gets the TaskDescr value.
        /// </summary>
        [ColumnDisplayIndex(2)]
        [ColumnHeader("IDS_COLUMNHEADER_TASK")]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public string TaskDescr {
            get {
                return this._taskDescr;
            }
            set {
                // String content comparison, so an identical description from another instance
                // raises nothing.
                if ((this._taskDescr != value)) {
                    this.ValidateProperty("TaskDescr", value);
                    this._taskDescr = value;
                    this.RaisePropertyChanged("TaskDescr");
                }
            }
        }
        
        /// <summary>
        /// Gets the TaskHrs value.
        /// </summary>
        [ColumnDisplayIndex(4)]
        [ColumnHeader("IDS_COLUMNHEADER_HOURS")]
        [DataMember()]
        [DecimalColumn()]
        [Editable(false)]
        [ReadOnly(true)]
        public decimal? TaskHrs {
            get {
                return this._taskHrs;
            }
            set {
                // Null to 0 passes this check. HrsDiff is not recomputed when this changes.
                if ((this._taskHrs != value)) {
                    this.ValidateProperty("TaskHrs", value);
                    this._taskHrs = value;
                    this.RaisePropertyChanged("TaskHrs");
                }
            }
        }
        
        /// <summary>
        /// Gets the TaskId value.
        /// </summary>
        [ColumnDisplayIndex(8)]
        [ColumnHeader("IDS_COLUMNHEADER_TASKNO")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public int TaskId {
            get {
                return this._taskId;
            }
            set {
                // Second key part. A new value here gives the entity a different identity.
                if ((this._taskId != value)) {
                    this.ValidateProperty("TaskId", value);
                    // Stored before the notification, so listeners and GetIdentity see the new
                    // task id together.
                    this._taskId = value;
                    this.RaisePropertyChanged("TaskId");
                }
            }
        }
        
        /// <summary>
        /// Gets the TNo value.
        /// </summary>
        [ColumnDisplayIndex(9)]
        [ColumnHeader("IDS_COLUMNHEADER_TNO")]
        [ColumnVisible(false)]
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        public int? TNo {
            get {
                return this._tNo;
            }
            set {
                // Lifted int comparison: null and 0 are different values, equal numbers are not.
                if ((this._tNo != value)) {
                    this.ValidateProperty("TNo", value);
                    this._tNo = value;
                    this.RaisePropertyChanged("TNo");
                }
            }
        }
    }
}
