/*
 * Client-side entity types for a WCF RIA Services domain context. Each type keeps private fields
 * behind properties whose setters ignore unchanged values, validate the new value against the data
 * annotations, store it, and raise change notifications so the base Entity can track edits and
 * send back originals for concurrency checks. RessSelSettlement sits in its own namespace, and the
 * other five types share the second namespace. ArpAccount and ArpTran point at each other through
 * lazily created EntityRef fields. ArpTran and Currency each link to a CurrencyRevaluationDetail
 * the same way, and those association setters also rewrite key values. GetIdentity hands each key
 * to the entity set so it can tell instances apart.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Monthly")]
    public sealed class RessSelSettlement : Entity {
        
        private bool _aktivFlg;
        
        private int _selID;
        
        private string _selNavn;
        
        public RessSelSettlement() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool AktivFlg {
            get {
                return this._aktivFlg;
            }
            set {
                // The inequality guard means re-assigning the current value raises no events and
                // leaves the entity unmarked; the changing notice is raised before validation and
                // assignment so the base Entity hears of the edit first.
                if ((this._aktivFlg != value)) {
                    this.RaiseDataMemberChanging("AktivFlg");
                    // Validation runs with the incoming value against the attributes on the
                    // property, before the backing field is overwritten.
                    this.ValidateProperty("AktivFlg", value);
                    this._aktivFlg = value;
                    this.RaiseDataMemberChanged("AktivFlg");
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                // Unlike ordinary members, this key setter skips the data-member changing and
                // changed pair and only raises PropertyChanged, so bindings see the new key
                // without the edit-tracking calls.
                if ((this._selID != value)) {
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaisePropertyChanged("SelID");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string SelNavn {
            get {
                return this._selNavn;
            }
            set {
                if ((this._selNavn != value)) {
                    this.RaiseDataMemberChanging("SelNavn");
                    this.ValidateProperty("SelNavn", value);
                    this._selNavn = value;
                    this.RaiseDataMemberChanged("SelNavn");
                }
            }
        }
        
        /// <summary>
        /// Returns the boxed SelID; an instance whose key was never set reports 0.
        /// </summary>
        public override object GetIdentity() {
            return _selID;
        }
    }
}
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly.CurrencyRealizedGainLoss {
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator." +
        "Monthly.CurrencyRealizedGainLoss")]
    public sealed class ArpAccGrp : Entity {
        
        private string _arpAccGrpCd;
        
        /// <summary>
        /// Stays null on a new instance; the Identity option on the property marks it as
        /// store-generated.
        /// </summary>
        private System.Nullable<int> _arpAccGrpId;
        
        private int _compId;
        
        /// <summary>
        /// Optional reference values; null means unset, and nothing here checks them against
        /// another entity.
        /// </summary>
        private System.Nullable<int> _creditorAccId;
        
        private System.Nullable<int> _debtorAccId;
        
        private string _extCode;
        
        private System.Nullable<int> _remFeeAccId;
        
        private string _title;
        
        private System.Nullable<int> _tmpId;
        
        public ArpAccGrp() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(10)]
        public string ArpAccGrpCd {
            get {
                return this._arpAccGrpCd;
            }
            set {
                if ((this._arpAccGrpCd != value)) {
                    this.RaiseDataMemberChanging("ArpAccGrpCd");
                    this.ValidateProperty("ArpAccGrpCd", value);
                    this._arpAccGrpCd = value;
                    this.RaiseDataMemberChanged("ArpAccGrpCd");
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Nullable<int> ArpAccGrpId {
            // Same write-once key pattern as SelID, but nullable, so null is a legal state before
            // the store supplies a value.
            get {
                return this._arpAccGrpId;
            }
            set {
                // Lifted nullable comparison treats null and null as equal, so assigning null to a
                // null key raises nothing.
                if ((this._arpAccGrpId != value)) {
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaisePropertyChanged("ArpAccGrpId");
                }
            }
        }
        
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> CreditorAccId {
            get {
                return this._creditorAccId;
            }
            set {
                if ((this._creditorAccId != value)) {
                    this.RaiseDataMemberChanging("CreditorAccId");
                    this.ValidateProperty("CreditorAccId", value);
                    this._creditorAccId = value;
                    this.RaiseDataMemberChanged("CreditorAccId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> DebtorAccId {
            get {
                return this._debtorAccId;
            }
            set {
                if ((this._debtorAccId != value)) {
                    this.RaiseDataMemberChanging("DebtorAccId");
                    this.ValidateProperty("DebtorAccId", value);
                    this._debtorAccId = value;
                    this.RaiseDataMemberChanged("DebtorAccId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ExtCode {
            get {
                return this._extCode;
            }
            set {
                if ((this._extCode != value)) {
                    this.RaiseDataMemberChanging("ExtCode");
                    this.ValidateProperty("ExtCode", value);
                    this._extCode = value;
                    this.RaiseDataMemberChanged("ExtCode");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> RemFeeAccId {
            get {
                return this._remFeeAccId;
            }
            set {
                if ((this._remFeeAccId != value)) {
                    this.RaiseDataMemberChanging("RemFeeAccId");
                    this.ValidateProperty("RemFeeAccId", value);
                    this._remFeeAccId = value;
                    this.RaiseDataMemberChanged("RemFeeAccId");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> TmpId {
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
        /// Returns the boxed nullable key, which is null for an instance whose ArpAccGrpId has no
        /// value.
        /// </summary>
        public override object GetIdentity() {
            return _arpAccGrpId;
        }
        
        /// <summary>
        /// Returns Title as it stands, which can be null until Title is set.
        /// </summary>
        public override string ToString() {
            return Title;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator." +
        "Monthly.CurrencyRealizedGainLoss")]
    public sealed class ArpAccount : Entity {
        
        /// <summary>
        /// Doubles as the key and as the join value for the ArpTran association, so the association
        /// setter below can overwrite it.
        /// </summary>
        private int _arpAccId;
        
        private string _arpAccName;
        
        private string _arpAccNo;
        
        /// <summary>
        /// Left null until the ArpTran getter first runs, which creates it with FilterArpTran.
        /// </summary>
        private EntityRef<ArpTran> _arpTran;
        
        public ArpAccount() {
        }
        
        /// <summary>
        /// A key that, unlike SelID, goes through the full changing and changed pair when set.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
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
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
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
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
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
        /// IsForeignKey marks this side as the one holding the join value, which is why this setter
        /// copies ArpAccId from the assigned transaction.
        /// </summary>
        [Association("ArpTran_ArpAccount", "ArpAccId", "ArpAccId", IsForeignKey=true)]
        public ArpTran ArpTran {
            get {
                // Creating the EntityRef on first read lets it find a matching loaded ArpTran
                // through FilterArpTran when none was assigned directly.
                if ((this._arpTran == null)) {
                    this._arpTran = new EntityRef<ArpTran>(this, "ArpTran", this.FilterArpTran);
                }
                return this._arpTran.Entity;
            }
            set {
                // Reading through the getter also guarantees _arpTran exists before the writes
                // below touch it.
                ArpTran previousValue = this.ArpTran;
                // This equality check is what stops the two association setters from calling each
                // other forever, since each one sets the other's back reference.
                if ((previousValue != value)) {
                    this.ValidateProperty("ArpTran", value);
                    // The old transaction is detached on both sides first, so it no longer points
                    // at this account once the new one is linked.
                    if ((previousValue != null)) {
                        this._arpTran.Entity = null;
                        previousValue.ArpAccount = null;
                    }
                    if ((value != null)) {
                        // Copies the join value into this account's own key: a transaction with
                        // ArpAccId 7 assigned to an account whose ArpAccId is 3 leaves the account
                        // with ArpAccId 7.
                        this.ArpAccId = value.ArpAccId;
                    }
                    else {
                        // Clearing the link resets the key to 0 rather than leaving the old
                        // transaction's value.
                        this.ArpAccId = default(int);
                    }
                    // This side is set before the back reference, so when value.ArpAccount = this
                    // re-enters here, the getter already returns value and the guard ends the
                    // call.
                    this._arpTran.Entity = value;
                    if ((value != null)) {
                        value.ArpAccount = this;
                    }
                    this.RaisePropertyChanged("ArpTran");
                }
            }
        }
        
        /// <summary>
        /// Match rule the EntityRef uses to pick the related transaction: equal ArpAccId values.
        /// </summary>
        private bool FilterArpTran(ArpTran entity) {
            return (entity.ArpAccId == this.ArpAccId);
        }
        
        /// <summary>
        /// Returns the boxed ArpAccId, 0 for a fresh instance.
        /// </summary>
        public override object GetIdentity() {
            return _arpAccId;
        }
        
        /// <summary>
        /// Joins number and name with " - ", for example "4010" and "Main" give "4010 - Main"; a
        /// null part concatenates as an empty string.
        /// </summary>
        public override string ToString() {
            return ArpAccNo + " - " + ArpAccName;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator." +
        "Monthly.CurrencyRealizedGainLoss")]
    public sealed class ArpGrp : Entity {
        
        /// <summary>
        /// Same name and type as the key of ArpAccGrp, but no association is declared, so nothing
        /// here keeps the two in step.
        /// </summary>
        private System.Nullable<int> _arpAccGrpId;
        
        private string _arpGrpDesc;
        
        private System.Nullable<int> _arpGrpId;
        
        private string _arpGrpNo;
        
        /// <summary>
        /// Plain integer member with no range check; any int passes validation.
        /// </summary>
        private int _arpScope;
        
        private int _compId;
        
        public ArpGrp() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ArpAccGrpId {
            get {
                return this._arpAccGrpId;
            }
            set {
                if ((this._arpAccGrpId != value)) {
                    this.RaiseDataMemberChanging("ArpAccGrpId");
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaiseDataMemberChanged("ArpAccGrpId");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string ArpGrpDesc {
            get {
                return this._arpGrpDesc;
            }
            set {
                if ((this._arpGrpDesc != value)) {
                    this.RaiseDataMemberChanging("ArpGrpDesc");
                    this.ValidateProperty("ArpGrpDesc", value);
                    this._arpGrpDesc = value;
                    this.RaiseDataMemberChanged("ArpGrpDesc");
                }
            }
        }
        
        /// <summary>
        /// Write-once nullable key raised only through PropertyChanged, the same as ArpAccGrpId.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Nullable<int> ArpGrpId {
            get {
                return this._arpGrpId;
            }
            set {
                if ((this._arpGrpId != value)) {
                    this.ValidateProperty("ArpGrpId", value);
                    this._arpGrpId = value;
                    this.RaisePropertyChanged("ArpGrpId");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(50)]
        public string ArpGrpNo {
            get {
                return this._arpGrpNo;
            }
            set {
                if ((this._arpGrpNo != value)) {
                    this.RaiseDataMemberChanging("ArpGrpNo");
                    this.ValidateProperty("ArpGrpNo", value);
                    this._arpGrpNo = value;
                    this.RaiseDataMemberChanged("ArpGrpNo");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpScope {
            get {
                return this._arpScope;
            }
            set {
                if ((this._arpScope != value)) {
                    this.RaiseDataMemberChanging("ArpScope");
                    this.ValidateProperty("ArpScope", value);
                    this._arpScope = value;
                    this.RaiseDataMemberChanged("ArpScope");
                }
            }
        }
        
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
        /// Null for an unsaved instance whose ArpGrpId has no value.
        /// </summary>
        public override object GetIdentity() {
            return _arpGrpId;
        }
        
        /// <summary>
        /// Returns ArpGrpDesc unchanged, possibly null.
        /// </summary>
        public override string ToString() {
            return ArpGrpDesc;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator." +
        "Monthly.CurrencyRealizedGainLoss")]
    public sealed class ArpTran : Entity {
        
        /// <summary>
        /// Not a key here; it holds the value that the account link matches on.
        /// </summary>
        private int _arpAccId;
        
        /// <summary>
        /// Both EntityRef fields are null until their getters first run, which creates them with
        /// the matching filter methods.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccount;
        
        private System.Nullable<int> _arpTransId;
        
        private EntityRef<CurrencyRevaluationDetail> _currencyRevaluationDetail;
        
        public ArpTran() {
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// No IsForeignKey on this side, so this setter never changes ArpAccId; the key copy
        /// happens in ArpAccount.ArpTran, which this setter triggers.
        /// </summary>
        [Association("ArpTran_ArpAccount", "ArpAccId", "ArpAccId")]
        public ArpAccount ArpAccount {
            get {
                if ((this._arpAccount == null)) {
                    this._arpAccount = new EntityRef<ArpAccount>(this, "ArpAccount", this.FilterArpAccount);
                }
                return this._arpAccount.Entity;
            }
            set {
                // Comparing with the current link stops the mutual recursion with
                // ArpAccount.ArpTran.
                ArpAccount previousValue = this.ArpAccount;
                if ((previousValue != value)) {
                    this.ValidateProperty("ArpAccount", value);
                    if ((previousValue != null)) {
                        this._arpAccount.Entity = null;
                        previousValue.ArpTran = null;
                    }
                    // Stored before the back reference is set, so the re-entrant call from the
                    // account finds this transaction already linked and returns.
                    this._arpAccount.Entity = value;
                    if ((value != null)) {
                        // Through the account's setter this overwrites the account's ArpAccId with
                        // this transaction's ArpAccId.
                        value.ArpTran = this;
                    }
                    this.RaisePropertyChanged("ArpAccount");
                }
            }
        }
        
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Nullable<int> ArpTransId {
            get {
                return this._arpTransId;
            }
            set {
                if ((this._arpTransId != value)) {
                    this.RaiseDataMemberChanging("ArpTransId");
                    this.ValidateProperty("ArpTransId", value);
                    this._arpTransId = value;
                    this.RaiseDataMemberChanged("ArpTransId");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey on this side: assigning a detail rewrites this transaction's own key from
        /// the detail's ReferenceID.
        /// </summary>
        [Association("CurrencyRevaluationDetail_ArpTran", "ArpTransId", "ReferenceID", IsForeignKey=true)]
        public CurrencyRevaluationDetail CurrencyRevaluationDetail {
            get {
                if ((this._currencyRevaluationDetail == null)) {
                    this._currencyRevaluationDetail = new EntityRef<CurrencyRevaluationDetail>(this, "CurrencyRevaluationDetail", this.FilterCurrencyRevaluationDetail);
                }
                return this._currencyRevaluationDetail.Entity;
            }
            set {
                // Reading through the getter creates _currencyRevaluationDetail if needed and
                // gives the value the recursion guard compares against.
                CurrencyRevaluationDetail previousValue = this.CurrencyRevaluationDetail;
                if ((previousValue != value)) {
                    this.ValidateProperty("CurrencyRevaluationDetail", value);
                    if ((previousValue != null)) {
                        this._currencyRevaluationDetail.Entity = null;
                        // The old detail's back reference to this transaction is cleared before
                        // the new one is attached.
                        previousValue.ArpTran = null;
                    }
                    if ((value != null)) {
                        // For example, a detail with ReferenceID 42 sets ArpTransId to 42, which
                        // also changes what GetIdentity returns.
                        this.ArpTransId = value.ReferenceID;
                    }
                    else {
                        // Clearing the link sets the key to null, so GetIdentity then returns
                        // null.
                        this.ArpTransId = default(Nullable<int>);
                    }
                    // The link is stored before the detail's back reference is set, so that
                    // re-entrant call finds the same value and stops.
                    this._currencyRevaluationDetail.Entity = value;
                    if ((value != null)) {
                        value.ArpTran = this;
                    }
                    this.RaisePropertyChanged("CurrencyRevaluationDetail");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the account link: equal ArpAccId on both sides.
        /// </summary>
        private bool FilterArpAccount(ArpAccount entity) {
            return (entity.ArpAccId == this.ArpAccId);
        }
        
        /// <summary>
        /// Match rule for the detail link: the detail's ReferenceID equals this ArpTransId.
        /// </summary>
        private bool FilterCurrencyRevaluationDetail(CurrencyRevaluationDetail entity) {
            return (entity.ReferenceID == this.ArpTransId);
        }
        
        /// <summary>
        /// Returns the boxed nullable key, null while ArpTransId has no value.
        /// </summary>
        public override object GetIdentity() {
            return _arpTransId;
        }
    }
    
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator." +
        "Monthly.CurrencyRealizedGainLoss")]
    public sealed class Currency : Entity {
        
        private System.Nullable<int> _currencyID;
        
        private string _currencyName;
        
        /// <summary>
        /// Created lazily in the getter with FilterCurrencyRevaluationDetail.
        /// </summary>
        private EntityRef<CurrencyRevaluationDetail> _currencyRevaluationDetail;
        
        private bool _isBlocked;
        
        private string _isoCode;
        
        public Currency() {
        }
        
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public System.Nullable<int> CurrencyID {
            get {
                return this._currencyID;
            }
            set {
                if ((this._currencyID != value)) {
                    this.RaiseDataMemberChanging("CurrencyID");
                    this.ValidateProperty("CurrencyID", value);
                    this._currencyID = value;
                    this.RaiseDataMemberChanged("CurrencyID");
                }
            }
        }
        
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string CurrencyName {
            get {
                return this._currencyName;
            }
            set {
                if ((this._currencyName != value)) {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey on this side: assigning a detail overwrites this currency's key with the
        /// detail's CurrencyID.
        /// </summary>
        [Association("CurrencyRevaluationDetail_Currency", "CurrencyID", "CurrencyID", IsForeignKey=true)]
        public CurrencyRevaluationDetail CurrencyRevaluationDetail {
            get {
                if ((this._currencyRevaluationDetail == null)) {
                    this._currencyRevaluationDetail = new EntityRef<CurrencyRevaluationDetail>(this, "CurrencyRevaluationDetail", this.FilterCurrencyRevaluationDetail);
                }
                return this._currencyRevaluationDetail.Entity;
            }
            set {
                CurrencyRevaluationDetail previousValue = this.CurrencyRevaluationDetail;
                // The equality check stops the recursion with the detail's Currency setter.
                if ((previousValue != value)) {
                    this.ValidateProperty("CurrencyRevaluationDetail", value);
                    if ((previousValue != null)) {
                        this._currencyRevaluationDetail.Entity = null;
                        // The old detail's Currency back reference is cleared before the key
                        // changes.
                        previousValue.Currency = null;
                    }
                    if ((value != null)) {
                        // For example, a detail with CurrencyID 5 sets this currency's key to 5.
                        this.CurrencyID = value.CurrencyID;
                    }
                    else {
                        // Removing the link sets CurrencyID to null, which makes GetIdentity
                        // return null.
                        this.CurrencyID = default(Nullable<int>);
                    }
                    // Stored before the back reference so that the detail's re-entrant assignment
                    // sees no change and returns.
                    this._currencyRevaluationDetail.Entity = value;
                    if ((value != null)) {
                        value.Currency = this;
                    }
                    this.RaisePropertyChanged("CurrencyRevaluationDetail");
                }
            }
        }
        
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
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        public string IsoCode {
            get {
                return this._isoCode;
            }
            set {
                if ((this._isoCode != value)) {
                    this.RaiseDataMemberChanging("IsoCode");
                    this.ValidateProperty("IsoCode", value);
                    this._isoCode = value;
                    this.RaiseDataMemberChanged("IsoCode");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the detail link: equal CurrencyID values, compared as nullable ints.
        /// </summary>
        private bool FilterCurrencyRevaluationDetail(CurrencyRevaluationDetail entity) {
            return (entity.CurrencyID == this.CurrencyID);
        }
        
        /// <summary>
        /// Returns the boxed nullable key, null for an instance with no CurrencyID.
        /// </summary>
        public override object GetIdentity() {
            return _currencyID;
        }
        
        /// <summary>
        /// Joins code and name with " - ", for example "USD" and "Dollar" give "USD - Dollar"; a
        /// null part shows as empty.
        /// </summary>
        public override string ToString() {
            return IsoCode + " - " + CurrencyName;
        }
    }
}
