/*
 * A client-side entity holding one row of a job view used for invoicing: identifiers, names,
 * dates, billing flags and three progress figures for a job. Each property setter does nothing
 * when the new value equals the stored one; otherwise it validates the incoming value, stores it,
 * and then raises a notification. Two notification styles are used. Hidden identifier and flag
 * members and CompleteEvaluated raise the data-member changing/changed pair around the assignment,
 * while the read-only display columns raise only a property-changed notification. The grid column
 * attributes give the visible columns display indexes 0 through 13, and GetIdentity keys each row
 * by JobID.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    
    
    /// <summary>
    /// The class-level attribute is a default-visibility setting for grids built from this type;
    /// the per-property column attributes below carry the header resource keys, widths and display
    /// order.
    /// </summary>
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList"
            )]
    public sealed class GetJobViewForInvoiceWithNoInvoiceResult : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields are written only through the property setters, so every change passes the
        /// equality check, validation and notification steps.
        /// </summary>
        private int _compId;
        
        private string _compInitial;
        
        /// <summary>
        /// Nullable progress values: null stays distinct from 0, so a job with no figure and a job
        /// at zero are kept apart.
        /// </summary>
        private System.Nullable<float> _completeCalculated;
        
        private float _completeEvaluated;
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private System.Nullable<System.DateTime> _deliveryDate;
        
        private bool _isBillable;
        
        private bool _isPublic;
        
        private System.DateTime _jobEndDate;
        
        private int _jobID;
        
        private string _jobName;
        
        private System.DateTime _jobStartDate;
        
        private int _jobStatusID;
        
        private System.Nullable<float> _priceGpProgress;
        
        private System.Nullable<float> _priceTOProgress;
        
        private int _projectId;
        
        private int _projectManagerEmpId;
        
        private string _projectManagerEmpName;
        
        private string _projectName;
        
        /// <summary>
        /// The parameterless constructor leaves every field at its default (0, false, null or
        /// DateTime.MinValue) until deserialization or the setters fill them.
        /// </summary>
        public GetJobViewForInvoiceWithNoInvoiceResult() {
        }
        
        /// <summary>
        /// CompId carries no column attributes; it sits beside the displayed CompInitial as the
        /// underlying identifier.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                // The equality guard means that assigning the same value again raises no
                // notification and runs no validation.
                if ((_compId != value)) {
                    // Changing is raised before validation and assignment, and Changed after them,
                    // so listeners observe the old value first and the new value last.
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    _compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Display index 13 is the highest among the columns here, so the company initial is placed
        /// last in the ordered columns.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                // String != is ordinal and case-sensitive: "abc" replaced by "ABC" counts as a
                // change, and so does null replaced by "".
                if ((_compInitial != value)) {
                    this.ValidateProperty("CompInitial", value);
                    _compInitial = value;
                    // Only a property-changed notification is raised here, with no
                    // changing/changed pair around the assignment, which matches the read-only,
                    // non-editable marking on this column.
                    this.RaisePropertyChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Scheduled progress is shown as a progress-bar column at index 10 with the green binding
        /// style, wrapping text, an 80-unit starting width and an unbounded maximum width.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SCHEDULEPROGRESS")]
        [WorkBook.Server.CustomAttributes.ColumnName("colCompleteCalculated")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        public System.Nullable<float> CompleteCalculated {
            get {
                return this._completeCalculated;
            }
            set {
                // The explicit comparison treats null versus a value as a change, and two values
                // as a change only if they differ. For example, null to 0.5 raises, while 0.5 to
                // 0.5 does not. Because float NaN never equals itself, assigning NaN over NaN
                // still passes the guard.
                if ((this._completeCalculated.HasValue != value.HasValue) || 
                    (this._completeCalculated.HasValue && (this._completeCalculated.Value != value.Value))) {
                    // Validation sees the nullable value itself, so a null reaches the validators
                    // as null rather than as zero.
                    this.ValidateProperty("CompleteCalculated", value);
                    _completeCalculated = value;
                    this.RaisePropertyChanged("CompleteCalculated");
                }
            }
        }
        
        /// <summary>
        /// This is the one grid column marked both Editable(true) and ReadOnly(false), so the
        /// evaluated progress at index 11 is the value a user can change in the grid.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EVALUATEDPROGRESS")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [WorkBook.Server.CustomAttributes.ColumnName("colCompleteEvaluated")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        public float CompleteEvaluated {
            get {
                return this._completeEvaluated;
            }
            set {
                if ((_completeEvaluated != value)) {
                    // Unlike the other displayed columns, this setter uses the changing/changed
                    // pair, so an edit here goes through the same path as the hidden data members.
                    this.RaiseDataMemberChanging("CompleteEvaluated");
                    this.ValidateProperty("CompleteEvaluated", value);
                    _completeEvaluated = value;
                    this.RaiseDataMemberChanged("CompleteEvaluated");
                }
            }
        }
        
        /// <summary>
        /// CustId has no display attributes; CustName at index 1 is the visible customer column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((_custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    _custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// The customer name column sizes automatically and can be resized by the user, up to a
        /// maximum width of 250.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnWidth("auto", CanUserResize=true, MaxWidth=250D)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((_custName != value)) {
                    this.ValidateProperty("CustName", value);
                    _custName = value;
                    this.RaisePropertyChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// CustTypeId is a short, so values outside -32768 to 32767 cannot be stored in it.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public short CustTypeId {
            get {
                return this._custTypeId;
            }
            set {
                if ((_custTypeId != value)) {
                    this.RaiseDataMemberChanging("CustTypeId");
                    this.ValidateProperty("CustTypeId", value);
                    _custTypeId = value;
                    this.RaiseDataMemberChanged("CustTypeId");
                }
            }
        }
        
        /// <summary>
        /// DeliveryDate is nullable and sits between the start date (index 4) and the end date
        /// (index 6) at index 5.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DELIVERYDATE")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> DeliveryDate {
            get {
                return this._deliveryDate;
            }
            set {
                // The lifted != on DateTime? treats two nulls as equal and null versus a date as
                // different, so clearing an already empty date raises nothing.
                if ((this._deliveryDate != value)) {
                    this.ValidateProperty("DeliveryDate", value);
                    _deliveryDate = value;
                    this.RaisePropertyChanged("DeliveryDate");
                }
            }
        }
        
        /// <summary>
        /// Billing and visibility flags are hidden data members that use the changing/changed pair;
        /// a false-to-false assignment is skipped by the guard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((_isBillable != value)) {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    _isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        /// <summary>
        /// Same pattern as IsBillable: the guard, then changing, validate, assign, changed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsPublic {
            get {
                return this._isPublic;
            }
            set {
                if ((_isPublic != value)) {
                    this.RaiseDataMemberChanging("IsPublic");
                    this.ValidateProperty("IsPublic", value);
                    _isPublic = value;
                    this.RaiseDataMemberChanged("IsPublic");
                }
            }
        }
        
        /// <summary>
        /// JobEndDate is non-nullable, so a row without an end date holds DateTime.MinValue rather
        /// than null.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                if ((_jobEndDate != value)) {
                    this.ValidateProperty("JobEndDate", value);
                    _jobEndDate = value;
                    this.RaisePropertyChanged("JobEndDate");
                }
            }
        }
        
        /// <summary>
        /// JobID is the entity key that GetIdentity returns. Editable(false, AllowInitialValue =
        /// true) allows the key to be set once at creation but not edited afterwards, and
        /// RoundtripOriginal keeps its original value with the entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // A key change is announced with only a property-changed notification, like the
                // other read-only columns.
                if ((_jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    _jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// JobName is searchable and auto-sized up to a width of 250; its StringLength(255) is
        /// among the annotations the setter's validation can check against the incoming text.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnWidth("auto", CanUserResize=true, MaxWidth=250D)]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.SearchableColumn(true)]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((_jobName != value)) {
                    this.ValidateProperty("JobName", value);
                    _jobName = value;
                    this.RaisePropertyChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// The start date column at index 4 comes directly after the job name.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_STARTDATE")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime JobStartDate {
            get {
                return this._jobStartDate;
            }
            set {
                if ((_jobStartDate != value)) {
                    this.ValidateProperty("JobStartDate", value);
                    _jobStartDate = value;
                    this.RaisePropertyChanged("JobStartDate");
                }
            }
        }
        
        /// <summary>
        /// The status column comes first (index 0), sized to its header, and is drawn through the
        /// JobStatusTemplate cell template and the JobStatusHeader header style instead of as plain
        /// text.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("SizeToHeader", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.TemplateColumn("JobStatusTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnHeaderStyle("JobStatusHeader")]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                if ((_jobStatusID != value)) {
                    this.ValidateProperty("JobStatusID", value);
                    _jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// Gross-profit price progress is shown as a green progress bar at index 8, directly before
        /// turnover progress at index 9.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICEGPPROGRESS")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceGpProgress")]
        public System.Nullable<float> PriceGpProgress {
            get {
                return this._priceGpProgress;
            }
            set {
                // The same null-aware comparison as CompleteCalculated: a change between null and
                // a value, or between two different values, is what triggers validation and
                // notification.
                if ((this._priceGpProgress.HasValue != value.HasValue) || 
                    (this._priceGpProgress.HasValue && (this._priceGpProgress.Value != value.Value))) {
                    this.ValidateProperty("PriceGpProgress", value);
                    _priceGpProgress = value;
                    this.RaisePropertyChanged("PriceGpProgress");
                }
            }
        }
        
        /// <summary>
        /// Turnover price progress uses the same width, wrapping, binding style and progress-bar
        /// settings as the gross-profit column.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceTOProgress")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICETOPROGRESS")]
        public System.Nullable<float> PriceTOProgress {
            get {
                return this._priceTOProgress;
            }
            set {
                // The guard follows the same null/value rule, so 0.25 to 0.25 is skipped while
                // 0.25 to null raises.
                if ((this._priceTOProgress.HasValue != value.HasValue) || 
                    (this._priceTOProgress.HasValue && (this._priceTOProgress.Value != value.Value))) {
                    this.ValidateProperty("PriceTOProgress", value);
                    _priceTOProgress = value;
                    this.RaisePropertyChanged("PriceTOProgress");
                }
            }
        }
        
        /// <summary>
        /// ProjectId is the hidden identifier behind the visible ProjectName column; it uses the
        /// changing/changed pair.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((_projectId != value)) {
                    this.RaiseDataMemberChanging("ProjectId");
                    this.ValidateProperty("ProjectId", value);
                    _projectId = value;
                    this.RaiseDataMemberChanged("ProjectId");
                }
            }
        }
        
        /// <summary>
        /// ProjectManagerEmpId backs the displayed ProjectManagerEmpName column at index 7.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectManagerEmpId {
            get {
                return this._projectManagerEmpId;
            }
            set {
                if ((_projectManagerEmpId != value)) {
                    this.RaiseDataMemberChanging("ProjectManagerEmpId");
                    this.ValidateProperty("ProjectManagerEmpId", value);
                    _projectManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProjectManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// The manager name is display-only and raises a property-changed notification only.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECTMANAGER")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        public string ProjectManagerEmpName {
            get {
                return this._projectManagerEmpName;
            }
            set {
                if ((_projectManagerEmpName != value)) {
                    this.ValidateProperty("ProjectManagerEmpName", value);
                    _projectManagerEmpName = value;
                    this.RaisePropertyChanged("ProjectManagerEmpName");
                }
            }
        }
        
        /// <summary>
        /// ProjectName names both a display template and a separate cell-editing template, even
        /// though the property is marked read-only and non-editable. The column is searchable and
        /// placed at index 12.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECT")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.SearchableColumn(true)]
        [WorkBook.Server.CustomAttributes.TemplateColumn("ProjectTemplate", CellEditingTemplate="ProjectEditTemplate")]
        public string ProjectName {
            get {
                return this._projectName;
            }
            set {
                if ((_projectName != value)) {
                    this.ValidateProperty("ProjectName", value);
                    _projectName = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        /// <summary>
        /// The identity is the boxed JobID, so two instances with the same JobID count as the same
        /// entity; a row left at the default JobID 0 shares its identity with any other such row.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }
    }
}
