/*
 * Defines a client-side data object for one row of a job list that can be edited in a grid,
 * together with the attributes that set up the grid's columns. Every value is held in a private
 * field and exposed through a property whose setter compares, validates and then stores the new
 * value. Setters follow one of two patterns. The first raises the data-member changing and changed
 * calls of the base Entity, so the base class can track the edit. The second raises only a
 * property-changed notification, which updates bindings without going through that change-tracking
 * path. GetIdentity returns the JobID field, so each row's identity is its job number.
 */
namespace WorkBook.Server.Services.JobBook.JobList {
    /// <summary>
    /// The DataContract namespace is part of the serialized contract and has to match the one the
    /// data is exchanged under, so renaming it breaks the mapping. Across the properties, the
    /// ColumnDisplayIndex values run from 0 through 32, with each value used once. The four lowest
    /// indexes belong to JobStatusID, CustName, JobID and JobName.
    /// </summary>
    [WorkBook.Server.CustomAttributes.GridFrozenColumnCount(4)]
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobList")]
    [WorkBook.Server.CustomAttributes.GridDefaultVisibility(false)]
    public sealed class GetJobViewStatusEditResult : System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields start at CLR defaults: zero for numbers, false for booleans, null for
        /// strings and nullable types, and DateTime.MinValue for the two plain DateTime fields.
        /// They keep these defaults until a setter or deserialization assigns them. Setters write
        /// to them only after their guard and validation steps.
        /// </summary>
        private int _accountManagerEmpId;
        
        private string _code01;
        
        private string _code02;
        
        private string _code03;
        
        private string _code04;
        
        private string _code05;
        
        private int _compId;
        
        private string _compInitial;
        
        /// <summary>
        /// Nullable, unlike _completeEvaluated, so a missing calculated value stays null instead of
        /// showing as 0.
        /// </summary>
        private System.Nullable<float> _completeCalculated;
        
        private float _completeEvaluated;
        
        private string _contactName;
        
        private int _custId;
        
        private string _custName;
        
        private short _custTypeId;
        
        private System.Nullable<decimal> _diffPriceHrs;
        
        private bool _isBillable;
        
        private bool _isPublic;
        
        /// <summary>
        /// Plain DateTime with no null state, so a job with no stored end date reads as
        /// DateTime.MinValue and not as empty.
        /// </summary>
        private System.DateTime _jobEndDate;
        
        /// <summary>
        /// Holds the key value that GetIdentity returns, so two rows with the same job number are
        /// treated as the same entity.
        /// </summary>
        private int _jobID;
        
        private string _jobName;
        
        private string _jobRefKey;
        
        private System.DateTime _jobStart;
        
        private int _jobStatusID;

        private int _jobTypeID;

        private string _jobTypeName;
        
        /// <summary>
        /// The three nullable date fields can be null. Their setters use the lifted != operator, so
        /// null to null counts as no change.
        /// </summary>
        private System.Nullable<System.DateTime> _lastReview;
        
        private System.Nullable<System.DateTime> _leveringsDato;
        
        private System.Nullable<System.DateTime> _nextStepDato;
        
        private string _nextStepnote;
        
        private System.Nullable<float> _priceGpProgress;
        
        private System.Nullable<decimal> _priceSale;
        
        private System.Nullable<float> _priceTOProgress;
        
        /// <summary>
        /// Optional foreign-key style ids, stored as Nullable&lt;int&gt; so that "none" is null and
        /// not 0.
        /// </summary>
        private System.Nullable<int> _productID;
        
        private System.Nullable<int> _productionManagerEmpId;
        
        private int _projectId;
        
        private int _projectManagerEmpId;

        private string _projectManagerEmpName;
        
        private string _projectName;
        
        private System.Nullable<int> _prostatusID;
        
        private string _proStatusName;
        
        private System.Nullable<int> _salesManagerEmpId;
        
        private string _statusnote;
        
        private System.Nullable<decimal> _totalExpenseSale;
        
