#pragma warning disable 1591

namespace WorkBook.Server.Services.Finance.Budgeting
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'DimensionDetailNameList' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finance.Budgeting")]
    public sealed partial class DimensionDetailNameList : Entity
    {
        
        private System.Nullable<int> _compId;
        
        private int _dimDtlId;
        
        private string _dimDtlName;
        
        private int _dimNum;
        
        private int _isActive;
        
        private System.Nullable<int> _responsibleResourceId;
        
        public DimensionDetailNameList()
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int DimDtlId
        {
            get
            {
                return this._dimDtlId;
            }
            set
            {
                if ((this._dimDtlId != value))
                {
                    this.ValidateProperty("DimDtlId", value);
                    this._dimDtlId = value;
                    this.RaisePropertyChanged("DimDtlId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string DimDtlName
        {
            get
            {
                return this._dimDtlName;
            }
            set
            {
                if ((this._dimDtlName != value))
                {
                    this.RaiseDataMemberChanging("DimDtlName");
                    this.ValidateProperty("DimDtlName", value);
                    this._dimDtlName = value;
                    this.RaiseDataMemberChanged("DimDtlName");
                }
            }
        }
        
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaisePropertyChanged("DimNum");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ResponsibleResourceId
        {
            get
            {
                return this._responsibleResourceId;
            }
            set
            {
                if ((this._responsibleResourceId != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleResourceId");
                    this.ValidateProperty("ResponsibleResourceId", value);
                    this._responsibleResourceId = value;
                    this.RaiseDataMemberChanged("ResponsibleResourceId");
                }
            }
        }
        
        public override object GetIdentity()
        {
            return EntityKey.Create(this._dimDtlId, this._dimNum);
        }
    }
    
    /// <summary>
    /// The 'DimensionTemp' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finance.Budgeting")]
    public sealed partial class DimensionTemp : Entity
    {
        
        private string _dimName;
        
        private int _dimNum;
        
        private int _fbdId;
        
        private System.Nullable<int> _fbId;
        
        public DimensionTemp()
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string DimName
        {
            get
            {
                return this._dimName;
            }
            set
            {
                if ((this._dimName != value))
                {
                    this.RaiseDataMemberChanging("DimName");
                    this.ValidateProperty("DimName", value);
                    this._dimName = value;
                    this.RaiseDataMemberChanged("DimName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int DimNum
        {
            get
            {
                return this._dimNum;
            }
            set
            {
                if ((this._dimNum != value))
                {
                    this.RaiseDataMemberChanging("DimNum");
                    this.ValidateProperty("DimNum", value);
                    this._dimNum = value;
                    this.RaiseDataMemberChanged("DimNum");
                }
            }
        }
        
        [Key()]
        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int FbdId
        {
            get
            {
                return this._fbdId;
            }
            set
            {
                if ((this._fbdId != value))
                {
                    this.ValidateProperty("FbdId", value);
                    this._fbdId = value;
                    this.RaisePropertyChanged("FbdId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> FbId
        {
            get
            {
                return this._fbId;
            }
            set
            {
                if ((this._fbId != value))
                {
                    this.RaiseDataMemberChanging("FbId");
                    this.ValidateProperty("FbId", value);
                    this._fbId = value;
                    this.RaiseDataMemberChanged("FbId");
                }
            }
        }
        
        public override object GetIdentity()
        {
            return this._fbdId;
        }
        
        public override string ToString()
        {
            return this.DimName;
        }
    }
    
    /// <summary>
    /// The 'FinAccount' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finance.Budgeting")]
    public sealed partial class FinAccount : Entity
    {
        
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private int _compId;
        
        private bool _isBlocked;
        
        private System.Nullable<int> _lineNum;
        
        private System.Nullable<int> _sumFrom;
        
        public FinAccount()
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(200)]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType
        {
            get
            {
                return this._accType;
            }
            set
            {
                if ((this._accType != value))
                {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> LineNum
        {
            get
            {
                return this._lineNum;
            }
            set
            {
                if ((this._lineNum != value))
                {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> SumFrom
        {
            get
            {
                return this._sumFrom;
            }
            set
            {
                if ((this._sumFrom != value))
                {
                    this.RaiseDataMemberChanging("SumFrom");
                    this.ValidateProperty("SumFrom", value);
                    this._sumFrom = value;
                    this.RaiseDataMemberChanged("SumFrom");
                }
            }
        }
        
        public override object GetIdentity()
        {
            return this._accId;
        }
    }
    
    /// <summary>
    /// The 'FinanceBudget' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Finance.Budgeting")]
    public sealed partial class FinanceBudget : Entity
    {
        
        private System.Nullable<System.DateTime> _apprDate;
        
        private string _approvedBy;
        
        private System.Nullable<int> _apprResId;
        
        private string _compName;
        
        private System.Nullable<System.DateTime> _createDate;
        
        private string _createdBy;
        
        private System.Nullable<int> _createResId;
        
        private int _fbId;
        
        private System.Nullable<int> _finYearId;
        
        private string _finYearNo;
        
        private bool _isActive;
        
        private string _responsibleResource;
        
        private string _title;
        
        public FinanceBudget()
        {
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> ApprDate
        {
            get
            {
                return this._apprDate;
            }
            set
            {
                if ((this._apprDate != value))
                {
                    this.RaiseDataMemberChanging("ApprDate");
                    this.ValidateProperty("ApprDate", value);
                    this._apprDate = value;
                    this.RaiseDataMemberChanged("ApprDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string ApprovedBy
        {
            get
            {
                return this._approvedBy;
            }
            set
            {
                if ((this._approvedBy != value))
                {
                    this.RaiseDataMemberChanging("ApprovedBy");
                    this.ValidateProperty("ApprovedBy", value);
                    this._approvedBy = value;
                    this.RaiseDataMemberChanged("ApprovedBy");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> ApprResId
        {
            get
            {
                return this._apprResId;
            }
            set
            {
                if ((this._apprResId != value))
                {
                    this.RaiseDataMemberChanging("ApprResId");
                    this.ValidateProperty("ApprResId", value);
                    this._apprResId = value;
                    this.RaiseDataMemberChanged("ApprResId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> CreateDate
        {
            get
            {
                return this._createDate;
            }
            set
            {
                if ((this._createDate != value))
                {
                    this.RaiseDataMemberChanging("CreateDate");
                    this.ValidateProperty("CreateDate", value);
                    this._createDate = value;
                    this.RaiseDataMemberChanged("CreateDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CreatedBy
        {
            get
            {
                return this._createdBy;
            }
            set
            {
                if ((this._createdBy != value))
                {
                    this.RaiseDataMemberChanging("CreatedBy");
                    this.ValidateProperty("CreatedBy", value);
                    this._createdBy = value;
                    this.RaiseDataMemberChanged("CreatedBy");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<int> CreateResId
        {
            get
            {
                return this._createResId;
            }
            set
            {
                if ((this._createResId != value))
                {
                    this.RaiseDataMemberChanging("CreateResId");
                    this.ValidateProperty("CreateResId", value);
                    this._createResId = value;
                    this.RaiseDataMemberChanged("CreateResId");
                }
            }
        }
        
        [Key()]
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int FbId
        {
            get
            {
                return this._fbId;
            }
            set
            {
                if ((this._fbId != value))
                {
                    this.ValidateProperty("FbId", value);
                    this._fbId = value;
                    this.RaisePropertyChanged("FbId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        public System.Nullable<int> FinYearId
        {
            get
            {
                return this._finYearId;
            }
            set
            {
                if ((this._finYearId != value))
                {
                    this.RaiseDataMemberChanging("FinYearId");
                    this.ValidateProperty("FinYearId", value);
                    this._finYearId = value;
                    this.RaiseDataMemberChanged("FinYearId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string FinYearNo
        {
            get
            {
                return this._finYearNo;
            }
            set
            {
                if ((this._finYearNo != value))
                {
                    this.RaiseDataMemberChanging("FinYearNo");
                    this.ValidateProperty("FinYearNo", value);
                    this._finYearNo = value;
                    this.RaiseDataMemberChanged("FinYearNo");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string ResponsibleResource
        {
            get
            {
                return this._responsibleResource;
            }
            set
            {
                if ((this._responsibleResource != value))
                {
                    this.RaiseDataMemberChanging("ResponsibleResource");
                    this.ValidateProperty("ResponsibleResource", value);
                    this._responsibleResource = value;
                    this.RaiseDataMemberChanged("ResponsibleResource");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        public override object GetIdentity()
        {
            return this._fbId;
        }
    }
}

#pragma warning restore 1591
