/*
 * Defines three client-side WCF RIA Services entities: a bank reconcile rule, a bank statement
 * import linked to an Emp, and one row of an import data list result. Every data setter follows
 * the same steps. It skips unchanged values, then signals the change is starting, validates
 * against the property's attributes, stores the value, and signals the change is done. Key setters
 * skip the start and done signals and raise only a plain property change. Each class overrides
 * GetIdentity to return its key field, so the base Entity can tell instances apart. Only the
 * import class holds a link to another entity, resolved lazily through an EntityRef and a filter
 * on EmpId.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ABRBankReconcileRule' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class ABRBankReconcileRule : Entity {
        
        /// <summary>
        /// Backing field for the identity key. Because the property is marked
        /// DatabaseGenerated(Identity), a rule created on the client keeps 0 here until the server
        /// supplies the generated value.
        /// </summary>
        private int _abrBankReconcileRuleId;
        
        private int _accId;
        
        /// <summary>
        /// Nullable fields hold null when no value is stored. Their setters use the lifted !=
        /// operator, so null compared with null counts as equal, and null compared with any number
        /// counts as a change.
        /// </summary>
        private Nullable<int> _bankId;
        
        private Nullable<int> _compId;
        
        /// <summary>
        /// Nullable decimal. Setting 5.00m over a stored 5.0m compares equal under decimal ==, so
        /// the setter does nothing and the stored scale stays 5.0.
        /// </summary>
        private Nullable<decimal> _maxAmount;
        
        /// <summary>
        /// Backing field for TextFilter, whose property carries Required and StringLength(250). The
        /// field itself starts as null.
        /// </summary>
        private string _textFilter;
        
        /// <summary>
        /// Leaves every field at its default: ints 0, nullables null, and TextFilter null. A new
        /// rule therefore does not meet the Required rule on TextFilter until that property is set.
        /// </summary>
        public ABRBankReconcileRule() {
        }
        
        /// <summary>
        /// Editable(false, AllowInitialValue=true) allows an initial key value while marking the
        /// key as not editable afterwards. RoundtripOriginal sends the original value back with
        /// updates, and ConcurrencyCheck has that original compared for optimistic concurrency.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ABRBankReconcileRuleId {
            get {
                return this._abrBankReconcileRuleId;
            }
            // Unlike the data setters below, this key setter raises only RaisePropertyChanged. It
            // does not call RaiseDataMemberChanging or RaiseDataMemberChanged, so a key change is
            // not reported to the base class as a data member edit.
            set {
                // The equality guard makes assigning the current value a no-op: no validation runs
                // and no notification is raised.
                if ((this._abrBankReconcileRuleId != value)) {
                    // Validation runs before the field is written, so the incoming value is
                    // checked against the property's attributes while the old value is still
                    // stored.
                    this.ValidateProperty("ABRBankReconcileRuleId", value);
                    this._abrBankReconcileRuleId = value;
                    this.RaisePropertyChanged("ABRBankReconcileRuleId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AccId {
            get {
                return this._accId;
            }
            // The call order matters: RaiseDataMemberChanging fires while the old value is still
            // in the field, and RaiseDataMemberChanged fires only after the new value is stored.
            // Any new property should keep this order.
            set {
                if ((this._accId != value)) {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> BankId {
            get {
                return this._bankId;
            }
            set {
                // Worked example: with the field at null, setting 3 gives null != 3, which is
                // true, so the change runs. Setting null again gives null != null, which is false,
                // so nothing happens.
                if ((this._bankId != value)) {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CompId {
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
        /// Like every other member of this class, MaxAmount is marked RoundtripOriginal and
        /// ConcurrencyCheck. Its original value therefore goes back to the server with updates and
        /// takes part in the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> MaxAmount {
            get {
                return this._maxAmount;
            }
            set {
                // The guard uses decimal value equality, not representation. Values that differ
                // only in trailing zeros count as the same and raise no change.
                if ((this._maxAmount != value)) {
                    this.RaiseDataMemberChanging("MaxAmount");
                    this.ValidateProperty("MaxAmount", value);
                    this._maxAmount = value;
                    this.RaiseDataMemberChanged("MaxAmount");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(250) are the attributes ValidateProperty checks for this
        /// property. A null value, or a string longer than 250 characters, does not meet them.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        public string TextFilter {
            get {
                return this._textFilter;
            }
            set {
                // String != compares contents, not references, and null is not equal to an empty
                // string. Setting "" over null therefore counts as a change and raises
                // notifications.
                if ((this._textFilter != value)) {
                    this.RaiseDataMemberChanging("TextFilter");
                    this.ValidateProperty("TextFilter", value);
                    this._textFilter = value;
                    this.RaiseDataMemberChanged("TextFilter");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity() {
            // Returns the boxed key field as the identity the base Entity uses to tell rule
            // instances apart. Until the server assigns the identity, every new rule reports 0.
            return this._abrBankReconcileRuleId;
        }
    }
    
    /// <summary>
    /// The 'ABRBankStatementImport' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class ABRBankStatementImport : Entity {
        
        /// <summary>
        /// Identity key of the import. As with the rule key, the DatabaseGenerated(Identity)
        /// attribute on the property means a new import holds 0 until the server assigns a value.
        /// </summary>
        private int _abrBankStatementImportId;
        
        /// <summary>
        /// AccountNo has no ConcurrencyCheck attribute, unlike most members of this class. Its
        /// original value is round-tripped but is not one of the values compared for concurrency.
        /// </summary>
        private string _accountNo;
        
        private Nullable<int> _bankId;
        
        /// <summary>
        /// BankName, like AccountNo, is round-tripped but not concurrency-checked.
        /// </summary>
        private string _bankName;

        /// <summary>
        /// The statement date is nullable. ToString uses it as the leading part of the display text
        /// and leaves that part out when it is null.
        /// </summary>
        private Nullable<System.DateTime> _bankStatementDate;
        
        /// <summary>
        /// Nullable statement balances. Null means no balance is stored, which is different from a
        /// balance of zero.
        /// </summary>
        private Nullable<decimal> _bankStatementEndingBalance;
        
        private Nullable<decimal> _bankStatementStartingBalance;
        
        private Nullable<int> _compId;

        /// <summary>
        /// Holds the Emp reference. It stays null until the Emp getter first runs and creates it
        /// with FilterEmp as its match rule.
        /// </summary>
        private EntityRef<Emp> _emp;
        
        /// <summary>
        /// Foreign key that FilterEmp compares against Emp.EmpId. Unlike the other ids in this
        /// class, it is a non-nullable int, so it defaults to 0.
        /// </summary>
        private int _empId;
        
        private Nullable<System.DateTime> _endDate;
        
        private Nullable<System.DateTime> _importDate;
        
        private string _importFileName;
        
        /// <summary>
        /// Nullable bool with three states: true, false and null (not set).
        /// </summary>
        private Nullable<bool> _isExtracted;
        
        private Nullable<System.DateTime> _startDate;
        
        
        /// <summary>
        /// Leaves _emp null, which defers creating the EntityRef until the Emp property is first
        /// read.
        /// </summary>
        public ABRBankStatementImport() {
        }
        
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ABRBankStatementImportId {
            get {
                return this._abrBankStatementImportId;
            }
            set {
                if ((this._abrBankStatementImportId != value)) {
                    this.ValidateProperty("ABRBankStatementImportId", value);
                    this._abrBankStatementImportId = value;
                    this.RaisePropertyChanged("ABRBankStatementImportId");
                }
            }
        }
        
        /// <summary>
        /// Marked RoundtripOriginal only. It has no ConcurrencyCheck, so edits here are tracked and
        /// sent but do not join the concurrency comparison.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string AccountNo {
            get {
                return this._accountNo;
            }
            set {
                if ((this._accountNo != value)) {
                    this.RaiseDataMemberChanging("AccountNo");
                    this.ValidateProperty("AccountNo", value);
                    this._accountNo = value;
                    this.RaiseDataMemberChanged("AccountNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> BankId {
            get {
                return this._bankId;
            }
            set {
                if ((this._bankId != value)) {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }
        
        /// <summary>
        /// Same attribute set as AccountNo: round-tripped, not concurrency-checked.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public string BankName {
            get {
                return this._bankName;
            }
            set {
                if ((this._bankName != value)) {
                    this.RaiseDataMemberChanging("BankName");
                    this.ValidateProperty("BankName", value);
                    this._bankName = value;
                    this.RaiseDataMemberChanged("BankName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> BankStatementDate {
            get {
                return this._bankStatementDate;
            }
            set {
                if ((this._bankStatementDate != value)) {
                    this.RaiseDataMemberChanging("BankStatementDate");
                    this.ValidateProperty("BankStatementDate", value);
                    this._bankStatementDate = value;
                    this.RaiseDataMemberChanged("BankStatementDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> BankStatementEndingBalance {
            get {
                return this._bankStatementEndingBalance;
            }
            set {
                if ((this._bankStatementEndingBalance != value)) {
                    this.RaiseDataMemberChanging("BankStatementEndingBalance");
                    this.ValidateProperty("BankStatementEndingBalance", value);
                    this._bankStatementEndingBalance = value;
                    this.RaiseDataMemberChanged("BankStatementEndingBalance");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> BankStatementStartingBalance {
            get {
                return this._bankStatementStartingBalance;
            }
            set {
                if ((this._bankStatementStartingBalance != value)) {
                    this.RaiseDataMemberChanging("BankStatementStartingBalance");
                    this.ValidateProperty("BankStatementStartingBalance", value);
                    this._bankStatementStartingBalance = value;
                    this.RaiseDataMemberChanged("BankStatementStartingBalance");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CompId {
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
        /// The association named ABRBankStatementImport_Emp pairs this entity's EmpId with
        /// Emp.EmpId. The property carries no DataMember attribute, so it is not one of the
        /// serialized data members.
        /// </summary>
        [Association("ABRBankStatementImport_Emp", "EmpId", "EmpId")]
        public Emp Emp {
            get {
                // Lazy creation means every path through this getter, including the reads made by
                // the setter, leaves _emp non-null.
                if ((this._emp == null)) {
                    this._emp = new EntityRef<Emp>(this, "Emp", this.FilterEmp);
                }
                // The EntityRef resolves the linked Emp using FilterEmp, so the result depends on
                // the current EmpId value.
                return this._emp.Entity;
            }
            set {
                // This read of this.Emp runs the getter, which ensures _emp exists before the
                // lines below assign _emp.Entity.
                if ((this.Emp != value)) {
                    this.ValidateProperty("Emp", value);
                    Emp previousValue = this.Emp;
                    // Detaching clears both sides of the link. The reference here is set to null,
                    // and so is the previous Emp's back reference to this import. This keeps the
                    // old Emp from still pointing at this import.
                    if ((previousValue != null)) {
                        this._emp.Entity = null;
                        previousValue.ABRBankStatementImport = null;
                    }
                    // The new Emp is stored first, and its back reference is then pointed at this
                    // import, so both sides agree. When value is null, the link is left cleared.
                    this._emp.Entity = value;
                    if ((value != null)) {
                        value.ABRBankStatementImport = this;
                    }
                    // The setter raises a plain property change rather than the data member
                    // signals, matching the association not being a DataMember. It does not write
                    // EmpId.
                    this.RaisePropertyChanged("Emp");
                }
            }
        }
        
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                if ((this._endDate != value)) {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> ImportDate {
            get {
                return this._importDate;
            }
            set {
                if ((this._importDate != value)) {
                    this.RaiseDataMemberChanging("ImportDate");
                    this.ValidateProperty("ImportDate", value);
                    this._importDate = value;
                    this.RaiseDataMemberChanged("ImportDate");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ImportFileName {
            get {
                return this._importFileName;
            }
            set {
                if ((this._importFileName != value)) {
                    this.RaiseDataMemberChanging("ImportFileName");
                    this.ValidateProperty("ImportFileName", value);
                    this._importFileName = value;
                    this.RaiseDataMemberChanged("ImportFileName");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<bool> IsExtracted {
            get {
                return this._isExtracted;
            }
            set {
                if ((this._isExtracted != value)) {
                    this.RaiseDataMemberChanging("IsExtracted");
                    this.ValidateProperty("IsExtracted", value);
                    this._isExtracted = value;
                    this.RaiseDataMemberChanged("IsExtracted");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the Emp EntityRef. For example, with EmpId 7 only an Emp whose EmpId is 7
        /// matches. Changing EmpId therefore changes which Emp the reference can resolve to.
        /// </summary>
        private bool FilterEmp(Emp entity) {
            return (entity.EmpId == this.EmpId);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity() {
            // Returns the boxed identity key. Every unsaved import reports 0 until the server
            // assigns a value.
            return this._abrBankStatementImportId;
        }
        
        public override string ToString() {
            // Builds the display text from the date and the file name. A date alone gives the date
            // in current-culture form. A file name "a.csv" with no date gives " - a.csv". With
            // both, the text is the date followed by " - a.csv". When the date is null and the
            // file name is null or empty, the result is an empty string.
            return (this.BankStatementDate.HasValue ? this.BankStatementDate.Value.ToString() : string.Empty) + (!string.IsNullOrEmpty(this.ImportFileName) ? " - " + this.ImportFileName : string.Empty);
        }
    }
    
    /// <summary>
    /// The 'ABRGetABRImportDataListResult' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class ABRGetABRImportDataListResult : Entity {
        
        /// <summary>
        /// Nullable bool. The property carries only DataMember, with no RoundtripOriginal or
        /// ConcurrencyCheck.
        /// </summary>
        private Nullable<bool> _abr;

        /// <summary>
        /// Nullable id with the same name as the import class's key, but no association is declared
        /// between the two types.
        /// </summary>
        private Nullable<int> _abrBankStatementImportId;
        
        private Nullable<int> _abrDataImportID;
        
        private Nullable<int> _accid;
        
        private Nullable<decimal> _amount;
        
        private Nullable<System.DateTime> _bankDate;
        
        private Nullable<int> _bankId;

        /// <summary>
        /// The only non-nullable bool in this class, so a new row has ColorShow false rather than
        /// unset.
        /// </summary>
        private bool _colorShow;
        
        private Nullable<int> _compId;
        
        private string _documentNumber;
        
        private Nullable<int> _eliminationId;
        
        private Nullable<int> _eliminationNo;
        
        /// <summary>
        /// Backing field for the key ID. It has no DatabaseGenerated attribute, so its value comes
        /// from the loaded data rather than from a server identity.
        /// </summary>
        private int _id;
        
        private Nullable<System.DateTime> _postDate;
        
        private string _txt;
        
        private Nullable<System.DateTime> _vouchDate;
        
        /// <summary>
        /// Leaves every field at its default, so ID is 0 and every nullable member is null until
        /// set.
        /// </summary>
        public ABRGetABRImportDataListResult() {
        }
        
        /// <summary>
        /// Non-key members of this class carry only DataMember. None are RoundtripOriginal or
        /// ConcurrencyCheck, so ID is the only value whose original is round-tripped.
        /// </summary>
        [DataMember()]
        public Nullable<bool> ABR {
            get {
                return this._abr;
            }
            set {
                if ((this._abr != value)) {
                    this.RaiseDataMemberChanging("ABR");
                    this.ValidateProperty("ABR", value);
                    this._abr = value;
                    this.RaiseDataMemberChanged("ABR");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ABRBankStatementImportId {
            get {
                return this._abrBankStatementImportId;
            }
            set {
                if ((this._abrBankStatementImportId != value)) {
                    this.RaiseDataMemberChanging("ABRBankStatementImportId");
                    this.ValidateProperty("ABRBankStatementImportId", value);
                    this._abrBankStatementImportId = value;
                    this.RaiseDataMemberChanged("ABRBankStatementImportId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> ABRDataImportID {
            get {
                return this._abrDataImportID;
            }
            set {
                if ((this._abrDataImportID != value)) {
                    this.RaiseDataMemberChanging("ABRDataImportID");
                    this.ValidateProperty("ABRDataImportID", value);
                    this._abrDataImportID = value;
                    this.RaiseDataMemberChanged("ABRDataImportID");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> Accid {
            get {
                return this._accid;
            }
            set {
                if ((this._accid != value)) {
                    this.RaiseDataMemberChanging("Accid");
                    this.ValidateProperty("Accid", value);
                    this._accid = value;
                    this.RaiseDataMemberChanged("Accid");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal amount. As in the rule class, values that differ only in trailing zeros
        /// compare equal, so setting one over the other raises no change.
        /// </summary>
        [DataMember()]
        public Nullable<decimal> Amount {
            get {
                return this._amount;
            }
            set {
                if ((this._amount != value)) {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> BankDate {
            get {
                return this._bankDate;
            }
            set {
                if ((this._bankDate != value)) {
                    this.RaiseDataMemberChanging("BankDate");
                    this.ValidateProperty("BankDate", value);
                    this._bankDate = value;
                    this.RaiseDataMemberChanged("BankDate");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> BankId {
            get {
                return this._bankId;
            }
            set {
                if ((this._bankId != value)) {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }
        
        /// <summary>
        /// The bool guard compares plain true and false, with no null case, so toggling always
        /// raises the change signals while assigning the same value does nothing.
        /// </summary>
        [DataMember()]
        public bool ColorShow {
            get {
                return this._colorShow;
            }
            set {
                if ((this._colorShow != value)) {
                    this.RaiseDataMemberChanging("ColorShow");
                    this.ValidateProperty("ColorShow", value);
                    this._colorShow = value;
                    this.RaiseDataMemberChanged("ColorShow");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> CompId {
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
        /// The string guard compares contents, so null and "" count as different values.
        /// </summary>
        [DataMember()]
        public string DocumentNumber {
            get {
                return this._documentNumber;
            }
            set {
                if ((this._documentNumber != value)) {
                    this.RaiseDataMemberChanging("DocumentNumber");
                    this.ValidateProperty("DocumentNumber", value);
                    this._documentNumber = value;
                    this.RaiseDataMemberChanged("DocumentNumber");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> EliminationId {
            get {
                return this._eliminationId;
            }
            set {
                if ((this._eliminationId != value)) {
                    this.RaiseDataMemberChanging("EliminationId");
                    this.ValidateProperty("EliminationId", value);
                    this._eliminationId = value;
                    this.RaiseDataMemberChanged("EliminationId");
                }
            }
        }
        
        [DataMember()]
        public Nullable<int> EliminationNo {
            get {
                return this._eliminationNo;
            }
            set {
                if ((this._eliminationNo != value)) {
                    this.RaiseDataMemberChanging("EliminationNo");
                    this.ValidateProperty("EliminationNo", value);
                    this._eliminationNo = value;
                    this.RaiseDataMemberChanged("EliminationNo");
                }
            }
        }
        
        /// <summary>
        /// Key of the result row. It is non-editable after its initial value, round-tripped, and
        /// not concurrency-checked or database-generated.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DataMember()]
        [RoundtripOriginal()]
        public int ID {
            get {
                return this._id;
            }
            set {
                // Like the other key setters, this skips the data member signals and raises only
                // RaisePropertyChanged after validation and assignment.
                if ((this._id != value)) {
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> PostDate {
            get {
                return this._postDate;
            }
            set {
                if ((this._postDate != value)) {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        /// <summary>
        /// Txt is a plain optional string, with no Required or StringLength attribute, so
        /// ValidateProperty has no length or presence rule to check here.
        /// </summary>
        [DataMember()]
        public string Txt {
            get {
                return this._txt;
            }
            set {
                if ((this._txt != value)) {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        
        [DataMember()]
        public Nullable<System.DateTime> VouchDate {
            get {
                return this._vouchDate;
            }
            set {
                if ((this._vouchDate != value)) {
                    this.RaiseDataMemberChanging("VouchDate");
                    this.ValidateProperty("VouchDate", value);
                    this._vouchDate = value;
                    this.RaiseDataMemberChanged("VouchDate");
                }
            }
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value</returns>
        public override object GetIdentity() {
            // Returns the boxed ID, so two rows loaded with the same ID report the same identity
            // to the base Entity.
            return this._id;
        }
    }
}
