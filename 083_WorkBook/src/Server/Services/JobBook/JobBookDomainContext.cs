namespace WorkBook.Server.Services.JobBook {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;


    /// <summary>
    /// Represents the record for employee arp accounts.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class EmpArpAccountView : Entity {

        /// <summary>
        /// ArpAccId and most other members carry RoundtripOriginal and ConcurrencyCheck. Their
        /// loaded values are kept and sent back with an update, so the server can compare them with
        /// current data before writing.
        /// </summary>
        private int _arpAccId;

        private string _arpAccName;

        private string _arpAccNo;

        private int _compID;

        private string _compInitial;

        private int _empArpAccountId;

        private int _empId;

        private string _empName;

        private bool _isBlocked;

        private int _sortIndex;

        private bool _useExpenseEntry;

        private bool _useMileage;

        private bool _useSubsistenceAllowance;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpArpAccountView"/> class.
        /// </summary>
        public EmpArpAccountView() {
            // OnCreated runs as the final step of construction, after all fields hold their
            // defaults. An implementation in another part of this partial class can set up the
            // record before any loaded values are applied.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                // Assigning the value already held does nothing: it raises no events, runs no
                // validation and is not marked as a change. The same guard appears in every setter
                // in this file.
                if ((this._arpAccId != value)) {
                    // The steps run in a fixed order: announce the change, validate the incoming
                    // value, store it, then announce completion. Validation therefore sees the new
                    // value before it replaces the old one, and listeners of the changed event
                    // read the stored value.
                    this.RaiseDataMemberChanging("ArpAccId");
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    // ArpAccName is Required and limited to 255 characters. A null value fails the
                    // Required check, while a name of 255 characters passes and 256 fails.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    // ArpAccNo is Required and limited to 50 characters.
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                if ((this._compID != value)) {
                    this.RaiseDataMemberChanging("CompID");
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CompInitial' value.
        /// </summary>
        [DataMember()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    // CompInitial has a 50 character limit but no Required attribute, so null
                    // passes validation.
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpArpAccountId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpArpAccountId {
            get {
                return this._empArpAccountId;
            }
            set {
                if ((this._empArpAccountId != value)) {
                    // This key setter skips RaiseDataMemberChanging and RaiseDataMemberChanged and
                    // only raises RaisePropertyChanged. The key is marked Editable(false,
                    // AllowInitialValue=true), so it is meant to be set once, before the entity is
                    // tracked, and is not recorded as an edited data member.
                    this.ValidateProperty("EmpArpAccountId", value);
                    this._empArpAccountId = value;
                    this.RaisePropertyChanged("EmpArpAccountId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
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
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(257)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.RaiseDataMemberChanging("EmpName");
                    // EmpName is Required and limited to 257 characters.
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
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
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UseExpenseEntry' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool UseExpenseEntry {
            get {
                return this._useExpenseEntry;
            }
            set {
                if ((this._useExpenseEntry != value)) {
                    this.RaiseDataMemberChanging("UseExpenseEntry");
                    this.ValidateProperty("UseExpenseEntry", value);
                    this._useExpenseEntry = value;
                    this.RaiseDataMemberChanged("UseExpenseEntry");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UseMileage' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool UseMileage {
            get {
                return this._useMileage;
            }
            set {
                if ((this._useMileage != value)) {
                    this.RaiseDataMemberChanging("UseMileage");
                    this.ValidateProperty("UseMileage", value);
                    this._useMileage = value;
                    this.RaiseDataMemberChanged("UseMileage");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'UseSubsistenceAllowance' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool UseSubsistenceAllowance {
            get {
                return this._useSubsistenceAllowance;
            }
            set {
                if ((this._useSubsistenceAllowance != value)) {
                    this.RaiseDataMemberChanging("UseSubsistenceAllowance");
                    this.ValidateProperty("UseSubsistenceAllowance", value);
                    this._useSubsistenceAllowance = value;
                    this.RaiseDataMemberChanged("UseSubsistenceAllowance");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of this instance.
        /// </summary>
        public override object GetIdentity() {
            // The identity is the EmpArpAccountId key, so records that share this value are
            // treated as one entity by the client cache. A second loaded row with the same id is
            // merged into the instance already held rather than added beside it.
            return this._empArpAccountId;
        }
        
        /// <summary>
        /// Computes the string display for this instance.
        /// </summary>
        public override string ToString() {
            // The display text joins the account number and the account name with " - ". For
            // example, number "4100" and name "Travel" give "4100 - Travel".
            return this.ArpAccNo+" - "+this.ArpAccName;
        }
    }

    /// <summary>
    /// Represents the record for basic EmpList record.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class EmpListBasic : Entity {

        private int _empId;

        private string _empName;

        private bool _isActive;

        private string _resIni;

        private int _sortOrder;

        private System.Nullable<int> _userAcountType;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="EmpListBasic"/> class.
        /// </summary>
        public EmpListBasic() {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    // EmpId is the key and follows the initial-value-only pattern, so the only
                    // notification raised is RaisePropertyChanged.
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [StringLength(257)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Gets or sets the 'IsActive' value.
        /// </summary>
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
        /// Gets or sets the 'ResIni' value.
        /// </summary>
        [DataMember()]
        [StringLength(7)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResIni {
            get {
                return this._resIni;
            }
            set {
                if ((this._resIni != value)) {
                    this.RaiseDataMemberChanging("ResIni");
                    // ResIni is limited to 7 characters and may be null.
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'SortOrder' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                // The comparison is between nullable values, so null and 0 count as different.
                // Changing between them raises both change events.
                if ((this._userAcountType != value)) {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of this instance.
        /// </summary>
        public override object GetIdentity() {
            // The identity is EmpId, so each employee appears as at most one cached instance.
            return this._empId;
        }
        
        /// <summary>
        /// Computes the string display for this instance.
        /// </summary>
        public override string ToString() {
            // The display text is EmpName alone.
            return this.EmpName.ToString();
        }
    }

    /// <summary>
    /// Represents the record for GetConsolidatedInvoiceLineInsertionType Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class GetConsolidatedInvoiceLineInsertionTypeResult : Entity {

        private int _typeId;

        private string _typeText;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetConsolidatedInvoiceLineInsertionTypeResult"/> class.
        /// </summary>
        public GetConsolidatedInvoiceLineInsertionTypeResult() {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'TypeId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int TypeId {
            get {
                return this._typeId;
            }
            set {
                if ((this._typeId != value)) {
                    this.ValidateProperty("TypeId", value);
                    this._typeId = value;
                    this.RaisePropertyChanged("TypeId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TypeText' value.
        /// </summary>
        [DataMember()]
        public string TypeText {
            get {
                return this._typeText;
            }
            set {
                if ((this._typeText != value)) {
                    this.RaiseDataMemberChanging("TypeText");
                    this.ValidateProperty("TypeText", value);
                    this._typeText = value;
                    this.RaiseDataMemberChanged("TypeText");
                }
            }
        }

        /// <summary>
        /// Computes the identity of this instance.
        /// </summary>
        public override object GetIdentity() {
            // Result rows sharing a TypeId are merged into one cached instance.
            return this._typeId;
        }
        
        /// <summary>
        /// Computes the string display for this instance.
        /// </summary>
        public override string ToString() {
            return this.TypeText ?? string.Empty;
        }
    }

    /// <summary>
    /// Represents the record for GetEnumListNew Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class GetEnumListNewResult : Entity {

        private string _enumDescr;

        private int _enumVal;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetEnumListNewResult"/> class.
        /// </summary>
        public GetEnumListNewResult() {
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
            // EnumDescr is Required but has no length limit.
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
        /// Computes the identity of this instance.
        /// </summary>
        public override object GetIdentity() {
            // The identity is the enumeration value itself. Two descriptions returned for the same
            // EnumVal collapse into one record.
            return this._enumVal;
        }
        
        /// <summary>
        /// Computes the string display for this instance.
        /// </summary>
        public override string ToString() {
            return this.EnumDescr.ToString();
        }
    }

    /// <summary>
    /// Represents the record for GetJobChartEarningsAnalysis Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class GetJobChartEarningsAnalysisResult : Entity {

        /// <summary>
        /// The figures in this record are nullable decimals. Null is stored as-is and is never
        /// replaced by zero.
        /// </summary>
        private string _caption;

        private System.Nullable<decimal> _externalExpenses;

        private System.Nullable<decimal> _grossProfit;

        private System.Nullable<decimal> _internalExpenses;

        private System.Nullable<decimal> _netProfit;

        private System.Nullable<decimal> _revenue;

        private int _typeId;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobChartEarningsAnalysisResult"/> class.
        /// </summary>
        public GetJobChartEarningsAnalysisResult() {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'Caption' value.
        /// </summary>
        [DataMember()]
        public string Caption {
            get {
                return this._caption;
            }
            set {
                if ((this._caption != value)) {
                    this.RaiseDataMemberChanging("Caption");
                    this.ValidateProperty("Caption", value);
                    this._caption = value;
                    this.RaiseDataMemberChanged("Caption");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExternalExpenses' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> ExternalExpenses {
            get {
                return this._externalExpenses;
            }
            set {
                // The lifted != operator treats a change from null to 0m as a real change. Each
                // change raises both events and marks the member as modified.
                if ((this._externalExpenses != value)) {
                    this.RaiseDataMemberChanging("ExternalExpenses");
                    this.ValidateProperty("ExternalExpenses", value);
                    this._externalExpenses = value;
                    this.RaiseDataMemberChanged("ExternalExpenses");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'GrossProfit' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> GrossProfit {
            get {
                return this._grossProfit;
            }
            set {
                if ((this._grossProfit != value)) {
                    this.RaiseDataMemberChanging("GrossProfit");
                    this.ValidateProperty("GrossProfit", value);
                    this._grossProfit = value;
                    this.RaiseDataMemberChanged("GrossProfit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InternalExpenses' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> InternalExpenses {
            get {
                return this._internalExpenses;
            }
            set {
                if ((this._internalExpenses != value)) {
                    this.RaiseDataMemberChanging("InternalExpenses");
                    this.ValidateProperty("InternalExpenses", value);
                    this._internalExpenses = value;
                    this.RaiseDataMemberChanged("InternalExpenses");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'NetProfit' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> NetProfit {
            get {
                return this._netProfit;
            }
            set {
                if ((this._netProfit != value)) {
                    this.RaiseDataMemberChanging("NetProfit");
                    this.ValidateProperty("NetProfit", value);
                    this._netProfit = value;
                    this.RaiseDataMemberChanged("NetProfit");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Revenue' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> Revenue {
            get {
                return this._revenue;
            }
            set {
                if ((this._revenue != value)) {
                    this.RaiseDataMemberChanging("Revenue");
                    this.ValidateProperty("Revenue", value);
                    this._revenue = value;
                    this.RaiseDataMemberChanged("Revenue");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TypeId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int TypeId {
            get {
                return this._typeId;
            }
            set {
                if ((this._typeId != value)) {
                    this.ValidateProperty("TypeId", value);
                    this._typeId = value;
                    this.RaisePropertyChanged("TypeId");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of this instance.
        /// </summary>
        public override object GetIdentity() {
            // Rows are identified by TypeId alone, so one result can hold at most one row per
            // TypeId. A repeated TypeId merges into the earlier row.
            return this._typeId;
        }
    }

    /// <summary>
    /// Represents the record for GetJobChartMonthlyExpendituresDevelopment Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class GetJobChartMonthlyExpendituresDevelopmentResult : Entity {

        /// <summary>
        /// ExpendituresAmount and InvoiceAmount are nullable. A month with no figures can carry
        /// null rather than zero.
        /// </summary>
        private System.Nullable<decimal> _expendituresAmount;

        private System.Nullable<decimal> _invoiceAmount;

        private int _monthNumber;

        private string _monthTitle;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobChartMonthlyExpendituresDevelopmentResult"/> class.
        /// </summary>
        public GetJobChartMonthlyExpendituresDevelopmentResult() {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'ExpendituresAmount' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> ExpendituresAmount {
            get {
                return this._expendituresAmount;
            }
            set {
                if ((this._expendituresAmount != value)) {
                    this.RaiseDataMemberChanging("ExpendituresAmount");
                    this.ValidateProperty("ExpendituresAmount", value);
                    this._expendituresAmount = value;
                    this.RaiseDataMemberChanged("ExpendituresAmount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'InvoiceAmount' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> InvoiceAmount {
            get {
                return this._invoiceAmount;
            }
            set {
                if ((this._invoiceAmount != value)) {
                    this.RaiseDataMemberChanging("InvoiceAmount");
                    this.ValidateProperty("InvoiceAmount", value);
                    this._invoiceAmount = value;
                    this.RaiseDataMemberChanged("InvoiceAmount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MonthNumber' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int MonthNumber {
            get {
                return this._monthNumber;
            }
            set {
                if ((this._monthNumber != value)) {
                    // MonthNumber is a key with no range attribute, so validation does not
                    // restrict it to 1 through 12.
                    this.ValidateProperty("MonthNumber", value);
                    this._monthNumber = value;
                    this.RaisePropertyChanged("MonthNumber");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'MonthTitle' value.
        /// </summary>
        [DataMember()]
        public string MonthTitle {
            get {
                return this._monthTitle;
            }
            set {
                if ((this._monthTitle != value)) {
                    this.RaiseDataMemberChanging("MonthTitle");
                    this.ValidateProperty("MonthTitle", value);
                    this._monthTitle = value;
                    this.RaiseDataMemberChanged("MonthTitle");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of this instance.
        /// </summary>
        public override object GetIdentity() {
            // The identity is MonthNumber alone, so a result spanning the same month number in two
            // years would collapse those months into one record.
            return this._monthNumber;
        }
    }

    /// <summary>
    /// Represents the record for GetJobChartTimeAllocationAndTimeEntry Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class GetJobChartTimeAllocationAndTimeEntryResult : Entity {

        /// <summary>
        /// RecordId is the only key. ResourceId is nullable, so a row can exist without any
        /// resource.
        /// </summary>
        private int _recordId;

        private System.Nullable<int> _resourceId;

        private string _resourceInitial;

        private string _resourceName;

        private System.Nullable<decimal> _timeAllocated;

        private System.Nullable<decimal> _timeEntry;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobChartTimeAllocationAndTimeEntryResult"/> class.
        /// </summary>
        public GetJobChartTimeAllocationAndTimeEntryResult() {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'RecordId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                if ((this._recordId != value)) {
                    // This key setter follows the same pattern as the other keys: it validates and
                    // raises only RaisePropertyChanged.
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceId' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceInitial' value.
        /// </summary>
        [DataMember()]
        public string ResourceInitial {
            get {
                return this._resourceInitial;
            }
            set {
                if ((this._resourceInitial != value)) {
                    this.RaiseDataMemberChanging("ResourceInitial");
                    this.ValidateProperty("ResourceInitial", value);
                    this._resourceInitial = value;
                    this.RaiseDataMemberChanged("ResourceInitial");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ResourceName' value.
        /// </summary>
        [DataMember()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TimeAllocated' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> TimeAllocated {
            // TimeAllocated and TimeEntry are nullable decimals and are compared and stored
            // without rounding.
            get {
                return this._timeAllocated;
            }
            set {
                if ((this._timeAllocated != value)) {
                    this.RaiseDataMemberChanging("TimeAllocated");
                    this.ValidateProperty("TimeAllocated", value);
                    this._timeAllocated = value;
                    this.RaiseDataMemberChanged("TimeAllocated");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TimeEntry' value.
        /// </summary>
        [DataMember()]
        public System.Nullable<decimal> TimeEntry {
            get {
                return this._timeEntry;
            }
            set {
                if ((this._timeEntry != value)) {
                    this.RaiseDataMemberChanging("TimeEntry");
                    this.ValidateProperty("TimeEntry", value);
                    this._timeEntry = value;
                    this.RaiseDataMemberChanged("TimeEntry");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of this instance.
        /// </summary>
        public override object GetIdentity() {
            // Rows merge by RecordId, not by resource, so several rows may share one ResourceId.
            return this._recordId;
        }
    }

    /// <summary>
    /// Represents the record for GetJobInvoiceActivitiList Entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook")]
    public sealed partial class GetJobInvoiceActivitiListResult : Entity {

        private int _activityId;

        private string _activityText;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="GetJobInvoiceActivitiListResult"/> class.
        /// </summary>
        public GetJobInvoiceActivitiListResult() {
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'ActivityId' value.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        public int ActivityId {
            get {
                return this._activityId;
            }
            set {
                if ((this._activityId != value)) {
                    // ActivityId is a key set only initially, so it raises only
                    // RaisePropertyChanged and has no ConcurrencyCheck.
                    this.ValidateProperty("ActivityId", value);
                    this._activityId = value;
                    this.RaisePropertyChanged("ActivityId");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ActivityText' value.
        /// </summary>
        [DataMember()]
        public string ActivityText {
            get {
                return this._activityText;
            }
            set {
                if ((this._activityText != value)) {
                    this.RaiseDataMemberChanging("ActivityText");
                    this.ValidateProperty("ActivityText", value);
                    this._activityText = value;
                    this.RaiseDataMemberChanged("ActivityText");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of this instance.
        /// </summary>
        public override object GetIdentity() {
            // The identity is ActivityId, so each activity appears once in the cache.
            return this._activityId;
        }
        
        /// <summary>
        /// Computes the string display for this instance.
        /// </summary>
        public override string ToString() {
            // The display text prefixes the id to the text, joined by " - ". For example, id 12
            // with text "Design" gives "12 - Design".
            return this.ActivityId+" - "+this.ActivityText;
        }
    }
}
