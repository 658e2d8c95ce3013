namespace WorkBook.Server.Services.JobBook {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;


    /// <summary>
    /// The 'AcJobStatusBudgetTimeInfo' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class AcJobStatusBudgetTimeInfo : Entity {
        
        private int? _bTime;
        
        private decimal? _bTimeQty;
        
        private EntityRef<Job> _job;
        
        private int _jobId;
        
        private int? _rTime;
        
        private decimal? _rTimeQty;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AcJobStatusBudgetTimeInfo"/> class.
        /// </summary>
        public AcJobStatusBudgetTimeInfo() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? BTime {
            get {
                return this._bTime;
            }
            set {
                if ((this._bTime != value)) {
                    this.RaiseDataMemberChanging("BTime");
                    this.ValidateProperty("BTime", value);
                    this._bTime = value;
                    this.RaiseDataMemberChanged("BTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? BTimeQty {
            get {
                return this._bTimeQty;
            }
            set {
                if ((this._bTimeQty != value)) {
                    this.RaiseDataMemberChanging("BTimeQty");
                    this.ValidateProperty("BTimeQty", value);
                    this._bTimeQty = value;
                    this.RaiseDataMemberChanged("BTimeQty");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Job_AcJobStatusBudgetTimeInfo", "JobId", "JobID", IsForeignKey=true)]
        public Job Job {
            get {
                if ((this._job == null)) {
                    this._job = new EntityRef<Job>(this, "Job", this.FilterJob);
                }
                return this._job.Entity;
            }
            set {
                Job previousValue = this.Job;
                if ((previousValue != value)) {
                    this.ValidateProperty("Job", value);
                    if ((previousValue != null)) {
                        this._job.Entity = null;
                        previousValue.AcJobStatusBudgetTimeInfos.Remove(this);
                    }
                    if ((value != null)) {
                        this.JobId = value.JobID;
                    }
                    else {
                        this.JobId = default(int);
                    }
                    this._job.Entity = value;
                    if ((value != null)) {
                        value.AcJobStatusBudgetTimeInfos.Add(this);
                    }
                    this.RaisePropertyChanged("Job");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? RTime {
            get {
                return this._rTime;
            }
            set {
                if ((this._rTime != value)) {
                    this.RaiseDataMemberChanging("RTime");
                    this.ValidateProperty("RTime", value);
                    this._rTime = value;
                    this.RaiseDataMemberChanged("RTime");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? RTimeQty {
            get {
                return this._rTimeQty;
            }
            set {
                if ((this._rTimeQty != value)) {
                    this.RaiseDataMemberChanging("RTimeQty");
                    this.ValidateProperty("RTimeQty", value);
                    this._rTimeQty = value;
                    this.RaiseDataMemberChanged("RTimeQty");
                }
            }
        }
        
        private bool FilterJob(Job entity) {
            return (entity.JobID == this.JobId);
        }

        public override object GetIdentity()
        {
            return this._jobId;
        }
    }

    /// <summary>
    /// The 'ActPrice' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class ActPrice : Entity {
        
        private bool _actPriceActiv;
        
        private bool _actPriceDefault;
        
        private byte _actPriceID;
        
        private string _actPriceName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActPrice"/> class.
        /// </summary>
        public ActPrice() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool ActPriceActiv {
            get {
                return this._actPriceActiv;
            }
            set {
                if ((this._actPriceActiv != value)) {
                    this.RaiseDataMemberChanging("ActPriceActiv");
                    this.ValidateProperty("ActPriceActiv", value);
                    this._actPriceActiv = value;
                    this.RaiseDataMemberChanged("ActPriceActiv");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool ActPriceDefault {
            get {
                return this._actPriceDefault;
            }
            set {
                if ((this._actPriceDefault != value)) {
                    this.RaiseDataMemberChanging("ActPriceDefault");
                    this.ValidateProperty("ActPriceDefault", value);
                    this._actPriceDefault = value;
                    this.RaiseDataMemberChanged("ActPriceDefault");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public byte ActPriceID {
            get {
                return this._actPriceID;
            }
            set {
                if ((this._actPriceID != value)) {
                    this.ValidateProperty("ActPriceID", value);
                    this._actPriceID = value;
                    this.RaisePropertyChanged("ActPriceID");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        public string ActPriceName {
            get {
                return this._actPriceName;
            }
            set {
                if ((this._actPriceName != value)) {
                    this.RaiseDataMemberChanging("ActPriceName");
                    this.ValidateProperty("ActPriceName", value);
                    this._actPriceName = value;
                    this.RaiseDataMemberChanged("ActPriceName");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._actPriceID;
        }
    }

    /// <summary>
    /// The 'ActPriceView' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class ActPriceView : Entity {
        
        private bool _actPriceActiv;
        
        private bool _actPriceDefault;
        
        private int _actPriceId;
        
        private string _actPriceName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActPriceView"/> class.
        /// </summary>
        public ActPriceView() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool ActPriceActiv {
            get {
                return this._actPriceActiv;
            }
            set {
                if ((this._actPriceActiv != value)) {
                    this.RaiseDataMemberChanging("ActPriceActiv");
                    this.ValidateProperty("ActPriceActiv", value);
                    this._actPriceActiv = value;
                    this.RaiseDataMemberChanged("ActPriceActiv");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool ActPriceDefault {
            get {
                return this._actPriceDefault;
            }
            set {
                if ((this._actPriceDefault != value)) {
                    this.RaiseDataMemberChanging("ActPriceDefault");
                    this.ValidateProperty("ActPriceDefault", value);
                    this._actPriceDefault = value;
                    this.RaiseDataMemberChanged("ActPriceDefault");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ActPriceId {
            get {
                return this._actPriceId;
            }
            set {
                if ((this._actPriceId != value)) {
                    this.ValidateProperty("ActPriceId", value);
                    this._actPriceId = value;
                    this.RaisePropertyChanged("ActPriceId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(102)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string ActPriceName {
            get {
                return this._actPriceName;
            }
            set {
                if ((this._actPriceName != value)) {
                    this.RaiseDataMemberChanging("ActPriceName");
                    this.ValidateProperty("ActPriceName", value);
                    this._actPriceName = value;
                    this.RaiseDataMemberChanged("ActPriceName");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._actPriceId;
        }
    }

    /// <summary>
    /// The 'ApplicationMenu_ProjectManagement_CustomerTree' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class ApplicationMenuProjectManagementCustomerTree : Entity {
        
        private int _custId;
        
        private string _custName;
        
        private string _projectIcon;
        
        private int _projectId;
        
        private string _projectName;
        
        private int _projectNumber;
        
        private int _sortOrder;
        
        private int _userId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ApplicationMenuProjectManagementCustomerTree"/> class.
        /// </summary>
        public ApplicationMenuProjectManagementCustomerTree() {
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaisePropertyChanged("CustId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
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
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(12)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ProjectIcon {
            get {
                return this._projectIcon;
            }
            set {
                if ((this._projectIcon != value)) {
                    this.RaiseDataMemberChanging("ProjectIcon");
                    this.ValidateProperty("ProjectIcon", value);
                    this._projectIcon = value;
                    this.RaiseDataMemberChanged("ProjectIcon");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ProjectId {
            get {
                return this._projectId;
            }
            set {
                if ((this._projectId != value)) {
                    this.ValidateProperty("ProjectId", value);
                    this._projectId = value;
                    this.RaisePropertyChanged("ProjectId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(269)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ProjectNumber {
            get {
                return this._projectNumber;
            }
            set {
                if ((this._projectNumber != value)) {
                    this.RaiseDataMemberChanging("ProjectNumber");
                    this.ValidateProperty("ProjectNumber", value);
                    this._projectNumber = value;
                    this.RaiseDataMemberChanged("ProjectNumber");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int UserId {
            get {
                return this._userId;
            }
            set {
                if ((this._userId != value)) {
                    this.ValidateProperty("UserId", value);
                    this._userId = value;
                    this.RaisePropertyChanged("UserId");
                }
            }
        }
        
        public override object GetIdentity() {
            if ((this._custName == null)) {
                return null;
            }
            return EntityKey.Create(this._custId, this._custName, this._projectId, this._userId);
        }
    }

    /// <summary>
    /// The 'EmpSelectCustList' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class EmpSelectCustList : Entity {
        
        private string _descr;
        
        private int _display;
        
        private int _empId;
        
        private int _refId;
        
        private int _sortId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpSelectCustList"/> class.
        /// </summary>
        public EmpSelectCustList() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(256)]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int Display {
            get {
                return this._display;
            }
            set {
                if ((this._display != value)) {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int RefId {
            get {
                return this._refId;
            }
            set {
                if ((this._refId != value)) {
                    this.ValidateProperty("RefId", value);
                    this._refId = value;
                    this.RaisePropertyChanged("RefId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        public int SortId {
            get {
                return this._sortId;
            }
            set {
                if ((this._sortId != value)) {
                    this.ValidateProperty("SortId", value);
                    this._sortId = value;
                    this.RaisePropertyChanged("SortId");
                }
            }
        }
        
        public override object GetIdentity() {
            return EntityKey.Create(this._empId, this._refId, this._sortId);
        }
    }

    /// <summary>
    /// The 'EnumDescr' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class EnumDescr : Entity {
        
        private string _enumDescr1;
        
        private int _enumHdrId;
        
        private int _enumVal;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumDescr"/> class.
        /// </summary>
        public EnumDescr() {
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        public string EnumDescr1 {
            get {
                return this._enumDescr1;
            }
            set {
                if ((this._enumDescr1 != value)) {
                    this.RaiseDataMemberChanging("EnumDescr1");
                    this.ValidateProperty("EnumDescr1", value);
                    this._enumDescr1 = value;
                    this.RaiseDataMemberChanged("EnumDescr1");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int EnumHdrId {
            get {
                return this._enumHdrId;
            }
            set {
                if ((this._enumHdrId != value)) {
                    this.RaiseDataMemberChanging("EnumHdrId");
                    this.ValidateProperty("EnumHdrId", value);
                    this._enumHdrId = value;
                    this.RaiseDataMemberChanged("EnumHdrId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._enumVal;
        }
    }

    /// <summary>
    /// The 'EnumTableResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class EnumTableResult : Entity {
        
        private string _enumDescr;
        
        private int _enumVal;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EnumTableResult"/> class.
        /// </summary>
        public EnumTableResult() {
        }
        
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1000)]
        public string EnumDescr {
            get {
                return this._enumDescr;
            }
            set {
                if ((this._enumDescr != value)) {
                    this.RaiseDataMemberChanging("EnumDescr");
                    this.ValidateProperty("EnumDescr", value);
                    this._enumDescr = value;
                    this.RaiseDataMemberChanged("EnumDescr");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int EnumVal {
            get {
                return this._enumVal;
            }
            set {
                if ((this._enumVal != value)) {
                    this.ValidateProperty("EnumVal", value);
                    this._enumVal = value;
                    this.RaisePropertyChanged("EnumVal");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._enumVal;
        }
    }

    /// <summary>
    /// The 'InvoiceCurr' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed class InvoiceCurr : Entity {
        
        private string _cd;
        
        private int _currId;
        
        private string _descr;
        
        private decimal? _rate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="InvoiceCurr"/> class.
        /// </summary>
        public InvoiceCurr() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string Cd {
            get {
                return this._cd;
            }
            set {
                if ((this._cd != value)) {
                    this.RaiseDataMemberChanging("Cd");
                    this.ValidateProperty("Cd", value);
                    this._cd = value;
                    this.RaiseDataMemberChanged("Cd");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CurrId {
            get {
                return this._currId;
            }
            set {
                if ((this._currId != value)) {
                    this.ValidateProperty("CurrId", value);
                    this._currId = value;
                    this.RaisePropertyChanged("CurrId");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public string Descr {
            get {
                return this._descr;
            }
            set {
                if ((this._descr != value)) {
                    this.RaiseDataMemberChanging("Descr");
                    this.ValidateProperty("Descr", value);
                    this._descr = value;
                    this.RaiseDataMemberChanged("Descr");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public decimal? Rate {
            get {
                return this._rate;
            }
            set {
                if ((this._rate != value)) {
                    this.RaiseDataMemberChanging("Rate");
                    this.ValidateProperty("Rate", value);
                    this._rate = value;
                    this.RaiseDataMemberChanged("Rate");
                }
            }
        }

        public override object GetIdentity()
        {
            return this._currId;
        }
    }
}
