namespace WorkBook.Server.Services.FinanceAdministrator {
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'AccountType' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class AccountType : Entity {
        
        private string _enumDescr;
        
        private int _enumVal;
        
        #region Methods
        public override string ToString() {
            return this.EnumVal.ToString() + " - " + this.EnumDescr;
        }
        #endregion
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountType"/> class.
        /// </summary>
        public AccountType() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'EnumDescr' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        /// <summary>
        /// Gets or sets the 'EnumVal' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._enumVal;
        }
    }
    
    /// <summary>
    /// The 'ActVat' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class ActVat : Entity {
        
        private string _actVatCd;
        
        private int _actVatId;
        
        private string _actVatName;
        
        private int _compId;
        
        private EntityCollection<FinanceAccount> _financeAccounts;
        
        private Nullable<int> _tmpId;
        
        #region Methods
        public override string ToString() {
            return this.ActVatName;
        }
        #endregion
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActVat"/> class.
        /// </summary>
        public ActVat() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'ActVatCd' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(10)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActVatCd {
            get {
                return this._actVatCd;
            }
            set {
                if ((this._actVatCd != value)) {
                    this.RaiseDataMemberChanging("ActVatCd");
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActVatId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaisePropertyChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActVatName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ActVatName {
            get {
                return this._actVatName;
            }
            set {
                if ((this._actVatName != value)) {
                    this.RaiseDataMemberChanging("ActVatName");
                    this.ValidateProperty("ActVatName", value);
                    this._actVatName = value;
                    this.RaiseDataMemberChanged("ActVatName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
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
        /// Gets the 'FinanceAccounts' collection.
        /// </summary>
        [Association("ActVat_FinanceAccount", "ActVatId", "ActVatId")]
        public EntityCollection<FinanceAccount> FinanceAccounts {
            get {
                if ((this._financeAccounts == null)) {
                    this._financeAccounts = new EntityCollection<FinanceAccount>(this, "FinanceAccounts", this.FilterFinanceAccounts, this.AttachFinanceAccounts, this.DetachFinanceAccounts);
                }
                return this._financeAccounts;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                if ((this._tmpId != value)) {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._actVatId;
        }
        
        /// <summary>
        /// Called during an add operation when the specified related entity is associated with this ActVat.
        /// </summary>
        private void AttachFinanceAccounts(FinanceAccount entity) {
            entity.ActVat = this;
        }
        
        /// <summary>
        /// Called during an add operation when the specified related entity is disassociated from this ActVat.
        /// </summary>
        private void DetachFinanceAccounts(FinanceAccount entity) {
            entity.ActVat = null;
        }
        
        /// <summary>
        /// Called when performing query composition over the FinanceAccounts collection.
        /// </summary>
        private bool FilterFinanceAccounts(FinanceAccount entity) {
            return (entity.ActVatId == this.ActVatId);
        }
    }
    
    /// <summary>
    /// The 'FinanceAccount' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed partial class FinanceAccount : Entity {
        
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private EntityRef<ActVat> _actVat;
        
        private Nullable<int> _actVatId;
        
        private bool _allowVendInv;
        
        private bool _automatic;
        
        private bool _budgetAcc;
        
        private int _compId;
        
        private Nullable<int> _defaultPostingType;
        
        private EntityRef<EmpListBasic> _empListBasic;

        private string _extAccNo;

        private bool _isBlocked;
        
        private bool _isReportingGroup;
        
        private Nullable<int> _lineNum;
        
        private Nullable<int> _lineStyle;
        
        private Nullable<int> _reportIndentation;
        
        private Nullable<int> _reportLineFeed;
        
        private bool _reportPageBreak;
        
        private Nullable<int> _respEmpId;
        
        private Nullable<int> _sumFrom;
        
        #region Methods
        public override string ToString() {
            return this.AccNo + " - " + this.AccDesc;
        }
        #endregion
        
        #region Extensibility Method Definitions
        
        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();
        #endregion
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinanceAccount"/> class.
        /// </summary>
        public FinanceAccount() {
            this.OnCreated();
        }
        
        /// <summary>
        /// Gets or sets the 'AccDesc' value.
        /// </summary>
        [DataMember()]
        [Required(ErrorMessage="Account name is required")]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AccDesc {
            get {
                return this._accDesc;
            }
            set {
                if ((this._accDesc != value)) {
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccType {
            get {
                return this._accType;
            }
            set {
                if ((this._accType != value)) {
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActVat' value.
        /// </summary>
        [Association("ActVat_FinanceAccount", "ActVatId", "ActVatId", IsForeignKey=true)]
        public ActVat ActVat {
            get {
                if ((this._actVat == null)) {
                    this._actVat = new EntityRef<ActVat>(this, "ActVat", this.FilterActVat);
                }
                return this._actVat.Entity;
            }
            set {
                ActVat previous = this.ActVat;
                if ((previous != value)) {
                    this.ValidateProperty("ActVat", value);
                    if ((previous != null)) {
                        this._actVat.Entity = null;
                        previous.FinanceAccounts.Remove(this);
                    }
                    this.ActVatId = ((value == null) 
                                != true) ? new Nullable<int>(value.ActVatId) : default(Nullable<int>);
                    this._actVat.Entity = value;
                    if ((value != null)) {
                        value.FinanceAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("ActVat");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActVatId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AllowVendInv' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AllowVendInv {
            get {
                return this._allowVendInv;
            }
            set {
                if ((this._allowVendInv != value)) {
                    this.RaiseDataMemberChanging("AllowVendInv");
                    this.ValidateProperty("AllowVendInv", value);
                    this._allowVendInv = value;
                    this.RaiseDataMemberChanged("AllowVendInv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Automatic' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool Automatic {
            get {
                return this._automatic;
            }
            set {
                if ((this._automatic != value)) {
                    this.RaiseDataMemberChanging("Automatic");
                    this.ValidateProperty("Automatic", value);
                    this._automatic = value;
                    this.RaiseDataMemberChanged("Automatic");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'BudgetAcc' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool BudgetAcc {
            get {
                return this._budgetAcc;
            }
            set {
                if ((this._budgetAcc != value)) {
                    this.RaiseDataMemberChanging("BudgetAcc");
                    this.ValidateProperty("BudgetAcc", value);
                    this._budgetAcc = value;
                    this.RaiseDataMemberChanged("BudgetAcc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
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
        /// Gets or sets the 'DefaultPostingType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> DefaultPostingType {
            get {
                return this._defaultPostingType;
            }
            set {
                if ((this._defaultPostingType != value)) {
                    this.RaiseDataMemberChanging("DefaultPostingType");
                    this.ValidateProperty("DefaultPostingType", value);
                    this._defaultPostingType = value;
                    this.RaiseDataMemberChanged("DefaultPostingType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpListBasic' value.
        /// </summary>
        [Association("EmpListBasic_FinanceAccount", "RespEmpId", "EmpId", IsForeignKey=true)]
        public EmpListBasic EmpListBasic {
            get {
                if ((this._empListBasic == null)) {
                    this._empListBasic = new EntityRef<EmpListBasic>(this, "EmpListBasic", this.FilterEmpListBasic);
                }
                return this._empListBasic.Entity;
            }
            set {
                EmpListBasic previous = this.EmpListBasic;
                if ((previous != value)) {
                    this.ValidateProperty("EmpListBasic", value);
                    if ((previous != null)) {
                        this._empListBasic.Entity = null;
                        previous.FinanceAccounts.Remove(this);
                    }
                    this.RespEmpId = ((value == null) 
                                != true) ? new Nullable<int>(value.EmpId) : default(Nullable<int>);
                    this._empListBasic.Entity = value;
                    if ((value != null)) {
                        value.FinanceAccounts.Add(this);
                    }
                    this.RaisePropertyChanged("EmpListBasic");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ExtAccNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(20, ErrorMessage="String length must be less than 20 character")]
        public string ExtAccNo {
            get {
                return this._extAccNo;
            }
            set {
                if ((this._extAccNo != value)) {
                    this.RaiseDataMemberChanging("ExtAccNo");
                    this.ValidateProperty("ExtAccNo", value);
                    this._extAccNo = value;
                    this.RaiseDataMemberChanged("ExtAccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsReportingGroup' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsReportingGroup {
            get {
                return this._isReportingGroup;
            }
            set {
                if ((this._isReportingGroup != value)) {
                    this.RaiseDataMemberChanging("IsReportingGroup");
                    this.ValidateProperty("IsReportingGroup", value);
                    this._isReportingGroup = value;
                    this.RaiseDataMemberChanged("IsReportingGroup");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LineNum' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> LineNum {
            get {
                return this._lineNum;
            }
            set {
                if ((this._lineNum != value)) {
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'LineStyle' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> LineStyle {
            get {
                return this._lineStyle;
            }
            set {
                if ((this._lineStyle != value)) {
                    this.RaiseDataMemberChanging("LineStyle");
                    this.ValidateProperty("LineStyle", value);
                    this._lineStyle = value;
                    this.RaiseDataMemberChanged("LineStyle");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReportIndentation' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ReportIndentation {
            get {
                return this._reportIndentation;
            }
            set {
                if ((this._reportIndentation != value)) {
                    this.RaiseDataMemberChanging("ReportIndentation");
                    this.ValidateProperty("ReportIndentation", value);
                    this._reportIndentation = value;
                    this.RaiseDataMemberChanged("ReportIndentation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReportLineFeed' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ReportLineFeed {
            get {
                return this._reportLineFeed;
            }
            set {
                if ((this._reportLineFeed != value)) {
                    this.RaiseDataMemberChanging("ReportLineFeed");
                    this.ValidateProperty("ReportLineFeed", value);
                    this._reportLineFeed = value;
                    this.RaiseDataMemberChanged("ReportLineFeed");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReportPageBreak' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool ReportPageBreak {
            get {
                return this._reportPageBreak;
            }
            set {
                if ((this._reportPageBreak != value)) {
                    this.RaiseDataMemberChanging("ReportPageBreak");
                    this.ValidateProperty("ReportPageBreak", value);
                    this._reportPageBreak = value;
                    this.RaiseDataMemberChanged("ReportPageBreak");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RespEmpId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> RespEmpId {
            get {
                return this._respEmpId;
            }
            set {
                if ((this._respEmpId != value)) {
                    this.RaiseDataMemberChanging("RespEmpId");
                    this.ValidateProperty("RespEmpId", value);
                    this._respEmpId = value;
                    this.RaiseDataMemberChanged("RespEmpId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SumFrom' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> SumFrom {
            get {
                return this._sumFrom;
            }
            set {
                if ((this._sumFrom != value)) {
                    this.RaiseDataMemberChanging("SumFrom");
                    this.ValidateProperty("SumFrom", value);
                    this._sumFrom = value;
                    this.RaiseDataMemberChanged("SumFrom");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            return this._accId;
        }
        
        /// <summary>
        /// Called when performing query composition over the ActVat property.
        /// </summary>
        private bool FilterActVat(ActVat entity) {
            return (entity.ActVatId == this.ActVatId);
        }
        
        /// <summary>
        /// Called when performing query composition over the EmpListBasic property.
        /// </summary>
        private bool FilterEmpListBasic(EmpListBasic entity) {
            return (entity.EmpId == this.RespEmpId);
        }
    }
}
