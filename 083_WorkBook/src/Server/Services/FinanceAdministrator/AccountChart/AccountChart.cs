/*
 * Defines client-side RIA Services entities for an account chart: translated account descriptions,
 * VAT codes, a short employee list and account balances. Each property setter runs the same
 * sequence: skip if the value is unchanged, call the changing hook, notify the base Entity,
 * validate against the attributes, assign the field, then raise the change notification and call
 * the changed hook. ActVat and EmpListBasic each expose a lazily built EntityCollection of
 * FinanceAccount. Each collection uses a filter delegate to decide which loaded accounts belong to
 * it, and attach and detach delegates to keep each account's back-reference in step. GetIdentity
 * returns each entity's key field, so the entity set can tell instances apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.AccountChart {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'AccountTranslation' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.AccountChart")]
    public sealed partial class AccountTranslation : Entity {
        
        /// <summary>
        /// Backing fields are assigned only through the property setters below, so every write goes
        /// through change tracking and validation.
        /// </summary>
        private string _accDescTranslation;
        
        private int _accId;
        
        private string _langName;
        
        private int _recordId;
        
        /// <summary>
        /// OnCreated is a partial hook. It has no effect unless another part of this partial class
        /// gives it a body.
        /// </summary>
        public AccountTranslation() {
            this.OnCreated();
        }
        
        /// <summary>
        /// RecordId is the key. Editable(false, AllowInitialValue=true) lets it be given a value
        /// while the entity is new but not edited afterwards. RoundtripOriginal and
        /// ConcurrencyCheck send its original value back with updates for optimistic concurrency
        /// checks.
        /// </summary>
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int RecordId {
            get {
                return this._recordId;
            }
            set {
                // The guard makes assigning the current value a no-op: no hooks, no validation and
                // no notifications.
                if ((this._recordId != value)) {
                    // The key setter raises only PropertyChanged, not RaiseDataMemberChanging and
                    // RaiseDataMemberChanged as the non-key setters do. A key change therefore
                    // takes a different notification path in the base Entity.
                    this.OnRecordIdChanging(value);
                    this.ValidateProperty("RecordId", value);
                    this._recordId = value;
                    this.RaisePropertyChanged("RecordId");
                    this.OnRecordIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required makes null or empty an invalid LangName when ValidateProperty runs in the
        /// setter.
        /// </summary>
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string LangName {
            get {
                return this._langName;
            }
            set {
                // For strings, != compares contents, so assigning an equal string held in a
                // different instance does nothing.
                if ((this._langName != value)) {
                    this.OnLangNameChanging(value);
                    // This is called before the field changes so the base Entity can note that a
                    // data member is about to be modified while the old value is still in place.
                    this.RaiseDataMemberChanging("LangName");
                    // Validation runs against the attributes with the incoming value, before the
                    // field is overwritten.
                    this.ValidateProperty("LangName", value);
                    this._langName = value;
                    // This is raised only after the assignment, so listeners read the new value.
                    this.RaiseDataMemberChanged("LangName");
                    this.OnLangNameChanged();
                }
            }
        }
        
        /// <summary>
        /// AccId has no Required attribute because an int can never be null. A default of 0 is kept
        /// as is.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.OnAccIdChanging(value);
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StringLength(500) has no Required, so null passes validation and only strings longer
        /// than 500 characters fail.
        /// </summary>
        [StringLength(500)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string AccDescTranslation {
            get {
                return this._accDescTranslation;
            }
            set {
                if ((this._accDescTranslation != value)) {
                    this.OnAccDescTranslationChanging(value);
                    this.RaiseDataMemberChanging("AccDescTranslation");
                    this.ValidateProperty("AccDescTranslation", value);
                    this._accDescTranslation = value;
                    this.RaiseDataMemberChanged("AccDescTranslation");
                    this.OnAccDescTranslationChanged();
                }
            }
        }
        
        /// <summary>
        /// The key is boxed and returned as the identity the entity set uses to match instances.
        /// Two AccountTranslation objects with RecordId 7 count as the same entity.
        /// </summary>
        public override object GetIdentity() {
            return this._recordId;
        }
        /// <summary>
        /// Each hook is called from its setter around the assignment: Changing gets the incoming
        /// value before anything else, and Changed runs after notification. A hook does nothing
        /// without an implementation in another part of this class.
        /// </summary>
        partial void OnCreated();
        partial void OnAccDescTranslationChanging(string value);
        partial void OnAccDescTranslationChanged();
        partial void OnAccIdChanging(int value);
        partial void OnAccIdChanged();
        partial void OnLangNameChanging(string value);
        partial void OnLangNameChanged();
        partial void OnRecordIdChanging(int value);
        partial void OnRecordIdChanged();
    }
    
    /// <summary>
    /// The 'ActVat' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".AccountChart")]
    public sealed partial class ActVat : Entity {
        
        private string _actVatCd;
        
        private int _actVatId;
        
        private string _actVatName;
        
        private int _compId;
        
        /// <summary>
        /// Stays null until FinanceAccounts is first read. The collection is then created once and
        /// reused.
        /// </summary>
        private EntityCollection<FinanceAccount> _financeAccounts;
        
        /// <summary>
        /// Nullable, so null is a valid value distinct from 0.
        /// </summary>
        private System.Nullable<int> _tmpId;
        
        public ActVat() {
            this.OnCreated();
        }
        
        /// <summary>
        /// ActVatId is the key. The FinanceAccounts association and FilterFinanceAccounts both
        /// match accounts against it.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int ActVatId {
            get {
                return this._actVatId;
            }
            set {
                if ((this._actVatId != value)) {
                    this.OnActVatIdChanging(value);
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaisePropertyChanged("ActVatId");
                    this.OnActVatIdChanged();
                }
            }
        }
        
        /// <summary>
        /// ActVatCd must be present and at most 10 characters. An 11-character code fails
        /// validation in the setter.
        /// </summary>
        [Required()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        [StringLength(10)]
        public string ActVatCd {
            get {
                return this._actVatCd;
            }
            set {
                if ((this._actVatCd != value)) {
                    this.OnActVatCdChanging(value);
                    this.RaiseDataMemberChanging("ActVatCd");
                    this.ValidateProperty("ActVatCd", value);
                    this._actVatCd = value;
                    this.RaiseDataMemberChanged("ActVatCd");
                    this.OnActVatCdChanged();
                }
            }
        }
        
        [Required()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ActVatName {
            get {
                return this._actVatName;
            }
            set {
                if ((this._actVatName != value)) {
                    this.OnActVatNameChanging(value);
                    this.RaiseDataMemberChanging("ActVatName");
                    this.ValidateProperty("ActVatName", value);
                    this._actVatName = value;
                    this.RaiseDataMemberChanged("ActVatName");
                    this.OnActVatNameChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int CompId {
            get {
                return this._compId;
            }
            set {
                if ((this._compId != value)) {
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> TmpId {
            get {
                return this._tmpId;
            }
            set {
                // Comparison is lifted over Nullable<int>: null to 5 counts as a change, null to
                // null does not.
                if ((this._tmpId != value)) {
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// The association links this entity's ActVatId to FinanceAccount.ActVatId. The three
        /// delegates below carry out that rule on the client.
        /// </summary>
        [Association("ActVat_FinanceAccount", "ActVatId", "ActVatId")]
        public EntityCollection<FinanceAccount> FinanceAccounts {
            get {
                if ((this._financeAccounts == null)) {
                    // The collection receives this entity as owner, its property name, and the
                    // filter, attach and detach delegates. It relies on all three to decide
                    // membership and keep the link on each account.
                    this._financeAccounts = new EntityCollection<FinanceAccount>(this, "FinanceAccounts", this.FilterFinanceAccounts, this.AttachFinanceAccounts, this.DetachFinanceAccounts);
                }
                return this._financeAccounts;
            }
        }
        
        /// <summary>
        /// The ActVatId key is returned boxed as the identity.
        /// </summary>
        public override object GetIdentity() {
            return this._actVatId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>
        /// A string representation of this instance.
        /// </returns>
        public override string ToString() {
            // This returns ActVatName, so it returns null while no name has been set.
            return this.ActVatName;
        }
        partial void OnCreated();
        partial void OnActVatIdChanging(int value);
        partial void OnActVatIdChanged();
        partial void OnActVatCdChanging(string value);
        partial void OnActVatCdChanged();
        partial void OnActVatNameChanging(string value);
        partial void OnActVatNameChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnTmpIdChanging(System.Nullable<int> value);
        partial void OnTmpIdChanged();
        /// <summary>
        /// An account belongs here when its ActVatId equals this key. Example: with ActVatId 3, an
        /// account with ActVatId 3 is included, one with 4 is not. The cast to int? means a null
        /// foreign key never matches.
        /// </summary>
        private bool FilterFinanceAccounts(FinanceAccount entity) {
            return (((System.Nullable<int>)(entity.ActVatId)) == this.ActVatId);
        }
        
        private void AttachFinanceAccounts(FinanceAccount entity) {
            // Adding an account to the collection sets its ActVat reference to this entity, which
            // keeps both sides of the link in agreement.
            entity.ActVat = this;
        }
        
        private void DetachFinanceAccounts(FinanceAccount entity) {
            // Removing an account clears its ActVat reference. Once it no longer points here, it
            // no longer matches the filter.
            entity.ActVat = null;
        }
    }
    
    /// <summary>
    /// The 'EmpListBasic' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".AccountChart")]
    public sealed partial class EmpListBasic : Entity {
        
        /// <summary>
        /// EmpId is the key. Through the association below, FinanceAccount.RespEmpId refers to it.
        /// </summary>
        private int _empId;
        
        private string _empName;
        
        private EntityCollection<FinanceAccount> _financeAccounts;
        
        private bool _isActive;
        
        private string _resIni;
        
        private int _sortOrder;
        
        /// <summary>
        /// Nullable, so an unset account type is stored as null, not 0.
        /// </summary>
        private System.Nullable<int> _userAcountType;
        
        public EmpListBasic() {
            this.OnCreated();
        }
        
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int EmpId {
            get {
                return this._empId;
            }
            set {
                if ((this._empId != value)) {
                    this.OnEmpIdChanging(value);
                    this.ValidateProperty("EmpId", value);
                    this._empId = value;
                    this.RaisePropertyChanged("EmpId");
                    this.OnEmpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// EmpName is required and limited to 257 characters.
        /// </summary>
        [StringLength(257)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [DataMember()]
        public string EmpName {
            get {
                return this._empName;
            }
            set {
                if ((this._empName != value)) {
                    this.OnEmpNameChanging(value);
                    this.RaiseDataMemberChanging("EmpName");
                    this.ValidateProperty("EmpName", value);
                    this._empName = value;
                    this.RaiseDataMemberChanged("EmpName");
                    this.OnEmpNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Unlike ActVat, the account side of this link is RespEmpId, not a field named after this
        /// key.
        /// </summary>
        [Association("EmpListBasic_FinanceAccount", "EmpId", "RespEmpId")]
        public EntityCollection<FinanceAccount> FinanceAccounts {
            get {
                if ((this._financeAccounts == null)) {
                    this._financeAccounts = new EntityCollection<FinanceAccount>(this, "FinanceAccounts", this.FilterFinanceAccounts, this.AttachFinanceAccounts, this.DetachFinanceAccounts);
                }
                return this._financeAccounts;
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// ResIni allows null but no more than 7 characters.
        /// </summary>
        [StringLength(7)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string ResIni {
            get {
                return this._resIni;
            }
            set {
                if ((this._resIni != value)) {
                    this.OnResIniChanging(value);
                    this.RaiseDataMemberChanging("ResIni");
                    this.ValidateProperty("ResIni", value);
                    this._resIni = value;
                    this.RaiseDataMemberChanged("ResIni");
                    this.OnResIniChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int SortOrder {
            get {
                return this._sortOrder;
            }
            set {
                if ((this._sortOrder != value)) {
                    this.OnSortOrderChanging(value);
                    this.RaiseDataMemberChanging("SortOrder");
                    this.ValidateProperty("SortOrder", value);
                    this._sortOrder = value;
                    this.RaiseDataMemberChanged("SortOrder");
                    this.OnSortOrderChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<int> UserAcountType {
            get {
                return this._userAcountType;
            }
            set {
                if ((this._userAcountType != value)) {
                    this.OnUserAcountTypeChanging(value);
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                    this.OnUserAcountTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// The EmpId key is returned boxed as the identity.
        /// </summary>
        public override object GetIdentity() {
            return this._empId;
        }
        
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>
        /// A string representation of this instance.
        /// </returns>
        public override string ToString() {
            // This returns EmpName, so it returns null until a name is assigned.
            return this.EmpName;
        }
        partial void OnCreated();
        partial void OnEmpIdChanging(int value);
        partial void OnEmpIdChanged();
        partial void OnEmpNameChanging(string value);
        partial void OnEmpNameChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnResIniChanging(string value);
        partial void OnResIniChanged();
        partial void OnSortOrderChanging(int value);
        partial void OnSortOrderChanged();
        partial void OnUserAcountTypeChanging(System.Nullable<int> value);
        partial void OnUserAcountTypeChanged();
        /// <summary>
        /// An account belongs here when its RespEmpId equals EmpId. Example: EmpId 12 takes
        /// accounts with RespEmpId 12. A null RespEmpId never matches.
        /// </summary>
        private bool FilterFinanceAccounts(FinanceAccount entity) {
            return (((System.Nullable<int>)(entity.RespEmpId)) == this.EmpId);
        }
        
        private void AttachFinanceAccounts(FinanceAccount entity) {
            // Adding an account sets its EmpListBasic reference to this employee.
            entity.EmpListBasic = this;
        }
        
        private void DetachFinanceAccounts(FinanceAccount entity) {
            // Removing an account clears its EmpListBasic reference.
            entity.EmpListBasic = null;
        }
    }
    
    /// <summary>
    /// The 'FinanceAccountBalance' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        ".AccountChart")]
    public sealed partial class FinanceAccountBalance : Entity {
        
        /// <summary>
        /// FinanceAccountBalance has no associations. It holds an account's number, texts, type and
        /// two nullable balance amounts, keyed by AccId.
        /// </summary>
        private string _accDescDisplay;
        
        private int _accId;
        
        private string _accNo;
        
        private string _accSumTxt;
        
        private int _accType;
        
        /// <summary>
        /// Both balances are nullable, so a missing amount (null) stays distinct from a zero
        /// balance.
        /// </summary>
        private System.Nullable<decimal> _balCr;
        
        private System.Nullable<decimal> _balDb;
        
        public FinanceAccountBalance() {
            this.OnCreated();
        }
        
        /// <summary>
        /// AccId is the key and can be set only while the entity is new.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int AccId {
            get {
                return this._accId;
            }
            set {
                if ((this._accId != value)) {
                    this.OnAccIdChanging(value);
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                    this.OnAccIdChanged();
                }
            }
        }
        
        /// <summary>
        /// AccNo is required and at most 50 characters.
        /// </summary>
        [Required()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string AccNo {
            get {
                return this._accNo;
            }
            set {
                if ((this._accNo != value)) {
                    this.OnAccNoChanging(value);
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                    this.OnAccNoChanged();
                }
            }
        }
        
        /// <summary>
        /// AccSumTxt is required and at most 200 characters.
        /// </summary>
        [Required()]
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public string AccSumTxt {
            get {
                return this._accSumTxt;
            }
            set {
                if ((this._accSumTxt != value)) {
                    this.OnAccSumTxtChanging(value);
                    this.RaiseDataMemberChanging("AccSumTxt");
                    this.ValidateProperty("AccSumTxt", value);
                    this._accSumTxt = value;
                    this.RaiseDataMemberChanged("AccSumTxt");
                    this.OnAccSumTxtChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public int AccType {
            get {
                return this._accType;
            }
            set {
                if ((this._accType != value)) {
                    this.OnAccTypeChanging(value);
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                    this.OnAccTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// AccDescDisplay is required and at most 200 characters, the same limits as AccSumTxt.
        /// </summary>
        [StringLength(200)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [DataMember()]
        public string AccDescDisplay {
            get {
                return this._accDescDisplay;
            }
            set {
                if ((this._accDescDisplay != value)) {
                    this.OnAccDescDisplayChanging(value);
                    this.RaiseDataMemberChanging("AccDescDisplay");
                    this.ValidateProperty("AccDescDisplay", value);
                    this._accDescDisplay = value;
                    this.RaiseDataMemberChanged("AccDescDisplay");
                    this.OnAccDescDisplayChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> BalCr {
            get {
                return this._balCr;
            }
            set {
                // Decimal equality ignores scale. Replacing 1.0m with 1.00m counts as unchanged
                // and raises nothing, while null to 0m counts as a change.
                if ((this._balCr != value)) {
                    this.OnBalCrChanging(value);
                    this.RaiseDataMemberChanging("BalCr");
                    this.ValidateProperty("BalCr", value);
                    this._balCr = value;
                    this.RaiseDataMemberChanged("BalCr");
                    this.OnBalCrChanged();
                }
            }
        }
        
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMember()]
        public System.Nullable<decimal> BalDb {
            get {
                return this._balDb;
            }
            set {
                if ((this._balDb != value)) {
                    this.OnBalDbChanging(value);
                    this.RaiseDataMemberChanging("BalDb");
                    this.ValidateProperty("BalDb", value);
                    this._balDb = value;
                    this.RaiseDataMemberChanged("BalDb");
                    this.OnBalDbChanged();
                }
            }
        }
        
        /// <summary>
        /// The AccId key is returned boxed as the identity.
        /// </summary>
        public override object GetIdentity() {
            return this._accId;
        }
        /// <summary>
        /// Changing and changed hooks exist for every property. Without an implementation they have
        /// no effect.
        /// </summary>
        partial void OnCreated();
        partial void OnAccDescDisplayChanging(string value);
        partial void OnAccDescDisplayChanged();
        partial void OnAccIdChanging(int value);
        partial void OnAccIdChanged();
        partial void OnAccNoChanging(string value);
        partial void OnAccNoChanged();
        partial void OnAccSumTxtChanging(string value);
        partial void OnAccSumTxtChanged();
        partial void OnAccTypeChanging(int value);
        partial void OnAccTypeChanged();
        partial void OnBalCrChanging(System.Nullable<decimal> value);
        partial void OnBalCrChanged();
        partial void OnBalDbChanging(System.Nullable<decimal> value);
        partial void OnBalDbChanged();
    }
}