        /// <summary>
        /// Sets nothing itself, so all fields keep their defaults until properties are assigned.
        /// </summary>
        public GetJobViewStatusEditResult() {
        }
        
        /// <summary>
        /// Carries only the DataMember attribute and no column attributes, so it is serialized with
        /// the row but given no grid column settings here. Its setter uses the tracked pattern.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int AccountManagerEmpId {
            get {
                return this._accountManagerEmpId;
            }
            set {
                // The inequality guard makes assigning the current value a no-op, with no
                // validation, no events and no change recorded. For example, setting 7 when the
                // field already holds 7 returns immediately.
                if ((this._accountManagerEmpId != value)) {
                    // Changing is raised before validation and assignment so the base Entity is
                    // told about the edit while the old value is still in the field. Moving it
                    // after the assignment would report the change too late.
                    this.RaiseDataMemberChanging("AccountManagerEmpId");
                    this.ValidateProperty("AccountManagerEmpId", value);
                    this._accountManagerEmpId = value;
                    // Changed is raised only after the field holds the new value, so listeners
                    // that read the property see the updated number.
                    this.RaiseDataMemberChanged("AccountManagerEmpId");
                }
            }
        }

        /// <summary>
        /// Code01 through Code05 share the same attribute set and differ only in header text and
        /// display indexes 27 to 31.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("Code01")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(27)]
        [WorkBook.Server.CustomAttributes.AcceptReturnColumn(true)]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        public string Code01 {
            get {
                return this._code01;
            }
            set {
                // String != compares content, not references. An equal string from another source
                // therefore does not fire events, but null and "" count as different, so replacing
                // null with "" does raise both change calls.
                if ((this._code01 != value)) {
                    this.RaiseDataMemberChanging("Code01");
                    this.ValidateProperty("Code01", value);
                    this._code01 = value;
                    this.RaiseDataMemberChanged("Code01");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.AcceptReturnColumn(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(28)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("Code02")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        public string Code02 {
            get {
                return this._code02;
            }
            set {
                // The same compare, changing, validate, store, changed order as Code01. Keep the
                // five Code setters in step if one is changed.
                if ((this._code02 != value)) {
                    this.RaiseDataMemberChanging("Code02");
                    this.ValidateProperty("Code02", value);
                    this._code02 = value;
                    this.RaiseDataMemberChanged("Code02");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.AcceptReturnColumn(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(29)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("Code03")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        public string Code03 {
            get {
                return this._code03;
            }
            set {
                // The guard, the notification order and the property-name strings must match the
                // property, because the base class looks the property up by that string.
                if ((this._code03 != value)) {
                    this.RaiseDataMemberChanging("Code03");
                    this.ValidateProperty("Code03", value);
                    this._code03 = value;
                    this.RaiseDataMemberChanged("Code03");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.AcceptReturnColumn(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(30)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("Code04")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        public string Code04 {
            get {
                return this._code04;
            }
            set {
                // A misspelled property name in any of these string literals would point
                // validation and change notification at a property that does not exist.
                if ((this._code04 != value)) {
                    this.RaiseDataMemberChanging("Code04");
                    this.ValidateProperty("Code04", value);
                    this._code04 = value;
                    this.RaiseDataMemberChanged("Code04");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.AcceptReturnColumn(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(31)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("Code05")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        public string Code05 {
            get {
                return this._code05;
            }
            set {
                // The last of the five code fields. Its setter is the same tracked pattern.
                if ((this._code05 != value)) {
                    this.RaiseDataMemberChanging("Code05");
                    this.ValidateProperty("Code05", value);
                    this._code05 = value;
                    this.RaiseDataMemberChanged("Code05");
                }
            }
        }
        
        /// <summary>
        /// No column attributes. Its setter uses the tracked pattern, so an edit is reported to the
        /// base Entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }

        /// <summary>
        /// Marked ReadOnly(true) and Editable(false). Its setter uses the untracked pattern: it
        /// validates and stores but raises only RaisePropertyChanged.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_COMPANY")]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(20)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    // No RaiseDataMemberChanging call here, so assigning this value updates
                    // bindings without going through the base Entity's data-member change calls.
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaisePropertyChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Read-only progress value displayed as a progress bar column. The setter is untracked,
        /// like the other Editable(false) values.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(15)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_SCHEDULEPROGRESS")]
        [WorkBook.Server.CustomAttributes.ColumnName("colCompleteCalculated")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        public System.Nullable<float> CompleteCalculated {
            get {
                return this._completeCalculated;
            }
            set {
                // Nullable<float>.Equals treats two nulls as equal and also treats NaN as equal to
                // NaN. For example, assigning NaN twice stores and notifies only the first time,
                // and null over null does nothing.
                if ((this._completeCalculated.Equals(value) != true)) {
                    this.ValidateProperty("CompleteCalculated", value);
                    this._completeCalculated = value;
                    this.RaisePropertyChanged("CompleteCalculated");
                }
            }
        }
        
        /// <summary>
        /// The editable counterpart of CompleteCalculated, with ReadOnly(false) and Editable(true).
        /// It is a plain float, so it cannot be null.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnName("colCompleteEvaluated")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(16)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EVALUATEDPROGRESS")]
        public float CompleteEvaluated {
            get {
                return this._completeEvaluated;
            }
            set {
                // Plain float != is true whenever either side is NaN. Assigning NaN over a stored
                // NaN therefore passes the guard and raises the changing and changed calls again
                // on every assignment. 0.0f and -0.0f compare equal, so switching between them
                // raises nothing.
                if ((this._completeEvaluated != value)) {
                    this.RaiseDataMemberChanging("CompleteEvaluated");
                    this.ValidateProperty("CompleteEvaluated", value);
                    this._completeEvaluated = value;
                    this.RaiseDataMemberChanged("CompleteEvaluated");
                }
            }
        }

        /// <summary>
        /// Display-only contact text. The untracked setter means refreshing it does not go through
        /// the data-member change calls.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(11)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_VIEWS_NEWJOBFORM_TEXTBLOCK_CUSTOMERCONTACT")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string ContactName {
            get {
                return this._contactName;
            }
            set {
                if ((this._contactName != value)) {
                    this.ValidateProperty("ContactName", value);
                    this._contactName = value;
                    this.RaisePropertyChanged("ContactName");
                }
            }
        }
        
        /// <summary>
        /// Customer id without column attributes. It uses the tracked setter, and it is stored
        /// independently of CustName, which is not updated when this changes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// The column width is "auto" but capped at 250, with CanUserResize set. The value itself
        /// is read-only text with an untracked setter.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnWidth("auto", CanUserResize=true, MaxWidth=250D)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_CUSTOMER")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(1)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.ReadOnlyAttribute(true)]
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
        /// Stored as short, so values are limited to -32768 through 32767 by the type.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Nullable&lt;decimal&gt;, compared with Equals in the setter. Its column is marked as
        /// decimal and not editable.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_DIFFERENCEVSBILLABLEHOURS")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(25)]
        public System.Nullable<decimal> DiffPriceHrs {
            get {
                return this._diffPriceHrs;
            }
            set {
                // Decimal equality compares numeric value and ignores trailing zeros. Replacing
                // 1.0m with 1.00m is therefore seen as no change, and the stored scale stays that
                // of 1.0m.
                if ((this._diffPriceHrs.Equals(value) != true)) {
                    this.ValidateProperty("DiffPriceHrs", value);
                    this._diffPriceHrs = value;
                    this.RaisePropertyChanged("DiffPriceHrs");
                }
            }
        }
        
        /// <summary>
        /// Boolean with no column attributes. A tracked setter means toggling it is reported
        /// through the data-member change calls.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsBillable {
            get {
                return this._isBillable;
            }
            set {
                if ((this._isBillable != value)) {
                    this.RaiseDataMemberChanging("IsBillable");
                    this.ValidateProperty("IsBillable", value);
                    this._isBillable = value;
                    this.RaiseDataMemberChanged("IsBillable");
                }
            }
        }
        
        /// <summary>
        /// Shown as a checkbox column at index 18. Its tracked setter records each toggle, while
        /// setting the same value twice does nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.CheckBoxColumn()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(18)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PUBLIC")]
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
        /// Read-only end date stored as a non-nullable DateTime, so the setter never receives null.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_ENDDATE")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(10)]
        public System.DateTime JobEndDate {
            get {
                return this._jobEndDate;
            }
            set {
                // DateTime != compares ticks only and ignores Kind. Assigning the same instant
                // with a different Kind is treated as no change, and the stored Kind stays as it
                // was.
                if ((this._jobEndDate != value)) {
                    this.ValidateProperty("JobEndDate", value);
                    this._jobEndDate = value;
                    this.RaisePropertyChanged("JobEndDate");
                }
            }
        }
        
        /// <summary>
        /// This is the entity key. RoundtripOriginal keeps the original value alongside the current
        /// one. Editable(false, AllowInitialValue=true) permits the first assignment of the key
        /// while marking later edits as not allowed.
        /// </summary>
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(2)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                // The key uses the untracked setter, so a new JobID raises only property-changed.
                // GetIdentity reads the same field, so any later assignment changes the row's
                // identity.
                if ((this._jobID != value)) {
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// StringLength(255) limits the job name to 255 characters, a rule checked when
        /// ValidateProperty runs in the setter.
        /// </summary>
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(3)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBNAME")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("auto", CanUserResize=true, MaxWidth=350D)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string JobName {
            get {
                return this._jobName;
            }
            set {
                if ((this._jobName != value)) {
                    this.RaiseDataMemberChanging("JobName");
                    // Validation runs after the changing call and before the store, so a value is
                    // checked against the length limit before the field is updated.
                    this.ValidateProperty("JobName", value);
                    this._jobName = value;
                    this.RaiseDataMemberChanged("JobName");
                }
            }
        }
        
        /// <summary>
        /// Editable text with ReadOnly(false) and Editable(true). Its tracked setter records each
        /// edit.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(22)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_VIEWS_SETUP_EMPLOYEESETTINGS_BASICSETTINGS_TEXTBLOCK_REFERENCEKEY")]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        public string JobRefKey {
            get {
                return this._jobRefKey;
            }
            set {
                if ((this._jobRefKey != value)) {
                    this.RaiseDataMemberChanging("JobRefKey");
                    this.ValidateProperty("JobRefKey", value);
                    this._jobRefKey = value;
                    this.RaiseDataMemberChanged("JobRefKey");
                }
            }
        }

        /// <summary>
        /// Unlike JobEndDate, the start date uses the tracked setter and carries no read-only
        /// attributes.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBSTART")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(7)]
        public System.DateTime JobStart {
            get {
                return this._jobStart;
            }
            set {
                if ((this._jobStart != value)) {
                    this.RaiseDataMemberChanging("JobStart");
                    this.ValidateProperty("JobStart", value);
                    this._jobStart = value;
                    this.RaiseDataMemberChanged("JobStart");
                }
            }
        }

        /// <summary>
        /// ReadOnly(true) is combined with Editable(true), and the value is shown through the
        /// JobStatusTemplate column template. The setter is untracked.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(0)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(true)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.TemplateColumn("JobStatusTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBSTATUSID")]
        [WorkBook.Server.CustomAttributes.ColumnHeaderStyle("JobStatusHeader")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("SizeToHeader", MaxWidth=double.PositiveInfinity)]
        public int JobStatusID {
            get {
                return this._jobStatusID;
            }
            set {
                // Because only RaisePropertyChanged is raised, a status change through this setter
                // does not make the data-member changing or changed calls.
                if ((this._jobStatusID != value)) {
                    this.ValidateProperty("JobStatusID", value);
                    this._jobStatusID = value;
                    this.RaisePropertyChanged("JobStatusID");
                }
            }
        }
        
        /// <summary>
        /// The column sorts by JobTypeName instead of this numeric id, so the sort order follows
        /// the name text and not the id.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(19)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.TemplateColumn("WBTextBoxColumnJobTypeTemplate", CellEditingTemplate="WBAutoCompleteComboBoxJobTypeTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_JOBTYPE")]
        [WorkBook.Server.CustomAttributes.ColumnSortMemberPath("JobTypeName")]
        public int JobTypeID {
            get {
                return this._jobTypeID;
            }
            set {
                if ((this._jobTypeID != value)) {
                    // Setting the id leaves JobTypeName unchanged. After an edit here, the name
                    // field keeps its old text until something assigns it separately.
                    this.RaiseDataMemberChanging("JobTypeID");
                    this.ValidateProperty("JobTypeID", value);
                    this._jobTypeID = value;
                    this.RaiseDataMemberChanged("JobTypeID");
                }
            }
        }
        
        /// <summary>
        /// The display name paired with JobTypeID. Its setter is untracked and read-only. The grid
        /// sort path for JobTypeID points at this property.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(26)]
        [WorkBook.Server.CustomAttributes.DecimalColumn()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_VIEWS_DEVELOPMENT_PIPLINE2_PIPLINE2_TEXTBLOCK_JOBTYPE")]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        public string JobTypeName {
            get {
                return this._jobTypeName;
            }
            set {
                if ((this._jobTypeName != value)) {
                    this.ValidateProperty("JobTypeName", value);
                    this._jobTypeName = value;
                    this.RaisePropertyChanged("JobTypeName");
                }
            }
        }
        
        /// <summary>
        /// Nullable date with a tracked setter. Clearing it to null and setting it back are both
        /// recorded as changes.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_LASTREVIEW")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(21)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LastReview {
            get {
                return this._lastReview;
            }
            set {
                // Lifted != on Nullable<DateTime>: null vs null is false, null vs a date is true,
                // and two dates compare by ticks. Setting null when already null returns without
                // events.
                if ((this._lastReview != value)) {
                    this.RaiseDataMemberChanging("LastReview");
                    this.ValidateProperty("LastReview", value);
                    this._lastReview = value;
                    this.RaiseDataMemberChanged("LastReview");
                }
            }
        }
        
        /// <summary>
        /// Optional delivery-style date column at index 8, using the same lifted-nullable guard and
        /// tracked setter as LastReview.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(8)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_LEVERINGSDATO")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> LeveringsDato {
            get {
                return this._leveringsDato;
            }
            set {
                if ((this._leveringsDato != value)) {
                    this.RaiseDataMemberChanging("LeveringsDato");
                    this.ValidateProperty("LeveringsDato", value);
                    this._leveringsDato = value;
                    this.RaiseDataMemberChanged("LeveringsDato");
                }
            }
        }
        
        /// <summary>
        /// Nullable date at index 6. Its tracked setter behaves the same way as LastReview's.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(6)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_NEXTSTEPDATE")]
        public System.Nullable<System.DateTime> NextStepDato {
            get {
                return this._nextStepDato;
            }
            set {
                if ((this._nextStepDato != value)) {
                    this.RaiseDataMemberChanging("NextStepDato");
                    this.ValidateProperty("NextStepDato", value);
                    this._nextStepDato = value;
                    this.RaiseDataMemberChanged("NextStepDato");
                }
            }
        }
        
        /// <summary>
        /// Multi-line note column (AcceptReturnColumn with wrapping), with width "Auto" up to 400.
        /// The tracked setter records edits.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnWidth("Auto", MaxWidth=400D)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(5)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_NEXTSTEPNOTE2")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.AcceptReturnColumn(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Read-only progress bar value with the same green style parameter as the other progress
        /// columns. Its untracked setter compares with Nullable.Equals.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(14)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICEGPPROGRESS")]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceGpProgress")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        public System.Nullable<float> PriceGpProgress {
            get {
                return this._priceGpProgress;
            }
            set {
                if ((this._priceGpProgress.Equals(value) != true)) {
                    this.ValidateProperty("PriceGpProgress", value);
                    this._priceGpProgress = value;
                    this.RaisePropertyChanged("PriceGpProgress");
                }
            }
        }
        
        /// <summary>
        /// Read-only price rendered through PriceSaleTemplate. Nullable&lt;decimal&gt; equality
        /// means 100m and 100.00m are treated as the same value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.TemplateColumn("PriceSaleTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICE")]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceSale")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(24)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public System.Nullable<decimal> PriceSale {
            get {
                return this._priceSale;
            }
            set {
                if ((this._priceSale.Equals(value) != true)) {
                    this.ValidateProperty("PriceSale", value);
                    this._priceSale = value;
                    this.RaisePropertyChanged("PriceSale");
                }
            }
        }
        
        /// <summary>
        /// Third read-only progress column, at index 13. As with the other two, its setter raises
        /// only property-changed.
        /// </summary>
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnBindingParameter(null, Parameter="WBDataGridProgressBarStyleGreen")]
        [WorkBook.Server.CustomAttributes.ProgressBarColumn()]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(13)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRICETOPROGRESS")]
        [WorkBook.Server.CustomAttributes.ColumnName("colPriceTOProgress")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        public System.Nullable<float> PriceTOProgress {
            get {
                return this._priceTOProgress;
            }
            set {
                if ((this._priceTOProgress.Equals(value) != true)) {
                    this.ValidateProperty("PriceTOProgress", value);
                    this._priceTOProgress = value;
                    this.RaisePropertyChanged("PriceTOProgress");
                }
            }
        }
        
        /// <summary>
        /// Optional product id without column attributes. Its tracked setter is guarded by
        /// Nullable&lt;int&gt;.Equals.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProductID {
            get {
                return this._productID;
            }
            set {
                // Nullable<int>.Equals is true when both are null or both hold the same number.
                // Assigning null over 5 is a change, and null over null is not.
                if ((this._productID.Equals(value) != true)) {
                    this.RaiseDataMemberChanging("ProductID");
                    this.ValidateProperty("ProductID", value);
                    this._productID = value;
                    this.RaiseDataMemberChanged("ProductID");
                }
            }
        }
        
        /// <summary>
        /// Optional manager id with a tracked setter and no column attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ProductionManagerEmpId {
            get {
                return this._productionManagerEmpId;
            }
            set {
                if ((this._productionManagerEmpId.Equals(value) != true)) {
                    this.RaiseDataMemberChanging("ProductionManagerEmpId");
                    this.ValidateProperty("ProductionManagerEmpId", value);
                    this._productionManagerEmpId = value;
                    this.RaiseDataMemberChanged("ProductionManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Project id, non-nullable, so a row with no project reads as 0.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Manager id, non-nullable. Its display name lives separately in ProjectManagerEmpName,
        /// which this setter does not update.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Display-only manager name with an untracked setter. It is not kept in sync with
        /// ProjectManagerEmpId by any code here.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(12)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_MANAGER")]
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
        
        /// <summary>
        /// Read-only project name at index 17. Its setter raises only property-changed.
        /// </summary>
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(17)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PROJECT")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string ProjectName {
            get {
                return this._projectName;
            }
            set {
                if ((this._projectName != value)) {
                    this.ValidateProperty("ProjectName", value);
                    this._projectName = value;
                    this.RaisePropertyChanged("ProjectName");
                }
            }
        }
        
        /// <summary>
        /// Production status id. The grid sorts this column by ProStatusName and shows it through a
        /// text template, with an auto-complete combo box used for editing.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(9)]
        [WorkBook.Server.CustomAttributes.ColumnSortMemberPath("ProStatusName")]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.TemplateColumn("WBTextBoxColumnProStatusTemplate", CellEditingTemplate="WBAutoCompleteComboBoxProStatusTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRODUCTIONSTATUS")]
        public System.Nullable<int> ProstatusID {
            get {
                return this._prostatusID;
            }
            set {
                // Setting the id does not update ProStatusName, so the sort key and the shown name
                // can differ until ProStatusName is assigned separately.
                if ((this._prostatusID.Equals(value) != true)) {
                    this.RaiseDataMemberChanging("ProstatusID");
                    this.ValidateProperty("ProstatusID", value);
                    this._prostatusID = value;
                    this.RaiseDataMemberChanged("ProstatusID");
                }
            }
        }
        
        /// <summary>
        /// Uses the same header key as ProstatusID but is hidden, not customizable and read-only.
        /// It is the sort source for that column.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_PRODUCTIONSTATUS")]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(32)]
        [WorkBook.Server.CustomAttributes.ColumnVisible(false)]
        [WorkBook.Server.CustomAttributes.ColumnCustomization(false)]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        public string ProStatusName {
            get {
                return this._proStatusName;
            }
            set {
                if ((this._proStatusName != value)) {
                    this.ValidateProperty("ProStatusName", value);
                    this._proStatusName = value;
                    this.RaisePropertyChanged("ProStatusName");
                }
            }
        }
        
        /// <summary>
        /// Optional sales manager id with a tracked setter and no column attributes.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> SalesManagerEmpId {
            get {
                return this._salesManagerEmpId;
            }
            set {
                if ((this._salesManagerEmpId.Equals(value) != true)) {
                    this.RaiseDataMemberChanging("SalesManagerEmpId");
                    this.ValidateProperty("SalesManagerEmpId", value);
                    this._salesManagerEmpId = value;
                    this.RaiseDataMemberChanged("SalesManagerEmpId");
                }
            }
        }
        
        /// <summary>
        /// Multi-line status note at index 4, just after the four lowest-indexed columns. Its
        /// tracked setter records edits.
        /// </summary>
        [WorkBook.Server.CustomAttributes.ColumnWidth("Auto", MaxWidth=400D)]
        [WorkBook.Server.CustomAttributes.AcceptReturnColumn(true)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(4)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_STATUSNOTE")]
        [WorkBook.Server.CustomAttributes.ColumnTextWrap(false, WrapText=true)]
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
        /// "N0" is the standard numeric format with group separators and no decimals. For example,
        /// 1234.56 is shown as "1,235" under a culture using comma grouping. The stored value keeps
        /// its full decimal precision.
        /// </summary>
        [WorkBook.Server.CustomAttributes.TemplateColumn("ExpenseTemplate")]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false)]
        [System.Runtime.Serialization.DataMemberAttribute()]
        [WorkBook.Server.CustomAttributes.ColumnDisplayIndex(23)]
        [WorkBook.Server.CustomAttributes.ColumnHeader("IDS_COLUMNHEADER_EXPENSE")]
        [WorkBook.Server.CustomAttributes.ColumnName("colExpenseTemplate")]
        [WorkBook.Server.CustomAttributes.ColumnWidth("80", MaxWidth=double.PositiveInfinity)]
        [System.ComponentModel.ReadOnlyAttribute(true)]
        [WorkBook.Server.CustomAttributes.ColumnCellStringFormat("N0")]
        public System.Nullable<decimal> TotalExpenseSale {
            get {
                return this._totalExpenseSale;
            }
            set {
                // Untracked setter guarded by Nullable<decimal>.Equals. The value is exposed as
                // read-only and not editable.
                if ((this._totalExpenseSale.Equals(value) != true)) {
                    this.ValidateProperty("TotalExpenseSale", value);
                    this._totalExpenseSale = value;
                    this.RaisePropertyChanged("TotalExpenseSale");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed JobID field as the identity. It must stay consistent with the Key
        /// attribute on JobID, or rows would be matched on something other than their key.
        /// </summary>
        public override object GetIdentity() {
            return this._jobID;
        }
    }
}
