/*
 * Holds one scheduling row of a job list as a client-side RIA Services Entity keyed by JobId,
 * which carries [Key] and is what GetIdentity returns. Apart from a few strings, the IsBillable
 * flag and two dates, the row is a set of nullable decimal hour figures, each marked as a
 * DecimalColumn. Every setter skips equal values; otherwise it calls ValidateProperty, writes the
 * field and then notifies, so if validation throws, the old value stays. The column attributes
 * give each displayed property a header key and a position from 0 (JobStatusID) to 15 (CompId),
 * with indexes 6 and 15 hidden. CustId and CustTypeId have no column attributes and notify through
 * RaiseDataMemberChanging and RaiseDataMemberChanged.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using WorkBook.Server.CustomAttributes;
    
    
    /// <summary>
    /// The 'GetJobViewScheduleResult' structural type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    [GridDefaultVisibilityAttribute(false)]
    public sealed class GetJobViewScheduleResult : Entity {
        
        /// <summary>
        /// Backs CompId, a hidden column at the last display index, 15.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Backs CustId, which has no column attributes and is changed through the data-member
        /// events instead of RaisePropertyChanged.
        /// </summary>
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        /// <summary>
        /// The hour fields are all nullable decimals, so a row can carry no figure at all for an
        /// hour column, which is distinct from zero hours.
        /// </summary>
        private System.Nullable<decimal> _diffPlanHrs;
        
        private System.Nullable<decimal> _diffPriceHrs;
        
        private System.Nullable<decimal> _estConsHrs;

        /// <summary>
        /// Gets or sets the 'IsBillable' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [CheckBoxColumn()]
        [ColumnHeader("IDS_COLUMNHEADER_BILLABLE")]
        [ColumnDisplayIndex(4)]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                // A bool can never be null, so every set either flips the flag (and is validated
                // and raised) or leaves it equal and does nothing.
                if ((this._isBillable != value)) {
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaisePropertyChanged("IsBillable");
                }
            }
        }

        private bool _isBillable;
        
        private System.DateTime _jobEndDate;
        
        /// <summary>
        /// Backs the key; unlike the purchase-order row, this row is identified by its job number,
        /// so at most one row per JobId keeps a distinct identity.
        /// </summary>
        private int _jobId;

        /// <summary>
        /// Gets or sets the 'JobName' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [StringLength(255)]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [ColumnWidth("auto", MaxWidth=350d, CanUserResize=true)]
        [ColumnDisplayIndex(3)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                // StringLength(255) applies here as well: a name of 256 characters is checked by
                // ValidateProperty before _jobName is touched.
                if ((this._jobName != value)) {
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaisePropertyChanged("JobName");
                }
            }
        }

        private string _jobName;
        
        private int _jobStatusID;
        
        /// <summary>
        /// Backs PlanHrs at index 9; it has no field link to PlanHrsRem or the difference columns,
        /// and each is set on its own.
        /// </summary>
        private System.Nullable<decimal> _planHrs;
        
        private System.Nullable<decimal> _planHrsRem;

        /// <summary>
        /// Gets or sets the 'PriceHrs' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [DecimalColumn()]
        [ColumnHeader("IDS_COLUMNHEADER_BILLABLEHOURS")]
        [ColumnDisplayIndex(8)]
        public System.Nullable<decimal> PriceHrs {
            get {
                return this._priceHrs;
            }
            set {
                // Example: with null stored, setting 0m is a change (null != 0), so it is
                // validated, stored and raised; setting null when null is already stored is
                // skipped.
                if ((this._priceHrs != value)) {
                    this.ValidateProperty("PriceHrs", value);
                    this._priceHrs = value;
                    this.RaisePropertyChanged("PriceHrs");
                }
            }
        }

        private System.Nullable<decimal> _priceHrs;
        
        private int _projectManagerEmpId;

        /// <summary>
        /// Gets or sets the 'ProjectManagerEmpName' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER")]
        [ColumnDisplayIndex(7)]
        public string ProjectManagerEmpName {
            get {
                return this._projectManagerEmpName;
            }
            set {
                if ((this._projectManagerEmpName != value)) {
                    this.ValidateProperty("ProjectManagerEmpName", value);
                    this._projectManagerEmpName = value;
                    this.RaisePropertyChanged("ProjectManagerEmpName");
                }
            }
        }

        private string _projectManagerEmpName;

        /// <summary>
        /// Gets or sets the 'RegHrs' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [DecimalColumn()]
        [ColumnHeader("IDS_COLUMNHEADER_USEDHOURS")]
        [ColumnDisplayIndex(11)]
        public System.Nullable<decimal> RegHrs {
            get {
                return this._regHrs;
            }
            set {
                // Nullable decimal comparison: equal numbers with different scale, such as 8.0m
                // and 8.00m, are treated as unchanged and are not stored.
                if ((this._regHrs != value)) {
                    this.ValidateProperty("RegHrs", value);
                    this._regHrs = value;
                    this.RaisePropertyChanged("RegHrs");
                }
            }
        }

        private System.Nullable<decimal> _regHrs;

        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobViewScheduleResult"/> class.
        /// </summary>
        public GetJobViewScheduleResult() {
        }

        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_COMPID")]
        [ColumnDisplayIndex(15)]
        [ColumnVisible(false)]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // Hidden by ColumnVisible(false) but still serialized as a DataMember and run
                // through ValidateProperty.
                if ((this._compId != value)) {
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaisePropertyChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                // RaiseDataMemberChanging fires before ValidateProperty, so if validation throws,
                // only the Changing event has fired, and _custId is not written.
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        [ColumnWidth("auto", MaxWidth=250d, CanUserResize=true)]
        [ColumnDisplayIndex(1)]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaisePropertyChanged("CustName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CustTypeId' value.
        /// </summary>
        [DataMember()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                // Same Changing, validate, store, Changed sequence as CustId, for a short value.
                if ((this._custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    this._custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DiffPlanHrs' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [DecimalColumn()]
        [ColumnHeader("IDS_COLUMNHEADER_DIFFERENCEVSALLOCATEDHOUR")]
        [ColumnDisplayIndex(13)]
        public System.Nullable<decimal> DiffPlanHrs {
            get {
                return this._diffPlanHrs;
            }
            set {
                // Stored as given; this setter does not compute the difference from PlanHrs or any
                // other field, so it stays as set even when those change.
                if ((this._diffPlanHrs != value)) {
                    this.ValidateProperty("DiffPlanHrs", value);
                    this._diffPlanHrs = value;
                    this.RaisePropertyChanged("DiffPlanHrs");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DiffPriceHrs' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [DecimalColumn()]
        [ColumnHeader("IDS_COLUMNHEADER_DIFFERENCEVSBILLABLEHOURS")]
        [ColumnDisplayIndex(14)]
        public System.Nullable<decimal> DiffPriceHrs {
            get {
                return this._diffPriceHrs;
            }
            set {
                if ((this._diffPriceHrs != value)) {
                    this.ValidateProperty("DiffPriceHrs", value);
                    this._diffPriceHrs = value;
                    this.RaisePropertyChanged("DiffPriceHrs");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EstConsHrs' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [DecimalColumn()]
        [ColumnHeader("IDS_COLUMNHEADER_ALLOCATEDUSEDHOURS")]
        [ColumnDisplayIndex(12)]
        public System.Nullable<decimal> EstConsHrs {
            get {
                return this._estConsHrs;
            }
            set {
                if ((this._estConsHrs != value)) {
                    this.ValidateProperty("EstConsHrs", value);
                    this._estConsHrs = value;
                    this.RaisePropertyChanged("EstConsHrs");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobEndDate' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
        [ColumnDisplayIndex(5)]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                // DateTime != ignores Kind, so a new value with the same ticks but a different
                // Kind is skipped and the stored Kind stays.
                if ((this._jobEndDate != value)) {
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaisePropertyChanged("JobEndDate");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ReadOnly(true)]
        [Key()]
        [ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [ColumnDisplayIndex(2)]
        [RoundtripOriginal()]
        public int JobId {
            get {
                return this._jobId;
            }
            set {
                // The key setter; with Editable(false, AllowInitialValue=true) and
                // RoundtripOriginal, a new JobId here also changes what GetIdentity returns for
                // this instance.
                if ((this._jobId != value)) {
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaisePropertyChanged("JobId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'JobStatusID' value.
        /// </summary>
        [DataMember()]
        [Editable(true)]
        [ReadOnly(true)]
        [ColumnWidth("SizeToHeader", MaxWidth=Double.PositiveInfinity)]
        [ColumnHeaderStyle("JobStatusHeader")]
        [ColumnDisplayIndex(0)]
        [TemplateColumn("JobStatusTemplate")]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                // Editable(true) yet ReadOnly(true), and shown at index 0 through the
                // JobStatusTemplate column template and the JobStatusHeader header style, as in
                // the purchase-order row.
                if ((this._jobStatusID != value)) {
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlanHrs' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [DecimalColumn()]
        [ColumnHeader("IDS_COLUMNHEADER_ALLOCATEDHOURS")]
        [ColumnDisplayIndex(9)]
        public System.Nullable<decimal> PlanHrs {
            get {
                return this._planHrs;
            }
            set {
                // Same guard, validate, store, notify order as the other hour columns; null and 0
                // count as different values.
                if ((this._planHrs != value)) {
                    this.ValidateProperty("PlanHrs", value);
                    this._planHrs = value;
                    this.RaisePropertyChanged("PlanHrs");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'PlanHrsRem' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [DecimalColumn()]
        [ColumnHeader("IDS_COLUMNHEADER_REMAININGHOURSALLOCATED")]
        [ColumnDisplayIndex(10)]
        public System.Nullable<decimal> PlanHrsRem {
            get {
                return this._planHrsRem;
            }
            set {
                // Set independently of PlanHrs; nothing in this class keeps the remaining hours
                // consistent with the allocated hours.
                if ((this._planHrsRem != value)) {
                    this.ValidateProperty("PlanHrsRem", value);
                    this._planHrsRem = value;
                    this.RaisePropertyChanged("PlanHrsRem");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ProjectManagerEmpId' value.
        /// </summary>
        [DataMember()]
        [Editable(false)]
        [ReadOnly(true)]
        [ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGEREMPID")]
        [ColumnDisplayIndex(6)]
        [ColumnVisible(false)]
        public int ProjectManagerEmpId {
            get {
                return this._projectManagerEmpId;
            }
            set {
                // Hidden at index 6, just before the visible ProjectManagerEmpName at index 7; the
                // two are set separately.
                if ((this._projectManagerEmpId != value)) {
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    this._projectManagerEmpId = value;
                    this.RaisePropertyChanged("ProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>
        /// The value of the entity's key.
        /// </returns>
        public override object GetIdentity() {
            // Returns the boxed _jobId, so rows with equal job numbers, for example two rows for
            // job 1001, report equal identities.
            return this._jobId;
        }
    }
}
