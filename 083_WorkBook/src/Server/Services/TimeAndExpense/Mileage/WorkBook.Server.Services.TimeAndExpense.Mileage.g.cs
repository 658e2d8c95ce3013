namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'JobMileageList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Mileage")]
    public sealed class JobMileageList : Entity
    {
        
        private bool _allowEditDistance;
        
        private string _approvalRejectComment;
        
        private System.Nullable<System.DateTime> _approvalRejectDate;
        
        private System.Nullable<int> _approvalRejectResourceId;
        
        private string _approvalRejectResourceName;
        
        private int _approvalStatus;
        
        private string _carRegNo;
        
        private string _comment;
        
        private EntityRef<Company> _company;
        
        private System.Nullable<int> _compID;
        
        private string _creditorDisplayText;
        
        private System.Nullable<int> _creditorID;
        
        private string _custName;
        
        private int _distanceCalculationStatus;
        
        private System.Nullable<decimal> _distanceOneWay;
        
        private System.Nullable<decimal> _distanceTotal;
        
        private string _distanceUnitDescr;
        
        private System.Nullable<int> _distanceUnitType;
        
        private int _employeeId;
        
        private int _employeePaymentSettlementType;
        
        private string _employeePaymentSettlementTypeDescr;
        
        private string _endLocationDescr;
        
        private System.Nullable<int> _endLocationId;
        
        private System.Nullable<int> _jobID;
        
        private int _jobMileageId;
        
        private string _jobNavn;

        private string _milageRateComment;

        private System.Nullable<int> _mileageRateId;
        
        private string _missingApproval;
        
        private bool _oneWay;

        private System.Nullable<int> _salesTaxMethodID;

        private string _startLocationDescr;
        
        private System.Nullable<int> _startLocationId;

        private System.Nullable<int> _taxId;

        private System.Nullable<System.DateTime> _tripDate;
        
        private string _vouchNo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobMileageList"/> class.
        /// </summary>
        public JobMileageList()
        {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowEditDistance
        {
            get
            {
                return this._allowEditDistance;
            }
            set
            {
                if ((this._allowEditDistance != value))
                {
                    this.RaiseDataMemberChanging("AllowEditDistance");
                    this.ValidateProperty("AllowEditDistance", value);
                    this._allowEditDistance = value;
                    this.RaiseDataMemberChanged("AllowEditDistance");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ApprovalRejectComment
        {
            get
            {
                return this._approvalRejectComment;
            }
            set
            {
                if ((this._approvalRejectComment != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectComment");
                    this.ValidateProperty("ApprovalRejectComment", value);
                    this._approvalRejectComment = value;
                    this.RaiseDataMemberChanged("ApprovalRejectComment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> ApprovalRejectDate
        {
            get
            {
                return this._approvalRejectDate;
            }
            set
            {
                if ((this._approvalRejectDate != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectDate");
                    this.ValidateProperty("ApprovalRejectDate", value);
                    this._approvalRejectDate = value;
                    this.RaiseDataMemberChanged("ApprovalRejectDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ApprovalRejectResourceId
        {
            get
            {
                return this._approvalRejectResourceId;
            }
            set
            {
                if ((this._approvalRejectResourceId != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectResourceId");
                    this.ValidateProperty("ApprovalRejectResourceId", value);
                    this._approvalRejectResourceId = value;
                    this.RaiseDataMemberChanged("ApprovalRejectResourceId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ApprovalRejectResourceName
        {
            get
            {
                return this._approvalRejectResourceName;
            }
            set
            {
                if ((this._approvalRejectResourceName != value))
                {
                    this.RaiseDataMemberChanging("ApprovalRejectResourceName");
                    this.ValidateProperty("ApprovalRejectResourceName", value);
                    this._approvalRejectResourceName = value;
                    this.RaiseDataMemberChanged("ApprovalRejectResourceName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                if ((this._approvalStatus != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(128)]
        public string CarRegNo
        {
            get
            {
                return this._carRegNo;
            }
            set
            {
                if ((this._carRegNo != value))
                {
                    this.RaiseDataMemberChanging("CarRegNo");
                    this.ValidateProperty("CarRegNo", value);
                    this._carRegNo = value;
                    this.RaiseDataMemberChanged("CarRegNo");
                }
            }
        }
        
        [DataMember()]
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
        
        [Association("JobMileageList_Company", "CompID", "CompID")]
        public Company Company
        {
            get
            {
                if ((this._company == null))
                {
                    this._company = new EntityRef<Company>(this, "Company", this.FilterCompany);
                }
                return this._company.Entity;
            }
            set
            {
                if ((this.Company != value))
                {
                    this.ValidateProperty("Company", value);
                    var previous = this._company.Entity;
                    if ((previous != null))
                    {
                        this._company.Entity = null;
                        previous.JobMileageList = null;
                    }
                    this._company.Entity = value;
                    if ((value != null))
                    {
                        value.JobMileageList = this;
                    }
                    this.RaisePropertyChanged("Company");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                if ((this._compID != value))
                {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(308)]
        public string CreditorDisplayText
        {
            get
            {
                return this._creditorDisplayText;
            }
            set
            {
                if ((this._creditorDisplayText != value))
                {
                    this.RaiseDataMemberChanging("CreditorDisplayText");
                    this.ValidateProperty("CreditorDisplayText", value);
                    this._creditorDisplayText = value;
                    this.RaiseDataMemberChanged("CreditorDisplayText");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CreditorID
        {
            get
            {
                return this._creditorID;
            }
            set
            {
                if ((this._creditorID != value))
                {
                    this.RaiseDataMemberChanging("CreditorID");
                    this.ValidateProperty("CreditorID", value);
                    this._creditorID = value;
                    this.RaiseDataMemberChanged("CreditorID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int DistanceCalculationStatus
        {
            get
            {
                return this._distanceCalculationStatus;
            }
            set
            {
                if ((this._distanceCalculationStatus != value))
                {
                    this.RaiseDataMemberChanging("DistanceCalculationStatus");
                    this.ValidateProperty("DistanceCalculationStatus", value);
                    this._distanceCalculationStatus = value;
                    this.RaiseDataMemberChanged("DistanceCalculationStatus");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> DistanceOneWay
        {
            get
            {
                return this._distanceOneWay;
            }
            set
            {
                if ((this._distanceOneWay != value))
                {
                    this.RaiseDataMemberChanging("DistanceOneWay");
                    this.ValidateProperty("DistanceOneWay", value);
                    this._distanceOneWay = value;
                    this.RaiseDataMemberChanged("DistanceOneWay");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> DistanceTotal
        {
            get
            {
                return this._distanceTotal;
            }
            set
            {
                if ((this._distanceTotal != value))
                {
                    this.RaiseDataMemberChanging("DistanceTotal");
                    this.ValidateProperty("DistanceTotal", value);
                    this._distanceTotal = value;
                    this.RaiseDataMemberChanged("DistanceTotal");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        public string DistanceUnitDescr
        {
            get
            {
                return this._distanceUnitDescr;
            }
            set
            {
                if ((this._distanceUnitDescr != value))
                {
                    this.RaiseDataMemberChanging("DistanceUnitDescr");
                    this.ValidateProperty("DistanceUnitDescr", value);
                    this._distanceUnitDescr = value;
                    this.RaiseDataMemberChanged("DistanceUnitDescr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DistanceUnitType
        {
            get
            {
                return this._distanceUnitType;
            }
            set
            {
                if ((this._distanceUnitType != value))
                {
                    this.RaiseDataMemberChanging("DistanceUnitType");
                    this.ValidateProperty("DistanceUnitType", value);
                    this._distanceUnitType = value;
                    this.RaiseDataMemberChanged("DistanceUnitType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmployeeId
        {
            get
            {
                return this._employeeId;
            }
            set
            {
                if ((this._employeeId != value))
                {
                    this.RaiseDataMemberChanging("EmployeeId");
                    this.ValidateProperty("EmployeeId", value);
                    this._employeeId = value;
                    this.RaiseDataMemberChanged("EmployeeId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmployeePaymentSettlementType
        {
            get
            {
                return this._employeePaymentSettlementType;
            }
            set
            {
                if ((this._employeePaymentSettlementType != value))
                {
                    this.RaiseDataMemberChanging("EmployeePaymentSettlementType");
                    this.ValidateProperty("EmployeePaymentSettlementType", value);
                    this._employeePaymentSettlementType = value;
                    this.RaiseDataMemberChanged("EmployeePaymentSettlementType");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        public string EmployeePaymentSettlementTypeDescr
        {
            get
            {
                return this._employeePaymentSettlementTypeDescr;
            }
            set
            {
                if ((this._employeePaymentSettlementTypeDescr != value))
                {
                    this.RaiseDataMemberChanging("EmployeePaymentSettlementTypeDescr");
                    this.ValidateProperty("EmployeePaymentSettlementTypeDescr", value);
                    this._employeePaymentSettlementTypeDescr = value;
                    this.RaiseDataMemberChanged("EmployeePaymentSettlementTypeDescr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string EndLocationDescr
        {
            get
            {
                return this._endLocationDescr;
            }
            set
            {
                if ((this._endLocationDescr != value))
                {
                    this.RaiseDataMemberChanging("EndLocationDescr");
                    this.ValidateProperty("EndLocationDescr", value);
                    this._endLocationDescr = value;
                    this.RaiseDataMemberChanged("EndLocationDescr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> EndLocationId
        {
            get
            {
                return this._endLocationId;
            }
            set
            {
                if ((this._endLocationId != value))
                {
                    this.RaiseDataMemberChanging("EndLocationId");
                    this.ValidateProperty("EndLocationId", value);
                    this._endLocationId = value;
                    this.RaiseDataMemberChanged("EndLocationId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> JobID
        {
            get
            {
                return this._jobID;
            }
            set
            {
                if ((this._jobID != value))
                {
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int JobMileageId
        {
            get
            {
                return this._jobMileageId;
            }
            set
            {
                if ((this._jobMileageId != value))
                {
                    this.ValidateProperty("JobMileageId", value);
                    this._jobMileageId = value;
                    this.RaisePropertyChanged("JobMileageId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(711)]
        public string JobNavn
        {
            get
            {
                return this._jobNavn;
            }
            set
            {
                if ((this._jobNavn != value))
                {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string milageRateComment
        {
            get
            {
                return this._milageRateComment;
            }
            set
            {
                if ((this._milageRateComment != value))
                {
                    this.RaiseDataMemberChanging("milageRateComment");
                    this.ValidateProperty("milageRateComment", value);
                    this._milageRateComment = value;
                    this.RaiseDataMemberChanged("milageRateComment");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> MileageRateId
        {
            get
            {
                return this._mileageRateId;
            }
            set
            {
                if ((this._mileageRateId != value))
                {
                    this.RaiseDataMemberChanging("MileageRateId");
                    this.ValidateProperty("MileageRateId", value);
                    this._mileageRateId = value;
                    this.RaiseDataMemberChanged("MileageRateId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        public string MissingApproval
        {
            get
            {
                return this._missingApproval;
            }
            set
            {
                if ((this._missingApproval != value))
                {
                    this.RaiseDataMemberChanging("MissingApproval");
                    this.ValidateProperty("MissingApproval", value);
                    this._missingApproval = value;
                    this.RaiseDataMemberChanged("MissingApproval");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool OneWay
        {
            get
            {
                return this._oneWay;
            }
            set
            {
                if ((this._oneWay != value))
                {
                    this.RaiseDataMemberChanging("OneWay");
                    this.ValidateProperty("OneWay", value);
                    this._oneWay = value;
                    this.RaiseDataMemberChanged("OneWay");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> SalesTaxMethodID
        {
            get
            {
                return this._salesTaxMethodID;
            }
            set
            {
                if ((this._salesTaxMethodID != value))
                {
                    this.RaiseDataMemberChanging("SalesTaxMethodID");
                    this.ValidateProperty("SalesTaxMethodID", value);
                    this._salesTaxMethodID = value;
                    this.RaiseDataMemberChanged("SalesTaxMethodID");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string StartLocationDescr
        {
            get
            {
                return this._startLocationDescr;
            }
            set
            {
                if ((this._startLocationDescr != value))
                {
                    this.RaiseDataMemberChanging("StartLocationDescr");
                    this.ValidateProperty("StartLocationDescr", value);
                    this._startLocationDescr = value;
                    this.RaiseDataMemberChanged("StartLocationDescr");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> StartLocationId
        {
            get
            {
                return this._startLocationId;
            }
            set
            {
                if ((this._startLocationId != value))
                {
                    this.RaiseDataMemberChanging("StartLocationId");
                    this.ValidateProperty("StartLocationId", value);
                    this._startLocationId = value;
                    this.RaiseDataMemberChanged("StartLocationId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TaxId
        {
            get
            {
                return this._taxId;
            }
            set
            {
                if ((this._taxId != value))
                {
                    this.RaiseDataMemberChanging("TaxId");
                    this.ValidateProperty("TaxId", value);
                    this._taxId = value;
                    this.RaiseDataMemberChanged("TaxId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<System.DateTime> TripDate
        {
            get
            {
                return this._tripDate;
            }
            set
            {
                if ((this._tripDate != value))
                {
                    this.RaiseDataMemberChanging("TripDate");
                    this.ValidateProperty("TripDate", value);
                    this._tripDate = value;
                    this.RaiseDataMemberChanged("TripDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string VouchNo
        {
            get
            {
                return this._vouchNo;
            }
            set
            {
                if ((this._vouchNo != value))
                {
                    this.RaiseDataMemberChanging("VouchNo");
                    this.ValidateProperty("VouchNo", value);
                    this._vouchNo = value;
                    this.RaiseDataMemberChanged("VouchNo");
                }
            }
        }
        
        private bool FilterCompany(Company entity)
        {
            return Nullable.Equals(entity.CompID, this.CompID);
        }
        
        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The value of the entity's key.</returns>
        public override object GetIdentity()
        {
            return this._jobMileageId;
        }
    }
}
