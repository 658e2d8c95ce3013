namespace WorkBook.Server.Services.Setup.CompanySettings {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'CountryState' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySetti" +
        "ngs")]
    public sealed class CountryState : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _countryId;
        
        private int _countryStateId;
        
        private string _stateAbbreviation;
        
        private string _stateName;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryState"/> class.
        /// </summary>
        public CountryState() {
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryId {
            get {
                return this._countryId;
            }
            set {
                if ((this._countryId != value)) {
                    this.RaiseDataMemberChanging("CountryId");
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryStateId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int CountryStateId {
            get {
                return this._countryStateId;
            }
            set {
                if ((this._countryStateId != value)) {
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaisePropertyChanged("CountryStateId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateAbbreviation' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateAbbreviation {
            get {
                return this._stateAbbreviation;
            }
            set {
                if ((this._stateAbbreviation != value)) {
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'StateName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string StateName {
            get {
                return this._stateName;
            }
            set {
                if ((this._stateName != value)) {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's identity value.</returns>
        public override object GetIdentity() {
            return this._countryStateId;
        }
        
        /// <summary>
        /// Returns the string representation of the entity.
        /// </summary>
        /// <returns>A string representation of the entity.</returns>
        public override string ToString() {
            return (this.StateAbbreviation + (" - " + this.StateName));
        }
    }
    
    /// <summary>
    /// The 'Cust' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySetti" +
        "ngs")]
    public sealed class Cust : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _custId;
        
        private string _custName;
        
        private bool _isActive;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Cust"/> class.
        /// </summary>
        public Cust() {
        }
        
        /// <summary>
        /// Gets or sets the 'CustId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// Gets or sets the 'CustName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CustName {
            get {
                return this._custName;
            }
            set {
                if ((this._custName != value)) {
                    this.RaiseDataMemberChanging("CustName");
                    this.ValidateProperty("CustName", value);
                    this._custName = value;
                    this.RaiseDataMemberChanged("CustName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's identity value.</returns>
        public override object GetIdentity() {
            return this._custId;
        }
        
        /// <summary>
        /// Returns the string representation of the entity.
        /// </summary>
        /// <returns>A string representation of the entity.</returns>
        public override string ToString() {
            return this.CustName;
        }
    }
    
    /// <summary>
    /// The 'Emp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySetti" +
        "ngs")]
    public sealed class Emp : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _compId;
        
        private int _empId;
        
        private string _empName;
        
        private bool _isActive;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.Ress> _ress;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Emp"/> class.
        /// </summary>
        public Emp() {
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'EmpName' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'Ress' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Emp_Ress", "EmpId", "RessID")]
        public WorkBook.Server.Services.Setup.CompanySettings.Ress Ress {
            get {
                if ((this._ress == null)) {
                    this._ress = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                WorkBook.Server.Services.Setup.CompanySettings.Ress previous = this.Ress;
                if ((previous != value)) {
                    this.ValidateProperty("Ress", value);
                    if ((previous != null)) {
                        this._ress.Entity = null;
                        previous.Emp = null;
                    }
                    this._ress.Entity = value;
                    if ((value != null)) {
                        value.Emp = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        private bool FilterRess(WorkBook.Server.Services.Setup.CompanySettings.Ress entity) {
            return (entity.RessID == this.EmpId);
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's identity value.</returns>
        public override object GetIdentity() {
            return this._empId;
        }
        
        /// <summary>
        /// Returns the string representation of the entity.
        /// </summary>
        /// <returns>A string representation of the entity.</returns>
        public override string ToString() {
            return this.EmpName;
        }
    }
    
    /// <summary>
    /// The 'EmpArpAccount' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySetti" +
        "ngs")]
    public sealed class EmpArpAccount : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private bool _displayInPersonalOutlays;
        
        private int _empArpAccountId;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.EmpArpAccountView> _empArpAccountView;
        
        private bool _onlyImportedExpenseEntry;
        
        private System.Nullable<int> _privatWithdrawlArpAccid;
        
        private bool _useExpenseEntry;
        
        private bool _useMileage;
        
        private bool _useSubsistenceAllowance;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpArpAccount"/> class.
        /// </summary>
        public EmpArpAccount() {
        }
        
        /// <summary>
        /// Gets or sets the 'DisplayInPersonalOutlays' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisplayInPersonalOutlays {
            get {
                return this._displayInPersonalOutlays;
            }
            set {
                if ((this._displayInPersonalOutlays != value)) {
                    this.RaiseDataMemberChanging("DisplayInPersonalOutlays");
                    this.ValidateProperty("DisplayInPersonalOutlays", value);
                    this._displayInPersonalOutlays = value;
                    this.RaiseDataMemberChanged("DisplayInPersonalOutlays");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpArpAccountId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpArpAccountId {
            get {
                return this._empArpAccountId;
            }
            set {
                if ((this._empArpAccountId != value)) {
                    this.RaiseDataMemberChanging("EmpArpAccountId");
                    this.ValidateProperty("EmpArpAccountId", value);
                    this._empArpAccountId = value;
                    this.RaiseDataMemberChanged("EmpArpAccountId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpArpAccountView' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("EmpArpAccountView_EmpArpAccount", "EmpArpAccountId", "EmpArpAccountId", IsForeignKey=true)]
        public WorkBook.Server.Services.Setup.CompanySettings.EmpArpAccountView EmpArpAccountView {
            get {
                if ((this._empArpAccountView == null)) {
                    this._empArpAccountView = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.EmpArpAccountView>(this, "EmpArpAccountView", this.FilterEmpArpAccountView);
                }
                return this._empArpAccountView.Entity;
            }
            set {
                WorkBook.Server.Services.Setup.CompanySettings.EmpArpAccountView previous = this.EmpArpAccountView;
                if ((previous != value)) {
                    this.ValidateProperty("EmpArpAccountView", value);
                    if ((previous != null)) {
                        this._empArpAccountView.Entity = null;
                        previous.EmpArpAccount = null;
                    }
                    if ((value != null)) {
                        this.EmpArpAccountId = value.EmpArpAccountId;
                    }
                    else {
                        this.EmpArpAccountId = default(int);
                    }
                    this._empArpAccountView.Entity = value;
                    if ((value != null)) {
                        value.EmpArpAccount = this;
                    }
                    this.RaisePropertyChanged("EmpArpAccountView");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'OnlyImportedExpenseEntry' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool OnlyImportedExpenseEntry {
            get {
                return this._onlyImportedExpenseEntry;
            }
            set {
                if ((this._onlyImportedExpenseEntry != value)) {
                    this.RaiseDataMemberChanging("OnlyImportedExpenseEntry");
                    this.ValidateProperty("OnlyImportedExpenseEntry", value);
                    this._onlyImportedExpenseEntry = value;
                    this.RaiseDataMemberChanged("OnlyImportedExpenseEntry");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PrivatWithdrawlArpAccid' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PrivatWithdrawlArpAccid {
            get {
                return this._privatWithdrawlArpAccid;
            }
            set {
                if ((this._privatWithdrawlArpAccid != value)) {
                    this.RaiseDataMemberChanging("PrivatWithdrawlArpAccid");
                    this.ValidateProperty("PrivatWithdrawlArpAccid", value);
                    this._privatWithdrawlArpAccid = value;
                    this.RaiseDataMemberChanged("PrivatWithdrawlArpAccid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseExpenseEntry' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        private bool FilterEmpArpAccountView(WorkBook.Server.Services.Setup.CompanySettings.EmpArpAccountView entity) {
            return (entity.EmpArpAccountId == this.EmpArpAccountId);
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's identity value.</returns>
        public override object GetIdentity() {
            return this._empArpAccountId;
        }
    }
    
    /// <summary>
    /// The 'EmpArpAccountView' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySetti" +
        "ngs")]
    public sealed class EmpArpAccountView : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        private int _compID;
        
        private string _compInitial;
        
        private global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.EmpArpAccount> _empArpAccount;
        
        private int _empArpAccountId;
        
        private int _empId;
        
        private string _empName;
        
        private System.Nullable<int> _privatWithdrawlArpAccid;
        
        private int _sortIndex;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EmpArpAccountView"/> class.
        /// </summary>
        public EmpArpAccountView() {
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ArpAccId {
            get {
                return this._arpAccId;
            }
            set {
                if ((this._arpAccId != value)) {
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpArpAccount' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("EmpArpAccountView_EmpArpAccount", "EmpArpAccountId", "EmpArpAccountId")]
        public WorkBook.Server.Services.Setup.CompanySettings.EmpArpAccount EmpArpAccount {
            get {
                if ((this._empArpAccount == null)) {
                    this._empArpAccount = new global::System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.EmpArpAccount>(this, "EmpArpAccount", this.FilterEmpArpAccount);
                }
                return this._empArpAccount.Entity;
            }
            set {
                WorkBook.Server.Services.Setup.CompanySettings.EmpArpAccount previous = this.EmpArpAccount;
                if ((previous != value)) {
                    this.ValidateProperty("EmpArpAccount", value);
                    if ((previous != null)) {
                        this._empArpAccount.Entity = null;
                        previous.EmpArpAccountView = null;
                    }
                    this._empArpAccount.Entity = value;
                    if ((value != null)) {
                        value.EmpArpAccountView = this;
                    }
                    this.RaisePropertyChanged("EmpArpAccount");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpArpAccountId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int EmpArpAccountId {
            get {
                return this._empArpAccountId;
            }
            set {
                if ((this._empArpAccountId != value)) {
                    this.ValidateProperty("EmpArpAccountId", value);
                    this._empArpAccountId = value;
                    this.RaisePropertyChanged("EmpArpAccountId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(257)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'PrivatWithdrawlArpAccid' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> PrivatWithdrawlArpAccid {
            get {
                return this._privatWithdrawlArpAccid;
            }
            set {
                if ((this._privatWithdrawlArpAccid != value)) {
                    this.RaiseDataMemberChanging("PrivatWithdrawlArpAccid");
                    this.ValidateProperty("PrivatWithdrawlArpAccid", value);
                    this._privatWithdrawlArpAccid = value;
                    this.RaiseDataMemberChanged("PrivatWithdrawlArpAccid");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SortIndex' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        private bool FilterEmpArpAccount(WorkBook.Server.Services.Setup.CompanySettings.EmpArpAccount entity) {
            return (entity.EmpArpAccountId == this.EmpArpAccountId);
        }
        
        /// <summary>
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's identity value.</returns>
        public override object GetIdentity() {
            return this._empArpAccountId;
        }
    }
    
    /// <summary>
    /// The 'FinAcc' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.CompanySetti" +
        "ngs")]
    public sealed class FinAcc : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _accDesc;
        
        private int _accId;
        
        private string _accNo;
        
        private int _accType;
        
        private bool _automatic;
        
        private int _compId;
        
        private bool _isBlocked;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinAcc"/> class.
        /// </summary>
        public FinAcc() {
        }
        
        /// <summary>
        /// Gets or sets the 'AccDesc' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(200)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'Automatic' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Computes the value of the entity's unique identifier.
        /// </summary>
        /// <returns>The entity's identity value.</returns>
        public override object GetIdentity() {
            return this._accId;
        }
        
        /// <summary>
        /// Returns the string representation of the entity.
        /// </summary>
        /// <returns>A string representation of the entity.</returns>
        public override string ToString() {
            return (this.AccNo + (" - " + this.AccDesc));
        }
    }
}
