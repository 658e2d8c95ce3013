namespace WorkBook.Server.Services.TimeAndExpense {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Emp' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.TimeAndExpense
    /// Name: Emp
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class Emp : global::System.ServiceModel.DomainServices.Client.Entity {
        private int _compId;
        private int _empId;
        private string _empName;
        private bool _isActive;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Emp"/> class.
        /// </summary>
        public Emp() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'EmpId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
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
        
        /// <summary>
        /// Gets or sets the 'EmpName' property value.
        /// </summary>
        /// <remarks>
        /// Server type: nvarchar
        /// </remarks>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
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
        /// Gets or sets the 'IsActive' property value.
        /// </summary>
        /// <remarks>
        /// Server type: bit
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Returns the value of the identity property.
        /// </summary>
        /// <returns>
        /// Identity property value
        /// </returns>
        public override object GetIdentity() {
            return this._empId;
        }
        
        /// <summary>
        /// Returns a string representation for this object.
        /// </summary>
        /// <returns>
        /// The 'Emp' entity object as a string.
        /// </returns>
        public override string ToString() {
            return this.EmpName;
        }
    }
    
    /// <summary>
    /// The 'Employee' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.TimeAndExpense
    /// Name: Employee
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class Employee : global::System.ServiceModel.DomainServices.Client.Entity {
        private int _compId;
        private int _empId;
        private int? _employTypeId;
        private string _empName;
        private bool _isActive;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<TimeReg> _timeReg;
        private int? _weekStart;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Employee"/> class.
        /// </summary>
        public Employee() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'EmpId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmployTypeId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EmployTypeId {
            get {
                return this._employTypeId;
            }
            set {
                if ((this._employTypeId != value)) {
                    this.RaiseDataMemberChanging("EmployTypeId");
                    this.ValidateProperty("EmployTypeId", value);
                    this._employTypeId = value;
                    this.RaiseDataMemberChanged("EmployTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' property value.
        /// </summary>
        /// <remarks>
        /// Server type: nvarchar
        /// </remarks>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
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
        /// Gets or sets the 'IsActive' property value.
        /// </summary>
        /// <remarks>
        /// Server type: bit
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'TimeReg' property value.
        /// </summary>
        /// <remarks>
        /// Server type: EntityRef
        /// </remarks>
        [Association("TimeReg_Employee", "EmpId", "EmpId", IsForeignKey=true)]
        public TimeReg TimeReg {
            get {
                if ((this._timeReg == null)) {
                    this._timeReg = new global::System.ServiceModel.DomainServices.Client.EntityRef<TimeReg>(this, "TimeReg", this.FilterTimeReg);
                }
                return this._timeReg.Entity;
            }
            set {
                if ((this.TimeReg != value)) {
                    this.ValidateProperty("TimeReg", value);
                    TimeReg previousValue = this._timeReg.Entity;
                    if ((previousValue != null)) {
                        this._timeReg.Entity = null;
                        previousValue.Employee = null;
                    }
                    if ((value != null)) {
                        this.EmpId = value.EmpId;
                    }
                    else {
                        this.EmpId = default(int);
                    }
                    this._timeReg.Entity = value;
                    if ((value != null)) {
                        value.Employee = this;
                    }
                    this.RaisePropertyChanged("TimeReg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'WeekStart' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? WeekStart {
            get {
                return this._weekStart;
            }
            set {
                if ((this._weekStart != value)) {
                    this.RaiseDataMemberChanging("WeekStart");
                    this.ValidateProperty("WeekStart", value);
                    this._weekStart = value;
                    this.RaiseDataMemberChanged("WeekStart");
                }
            }
        }
        
        /// <summary>
        /// Implements the query filter for the 'TimeReg' property.
        /// </summary>
        private bool FilterTimeReg(TimeReg entity) {
            return (entity.EmpId == this.EmpId);
        }
        
        /// <summary>
        /// Returns the value of the identity property.
        /// </summary>
        /// <returns>
        /// Identity property value
        /// </returns>
        public override object GetIdentity() {
            return this._empId;
        }
    }
    
    /// <summary>
    /// The 'Employee2' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.TimeAndExpense
    /// Name: Employee2
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class Employee2 : global::System.ServiceModel.DomainServices.Client.Entity {
        private int? _empId;
        private string _empName;
        private global::System.ServiceModel.DomainServices.Client.EntityRef<JobSubsistenceAllowance> _jobSubsistenceAllowance;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Employee2"/> class.
        /// </summary>
        public Employee2() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int? EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.RaiseDataMemberChanging("EmpId");
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaiseDataMemberChanged("EmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' property value.
        /// </summary>
        /// <remarks>
        /// Server type: nvarchar
        /// </remarks>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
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
        /// Gets or sets the 'JobSubsistenceAllowance' property value.
        /// </summary>
        /// <remarks>
        /// Server type: EntityRef
        /// </remarks>
        [Association("JobSubsistenceAllowance_Employee2", "EmpId", "EmployeeId", IsForeignKey=true)]
        public JobSubsistenceAllowance JobSubsistenceAllowance {
            get {
                if ((this._jobSubsistenceAllowance == null)) {
                    this._jobSubsistenceAllowance = new global::System.ServiceModel.DomainServices.Client.EntityRef<JobSubsistenceAllowance>(this, "JobSubsistenceAllowance", this.FilterJobSubsistenceAllowance);
                }
                return this._jobSubsistenceAllowance.Entity;
            }
            set {
                if ((this.JobSubsistenceAllowance != value)) {
                    this.ValidateProperty("JobSubsistenceAllowance", value);
                    JobSubsistenceAllowance previousValue = this._jobSubsistenceAllowance.Entity;
                    if ((previousValue != null)) {
                        this._jobSubsistenceAllowance.Entity = null;
                        previousValue.Employee2 = null;
                    }
                    if ((value != null)) {
                        this.EmpId = value.EmployeeId;
                    }
                    else {
                        this.EmpId = default(int?);
                    }
                    this._jobSubsistenceAllowance.Entity = value;
                    if ((value != null)) {
                        value.Employee2 = this;
                    }
                    this.RaisePropertyChanged("JobSubsistenceAllowance");
                }
            }
        }
        
        /// <summary>
        /// Implements the query filter for the 'JobSubsistenceAllowance' property.
        /// </summary>
        private bool FilterJobSubsistenceAllowance(JobSubsistenceAllowance entity) {
            return (entity.EmployeeId == this.EmpId);
        }
        
        /// <summary>
        /// Returns the value of the identity property.
        /// </summary>
        /// <returns>
        /// Identity property value
        /// </returns>
        public override object GetIdentity() {
            return this._empId;
        }
        
        /// <summary>
        /// Returns a string representation for this object.
        /// </summary>
        /// <returns>
        /// The 'Employee2' entity object as a string.
        /// </returns>
        public override string ToString() {
            return this.EmpName;
        }
    }
    
    /// <summary>
    /// The 'GetAbsenceListFlexOverviewResult' entity class.
    /// </summary>
    /// <remarks>
    /// Namespace: WorkBook.Server.Services.TimeAndExpense
    /// Name: GetAbsenceListFlexOverviewResult
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense")]
    public sealed partial class GetAbsenceListFlexOverviewResult : global::System.ServiceModel.DomainServices.Client.Entity {
        private int? _compHoliPeriodId;
        private int? _compId;
        private DateTime? _dayDate;
        private int? _dayTypeId;
        private string _dayTypeName;
        private int? _employeeId;
        private string _empName;
        private decimal? _flex;
        private decimal? _flexAdjust;
        private string _flexAdjustComment;
        private decimal? _flexToday;
        private decimal? _fromOverNormHours;
        private decimal? _hoursOverNormHours;
        private decimal? _hrsBooked;
        private decimal? _hrsHoli;
        private decimal? _hrsIdeal;
        private decimal? _hrsNorm;
        private decimal? _hrsReg;
        private decimal? _hrsRegWithoutSurcharge;
        private int _recId;
        private decimal? _surcharge;
        private decimal? _surchargeFactor;
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetAbsenceListFlexOverviewResult"/> class.
        /// </summary>
        public GetAbsenceListFlexOverviewResult() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'CompHoliPeriodId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [DataMember()]
        public int? CompHoliPeriodId {
            get {
                return this._compHoliPeriodId;
            }
            set {
                if ((this._compHoliPeriodId != value)) {
                    this.RaiseDataMemberChanging("CompHoliPeriodId");
                    this.ValidateProperty("CompHoliPeriodId", value);
                    this._compHoliPeriodId = value;
                    this.RaiseDataMemberChanged("CompHoliPeriodId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [DataMember()]
        public int? CompId {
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
        /// Gets or sets the 'DayDate' property value.
        /// </summary>
        /// <remarks>
        /// Server type: date
        /// </remarks>
        [DataMember()]
        public DateTime? DayDate {
            get {
                return this._dayDate;
            }
            set {
                if ((this._dayDate != value)) {
                    this.RaiseDataMemberChanging("DayDate");
                    this.ValidateProperty("DayDate", value);
                    this._dayDate = value;
                    this.RaiseDataMemberChanged("DayDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayTypeId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [DataMember()]
        public int? DayTypeId {
            get {
                return this._dayTypeId;
            }
            set {
                if ((this._dayTypeId != value)) {
                    this.RaiseDataMemberChanging("DayTypeId");
                    this.ValidateProperty("DayTypeId", value);
                    this._dayTypeId = value;
                    this.RaiseDataMemberChanged("DayTypeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DayTypeName' property value.
        /// </summary>
        /// <remarks>
        /// Server type: nvarchar
        /// </remarks>
        [DataMember()]
        public string DayTypeName {
            get {
                return this._dayTypeName;
            }
            set {
                if ((this._dayTypeName != value)) {
                    this.RaiseDataMemberChanging("DayTypeName");
                    this.ValidateProperty("DayTypeName", value);
                    this._dayTypeName = value;
                    this.RaiseDataMemberChanged("DayTypeName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmployeeId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [DataMember()]
        public int? EmployeeId {
            get {
                return this._employeeId;
            }
            set {
                if ((this._employeeId != value)) {
                    this.RaiseDataMemberChanging("EmployeeId");
                    this.ValidateProperty("EmployeeId", value);
                    this._employeeId = value;
                    this.RaiseDataMemberChanged("EmployeeId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpName' property value.
        /// </summary>
        /// <remarks>
        /// Server type: nvarchar
        /// </remarks>
        [DataMember()]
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
        /// Gets or sets the 'Flex' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? Flex {
            get {
                return this._flex;
            }
            set {
                if ((this._flex != value)) {
                    this.RaiseDataMemberChanging("Flex");
                    this.ValidateProperty("Flex", value);
                    this._flex = value;
                    this.RaiseDataMemberChanged("Flex");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FlexAdjust' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? FlexAdjust {
            get {
                return this._flexAdjust;
            }
            set {
                if ((this._flexAdjust != value)) {
                    this.RaiseDataMemberChanging("FlexAdjust");
                    this.ValidateProperty("FlexAdjust", value);
                    this._flexAdjust = value;
                    this.RaiseDataMemberChanged("FlexAdjust");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FlexAdjustComment' property value.
        /// </summary>
        /// <remarks>
        /// Server type: nvarchar
        /// </remarks>
        [DataMember()]
        public string FlexAdjustComment {
            get {
                return this._flexAdjustComment;
            }
            set {
                if ((this._flexAdjustComment != value)) {
                    this.RaiseDataMemberChanging("FlexAdjustComment");
                    this.ValidateProperty("FlexAdjustComment", value);
                    this._flexAdjustComment = value;
                    this.RaiseDataMemberChanged("FlexAdjustComment");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FlexToday' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? FlexToday {
            get {
                return this._flexToday;
            }
            set {
                if ((this._flexToday != value)) {
                    this.RaiseDataMemberChanging("FlexToday");
                    this.ValidateProperty("FlexToday", value);
                    this._flexToday = value;
                    this.RaiseDataMemberChanged("FlexToday");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FromOverNormHours' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? FromOverNormHours {
            get {
                return this._fromOverNormHours;
            }
            set {
                if ((this._fromOverNormHours != value)) {
                    this.RaiseDataMemberChanging("FromOverNormHours");
                    this.ValidateProperty("FromOverNormHours", value);
                    this._fromOverNormHours = value;
                    this.RaiseDataMemberChanged("FromOverNormHours");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HoursOverNormHours' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? HoursOverNormHours {
            get {
                return this._hoursOverNormHours;
            }
            set {
                if ((this._hoursOverNormHours != value)) {
                    this.RaiseDataMemberChanging("HoursOverNormHours");
                    this.ValidateProperty("HoursOverNormHours", value);
                    this._hoursOverNormHours = value;
                    this.RaiseDataMemberChanged("HoursOverNormHours");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsBooked' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? HrsBooked {
            get {
                return this._hrsBooked;
            }
            set {
                if ((this._hrsBooked != value)) {
                    this.RaiseDataMemberChanging("HrsBooked");
                    this.ValidateProperty("HrsBooked", value);
                    this._hrsBooked = value;
                    this.RaiseDataMemberChanged("HrsBooked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsHoli' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? HrsHoli {
            get {
                return this._hrsHoli;
            }
            set {
                if ((this._hrsHoli != value)) {
                    this.RaiseDataMemberChanging("HrsHoli");
                    this.ValidateProperty("HrsHoli", value);
                    this._hrsHoli = value;
                    this.RaiseDataMemberChanged("HrsHoli");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsIdeal' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? HrsIdeal {
            get {
                return this._hrsIdeal;
            }
            set {
                if ((this._hrsIdeal != value)) {
                    this.RaiseDataMemberChanging("HrsIdeal");
                    this.ValidateProperty("HrsIdeal", value);
                    this._hrsIdeal = value;
                    this.RaiseDataMemberChanged("HrsIdeal");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsNorm' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? HrsNorm {
            get {
                return this._hrsNorm;
            }
            set {
                if ((this._hrsNorm != value)) {
                    this.RaiseDataMemberChanging("HrsNorm");
                    this.ValidateProperty("HrsNorm", value);
                    this._hrsNorm = value;
                    this.RaiseDataMemberChanged("HrsNorm");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsReg' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? HrsReg {
            get {
                return this._hrsReg;
            }
            set {
                if ((this._hrsReg != value)) {
                    this.RaiseDataMemberChanging("HrsReg");
                    this.ValidateProperty("HrsReg", value);
                    this._hrsReg = value;
                    this.RaiseDataMemberChanged("HrsReg");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'HrsRegWithoutSurcharge' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? HrsRegWithoutSurcharge {
            get {
                return this._hrsRegWithoutSurcharge;
            }
            set {
                if ((this._hrsRegWithoutSurcharge != value)) {
                    this.RaiseDataMemberChanging("HrsRegWithoutSurcharge");
                    this.ValidateProperty("HrsRegWithoutSurcharge", value);
                    this._hrsRegWithoutSurcharge = value;
                    this.RaiseDataMemberChanged("HrsRegWithoutSurcharge");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' property value.
        /// </summary>
        /// <remarks>
        /// Server type: int
        /// </remarks>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Surcharge' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? Surcharge {
            get {
                return this._surcharge;
            }
            set {
                if ((this._surcharge != value)) {
                    this.RaiseDataMemberChanging("Surcharge");
                    this.ValidateProperty("Surcharge", value);
                    this._surcharge = value;
                    this.RaiseDataMemberChanged("Surcharge");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SurchargeFactor' property value.
        /// </summary>
        /// <remarks>
        /// Server type: decimal
        /// </remarks>
        [DataMember()]
        public decimal? SurchargeFactor {
            get {
                return this._surchargeFactor;
            }
            set {
                if ((this._surchargeFactor != value)) {
                    this.RaiseDataMemberChanging("SurchargeFactor");
                    this.ValidateProperty("SurchargeFactor", value);
                    this._surchargeFactor = value;
                    this.RaiseDataMemberChanged("SurchargeFactor");
                }
            }
        }
        
        /// <summary>
        /// Returns the value of the identity property.
        /// </summary>
        /// <returns>
        /// Identity property value
        /// </returns>
        public override object GetIdentity() {
            return this._recId;
        }
    }
}
