namespace WorkBook.Server.Services.TimeAndExpense.Mileage
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobDriveReg' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Mileage" +
        "")]
    public sealed class JobDriveReg : Entity
    {
        private bool _allowEditDistance;
        private bool _approvedUser;
        private string _comment;
        private System.Nullable<decimal> _distance;

        private System.Nullable<decimal> _distanceOneWay;

        private decimal _distanceUnitPayUser;
        private System.DateTime _driveDate;
        private System.Nullable<int> _driveRegApprovedID;
        private int _id;
        private int _jobID;
        private System.Nullable<int> _locA;
        private System.Nullable<int> _locB;
        private short _paySettlementType;
        private System.DateTime _regDate;
        private int _ressID;
        private bool _returnTo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDriveReg"/> class.
        /// </summary>
        public JobDriveReg()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AllowEditDistance' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Gets or sets the 'ApprovedUser' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ApprovedUser
        {
            get
            {
                return this._approvedUser;
            }
            set
            {
                if ((this._approvedUser != value))
                {
                    this.RaiseDataMemberChanging("ApprovedUser");
                    this.ValidateProperty("ApprovedUser", value);
                    this._approvedUser = value;
                    this.RaiseDataMemberChanged("ApprovedUser");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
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
        /// Gets or sets the 'Distance' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> Distance
        {
            get
            {
                return this._distance;
            }
            set
            {
                if ((this._distance != value))
                {
                    this.RaiseDataMemberChanging("Distance");
                    this.ValidateProperty("Distance", value);
                    this._distance = value;
                    this.RaiseDataMemberChanged("Distance");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DistanceOneWay' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Gets or sets the 'DistanceUnitPayUser' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public decimal DistanceUnitPayUser
        {
            get
            {
                return this._distanceUnitPayUser;
            }
            set
            {
                if ((this._distanceUnitPayUser != value))
                {
                    this.RaiseDataMemberChanging("DistanceUnitPayUser");
                    this.ValidateProperty("DistanceUnitPayUser", value);
                    this._distanceUnitPayUser = value;
                    this.RaiseDataMemberChanged("DistanceUnitPayUser");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DriveDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime DriveDate
        {
            get
            {
                return this._driveDate;
            }
            set
            {
                if ((this._driveDate != value))
                {
                    this.RaiseDataMemberChanging("DriveDate");
                    this.ValidateProperty("DriveDate", value);
                    this._driveDate = value;
                    this.RaiseDataMemberChanged("DriveDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DriveRegApprovedID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> DriveRegApprovedID
        {
            get
            {
                return this._driveRegApprovedID;
            }
            set
            {
                if ((this._driveRegApprovedID != value))
                {
                    this.RaiseDataMemberChanging("DriveRegApprovedID");
                    this.ValidateProperty("DriveRegApprovedID", value);
                    this._driveRegApprovedID = value;
                    this.RaiseDataMemberChanged("DriveRegApprovedID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [Key()]
        [DatabaseGenerated(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((this._id != value))
                {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
                    this.RaiseDataMemberChanging("JobID");
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaiseDataMemberChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LocA' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> LocA
        {
            get
            {
                return this._locA;
            }
            set
            {
                if ((this._locA != value))
                {
                    this.RaiseDataMemberChanging("LocA");
                    this.ValidateProperty("LocA", value);
                    this._locA = value;
                    this.RaiseDataMemberChanged("LocA");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LocB' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> LocB
        {
            get
            {
                return this._locB;
            }
            set
            {
                if ((this._locB != value))
                {
                    this.RaiseDataMemberChanging("LocB");
                    this.ValidateProperty("LocB", value);
                    this._locB = value;
                    this.RaiseDataMemberChanged("LocB");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaySettlementType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short PaySettlementType
        {
            get
            {
                return this._paySettlementType;
            }
            set
            {
                if ((this._paySettlementType != value))
                {
                    this.RaiseDataMemberChanging("PaySettlementType");
                    this.ValidateProperty("PaySettlementType", value);
                    this._paySettlementType = value;
                    this.RaiseDataMemberChanged("PaySettlementType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RegDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime RegDate
        {
            get
            {
                return this._regDate;
            }
            set
            {
                if ((this._regDate != value))
                {
                    this.RaiseDataMemberChanging("RegDate");
                    this.ValidateProperty("RegDate", value);
                    this._regDate = value;
                    this.RaiseDataMemberChanged("RegDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    this.RaiseDataMemberChanging("RessID");
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReturnTo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ReturnTo
        {
            get
            {
                return this._returnTo;
            }
            set
            {
                if ((this._returnTo != value))
                {
                    this.RaiseDataMemberChanging("ReturnTo");
                    this.ValidateProperty("ReturnTo", value);
                    this._returnTo = value;
                    this.RaiseDataMemberChanged("ReturnTo");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this JobDriveReg instance.</returns>
        public override object GetIdentity()
        {
            return this._id;
        }
    }
    
    /// <summary>
    /// The 'JobDriveRegistation' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense.Mileage" +
        "")]
    public sealed class JobDriveRegistation : Entity
    {
        private bool _approvedUser;
        
        private string _comment;
        
        private int _custID;
        
        private System.Nullable<decimal> _distance;
        
        private System.Nullable<decimal> _distanceOneWay;
        
        private System.DateTime _driveDate;
        
        private System.Nullable<int> _driveRegApprovedID;
        
        private int _jobDriveRegID;
        
        private int _jobId;
        
        private string _jobNavn;
        
        private string _kundeNavn;
        
        private System.Nullable<int> _locA;
        
        private System.Nullable<int> _locB;
        
        private string _mileageDistanceUnit;
        
        private short _paySettlementType;
        
        private int _ressId;
        
        private bool _returnTo;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="JobDriveRegistation"/> class.
        /// </summary>
        public JobDriveRegistation()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ApprovedUser' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ApprovedUser
        {
            get
            {
                return this._approvedUser;
            }
            set
            {
                if ((this._approvedUser != value))
                {
                    this.RaiseDataMemberChanging("ApprovedUser");
                    this.ValidateProperty("ApprovedUser", value);
                    this._approvedUser = value;
                    this.RaiseDataMemberChanged("ApprovedUser");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Comment' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CustId
        {
            get
            {
                return this._custID;
            }
            set
            {
                if ((this._custID != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custID = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Distance' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> Distance
        {
            get
            {
                return this._distance;
            }
            set
            {
                if ((this._distance != value))
                {
                    this.RaiseDataMemberChanging("Distance");
                    this.ValidateProperty("Distance", value);
                    this._distance = value;
                    this.RaiseDataMemberChanged("Distance");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DistanceOneWay' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Gets or sets the 'DriveDate' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.DateTime DriveDate
        {
            get
            {
                return this._driveDate;
            }
            set
            {
                if ((this._driveDate != value))
                {
                    this.RaiseDataMemberChanging("DriveDate");
                    this.ValidateProperty("DriveDate", value);
                    this._driveDate = value;
                    this.RaiseDataMemberChanged("DriveDate");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'DriveRegApprovedID' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> DriveRegApprovedID
        {
            get
            {
                return this._driveRegApprovedID;
            }
            set
            {
                if ((this._driveRegApprovedID != value))
                {
                    this.RaiseDataMemberChanging("DriveRegApprovedID");
                    this.ValidateProperty("DriveRegApprovedID", value);
                    this._driveRegApprovedID = value;
                    this.RaiseDataMemberChanged("DriveRegApprovedID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobDriveRegID' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobDriveRegID
        {
            get
            {
                return this._jobDriveRegID;
            }
            set
            {
                if ((this._jobDriveRegID != value))
                {
                    this.ValidateProperty("JobDriveRegID", value);
                    this._jobDriveRegID = value;
                    this.RaisePropertyChanged("JobDriveRegID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Gets or sets the 'KundeNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string KundeNavn
        {
            get
            {
                return this._kundeNavn;
            }
            set
            {
                if ((this._kundeNavn != value))
                {
                    this.RaiseDataMemberChanging("KundeNavn");
                    this.ValidateProperty("KundeNavn", value);
                    this._kundeNavn = value;
                    this.RaiseDataMemberChanged("KundeNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LocA' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public System.Nullable<int> LocA
        {
            get
            {
                return this._locA;
            }
            set
            {
                if ((this._locA != value))
                {
                    this.RaiseDataMemberChanging("LocA");
                    this.ValidateProperty("LocA", value);
                    this._locA = value;
                    this.RaiseDataMemberChanged("LocA");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LocB' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> LocB
        {
            get
            {
                return this._locB;
            }
            set
            {
                if ((this._locB != value))
                {
                    this.RaiseDataMemberChanging("LocB");
                    this.ValidateProperty("LocB", value);
                    this._locB = value;
                    this.RaiseDataMemberChanged("LocB");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'MileageDistanceUnit' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(100)]
        [RoundtripOriginal()]
        public string MileageDistanceUnit
        {
            get
            {
                return this._mileageDistanceUnit;
            }
            set
            {
                if ((this._mileageDistanceUnit != value))
                {
                    this.RaiseDataMemberChanging("MileageDistanceUnit");
                    this.ValidateProperty("MileageDistanceUnit", value);
                    this._mileageDistanceUnit = value;
                    this.RaiseDataMemberChanged("MileageDistanceUnit");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PaySettlementType' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public short PaySettlementType
        {
            get
            {
                return this._paySettlementType;
            }
            set
            {
                if ((this._paySettlementType != value))
                {
                    this.RaiseDataMemberChanging("PaySettlementType");
                    this.ValidateProperty("PaySettlementType", value);
                    this._paySettlementType = value;
                    this.RaiseDataMemberChanged("PaySettlementType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessId' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RessId
        {
            get
            {
                return this._ressId;
            }
            set
            {
                if ((this._ressId != value))
                {
                    this.RaiseDataMemberChanging("RessId");
                    this.ValidateProperty("RessId", value);
                    this._ressId = value;
                    this.RaiseDataMemberChanged("RessId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReturnTo' value.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool ReturnTo
        {
            get
            {
                return this._returnTo;
            }
            set
            {
                if ((this._returnTo != value))
                {
                    this.RaiseDataMemberChanging("ReturnTo");
                    this.ValidateProperty("ReturnTo", value);
                    this._returnTo = value;
                    this.RaiseDataMemberChanged("ReturnTo");
                }
            }
        }

        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this JobDriveRegistation instance.</returns>
        public override object GetIdentity()
        {
            return this._jobDriveRegID;
        }
    }
}
