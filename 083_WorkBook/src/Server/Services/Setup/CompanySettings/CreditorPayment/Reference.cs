/*
 * Client-side entities for creditor payment setup: PayModeCrComp holds the settings of one payment
 * mode for a company (cheque details, file names and paths, posting accounts, flags), and
 * PayModeCrMethod links a payment mode type to a single payment method. Every scalar setter
 * follows the same sequence: return at once if the value is unchanged, raise the changing notice,
 * validate, store, then raise the changed notice, so the entity's change tracking sees each real
 * edit and no repeated one. Associations are resolved on the client by EntityRef and
 * EntityCollection holders that are created on first read and then reused. Their filter methods
 * decide membership by comparing key values (CompId, PayModeTypeId, PayModeId, PayMethodId)
 * between loaded entities. The association setters update both sides, and the order of their steps
 * stops the two sides from calling each other without end.
 */
namespace WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment {
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Settings row for one payment mode, identified by RecId. Each serialized scalar carries
    /// RoundtripOriginal and ConcurrencyCheck, so its original value goes back with an update and
    /// takes part in the concurrency comparison.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Co" +
        "mpanySettings.CreditorPayment")]
    public sealed class PayModeCrComp : System.ServiceModel.DomainServices.Client.Entity {
        private bool _allowCombinedPayment;
        private System.Nullable<int> _bankId;
        /// <summary>
        /// Stays null until Banks is first read; the getter then builds the collection once and
        /// keeps it.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<Bank> _banks;
        private System.Nullable<int> _chequeBookLayoutId;
        private string _chequeBookName;
        private string _chequeInstitutionNumber;
        private string _chequeRoutingNumber;
        private System.Nullable<int> _chequeSeq;
        private string _chequeTransitNumber;
        private int _compId;
        private System.Nullable<int> _defaultPayMethodId;
        private string _definitionFileName;
        private string _entryFileName;
        private System.Nullable<int> _fileEncoding;
        private string _filePath;
        private bool _isActive;
        private bool _isDefault;
        private System.Nullable<int> _miscCheckPostingAccid;
        private System.Nullable<int> _miscCreditorArpAccId;
        /// <summary>
        /// Built on first read of PayModeCrMethods, like _banks.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrMethod> _payModeCrMethods;
        /// <summary>
        /// Holder for the single PayModeCrType; the getter creates it, and both association setters
        /// depend on that.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrType> _payModeCrType;
        private int _payModeId;
        private string _payModeName;
        private System.Nullable<int> _payModeTypeId;
        private int _recId;
        private string _titel;

        /// <summary>
        /// Does nothing beyond the defaults: flags false, ints zero, nullable and string fields
        /// null, association holders not yet built.
        /// </summary>
        public PayModeCrComp() {
        }

        /// <summary>
        /// Template for every scalar setter in this class. Assigning the current value raises no
        /// events and leaves the entity unmodified. Otherwise the changing notice comes before
        /// validation and storage, and the changed notice comes only after the field holds the new
        /// value.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool AllowCombinedPayment {
            get {
                return this._allowCombinedPayment;
            }
            set {
                if ((this._allowCombinedPayment != value)) {
                    this.RaiseDataMemberChanging("AllowCombinedPayment");
                    this.ValidateProperty("AllowCombinedPayment", value);
                    this._allowCombinedPayment = value;
                    this.RaiseDataMemberChanged("AllowCombinedPayment");
                }
            }
        }
        
        /// <summary>
        /// The nullable comparison is lifted, so null equals null and null differs from any number.
        /// Setting null over null does nothing, while setting 5 over null goes through the full
        /// sequence.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> BankId {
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
        /// Holds every loaded Bank whose CompId equals this entity's CompId, as FilterBanks
        /// decides. Adding through this collection runs AttachBanks, and removing runs DetachBanks.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrComp_Bank", "CompId", "CompId")]
        public System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.Bank> Banks {
            get {
                // Lazy creation: the three callbacks are bound once to this instance, so they
                // always compare against this entity's current key values.
                if ((this._banks == null)) {
                    this._banks = new System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.Bank>(this, "Banks", this.FilterBanks, this.AttachBanks, this.DetachBanks);
                }
                return this._banks;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ChequeBookLayoutId {
            get {
                return this._chequeBookLayoutId;
            }
            set {
                if ((this._chequeBookLayoutId != value)) {
                    this.RaiseDataMemberChanging("ChequeBookLayoutId");
                    this.ValidateProperty("ChequeBookLayoutId", value);
                    this._chequeBookLayoutId = value;
                    this.RaiseDataMemberChanged("ChequeBookLayoutId");
                }
            }
        }
        
        /// <summary>
        /// The 50-character limit is checked when the setter calls ValidateProperty, before the
        /// field is assigned, so a 51-character name is caught during the assignment.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ChequeBookName {
            get {
                return this._chequeBookName;
            }
            set {
                if ((this._chequeBookName != value)) {
                    this.RaiseDataMemberChanging("ChequeBookName");
                    this.ValidateProperty("ChequeBookName", value);
                    this._chequeBookName = value;
                    this.RaiseDataMemberChanged("ChequeBookName");
                }
            }
        }
        
        /// <summary>
        /// Kept as a string limited to 50 characters, so leading zeros in the value are kept as
        /// typed.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ChequeInstitutionNumber {
            get {
                return this._chequeInstitutionNumber;
            }
            set {
                if ((this._chequeInstitutionNumber != value)) {
                    this.RaiseDataMemberChanging("ChequeInstitutionNumber");
                    this.ValidateProperty("ChequeInstitutionNumber", value);
                    this._chequeInstitutionNumber = value;
                    this.RaiseDataMemberChanged("ChequeInstitutionNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ChequeRoutingNumber {
            get {
                return this._chequeRoutingNumber;
            }
            set {
                if ((this._chequeRoutingNumber != value)) {
                    this.RaiseDataMemberChanging("ChequeRoutingNumber");
                    this.ValidateProperty("ChequeRoutingNumber", value);
                    this._chequeRoutingNumber = value;
                    this.RaiseDataMemberChanged("ChequeRoutingNumber");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> ChequeSeq {
            get {
                return this._chequeSeq;
            }
            set {
                if ((this._chequeSeq != value)) {
                    this.RaiseDataMemberChanging("ChequeSeq");
                    this.ValidateProperty("ChequeSeq", value);
                    this._chequeSeq = value;
                    this.RaiseDataMemberChanged("ChequeSeq");
                }
            }
        }
        
        /// <summary>
        /// Same 50-character limit and setter sequence as the other cheque number fields.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string ChequeTransitNumber {
            get {
                return this._chequeTransitNumber;
            }
            set {
                if ((this._chequeTransitNumber != value)) {
                    this.RaiseDataMemberChanging("ChequeTransitNumber");
                    this.ValidateProperty("ChequeTransitNumber", value);
                    this._chequeTransitNumber = value;
                    this.RaiseDataMemberChanged("ChequeTransitNumber");
                }
            }
        }
        
        /// <summary>
        /// Key for the Banks association. FilterBanks reads it on each check, so it decides which
        /// loaded banks count as this entity's banks.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Nullable: null means no default method is set, and setting null over null raises
        /// nothing.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> DefaultPayMethodId {
            get {
                return this._defaultPayMethodId;
            }
            set {
                if ((this._defaultPayMethodId != value)) {
                    this.RaiseDataMemberChanging("DefaultPayMethodId");
                    this.ValidateProperty("DefaultPayMethodId", value);
                    this._defaultPayMethodId = value;
                    this.RaiseDataMemberChanged("DefaultPayMethodId");
                }
            }
        }
        
        /// <summary>
        /// Limited to 255 characters, like EntryFileName, PayModeName and Titel.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string DefinitionFileName {
            get {
                return this._definitionFileName;
            }
            set {
                if ((this._definitionFileName != value)) {
                    this.RaiseDataMemberChanging("DefinitionFileName");
                    this.ValidateProperty("DefinitionFileName", value);
                    this._definitionFileName = value;
                    this.RaiseDataMemberChanged("DefinitionFileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string EntryFileName {
            get {
                return this._entryFileName;
            }
            set {
                if ((this._entryFileName != value)) {
                    this.RaiseDataMemberChanging("EntryFileName");
                    this.ValidateProperty("EntryFileName", value);
                    this._entryFileName = value;
                    this.RaiseDataMemberChanged("EntryFileName");
                }
            }
        }
        
        /// <summary>
        /// Any int or null passes on the client; only the change-notification sequence applies.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> FileEncoding {
            get {
                return this._fileEncoding;
            }
            set {
                if ((this._fileEncoding != value)) {
                    this.RaiseDataMemberChanging("FileEncoding");
                    this.ValidateProperty("FileEncoding", value);
                    this._fileEncoding = value;
                    this.RaiseDataMemberChanged("FileEncoding");
                }
            }
        }
        
        /// <summary>
        /// The longest text limit in the class at 500 characters, so a full path fits where a bare
        /// file name would be held to 255.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string FilePath {
            get {
                return this._filePath;
            }
            set {
                if ((this._filePath != value)) {
                    this.RaiseDataMemberChanging("FilePath");
                    this.ValidateProperty("FilePath", value);
                    this._filePath = value;
                    this.RaiseDataMemberChanged("FilePath");
                }
            }
        }
        
        /// <summary>
        /// A plain bool with no cross-check against IsDefault; each flag changes on its own.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public bool IsDefault {
            get {
                return this._isDefault;
            }
            set {
                if ((this._isDefault != value)) {
                    this.RaiseDataMemberChanging("IsDefault");
                    this.ValidateProperty("IsDefault", value);
                    this._isDefault = value;
                    this.RaiseDataMemberChanged("IsDefault");
                }
            }
        }
        
        /// <summary>
        /// Nullable account reference checked only for equality in the setter; null leaves it
        /// unset.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> MiscCheckPostingAccid {
            get {
                return this._miscCheckPostingAccid;
            }
            set {
                if ((this._miscCheckPostingAccid != value)) {
                    this.RaiseDataMemberChanging("MiscCheckPostingAccid");
                    this.ValidateProperty("MiscCheckPostingAccid", value);
                    this._miscCheckPostingAccid = value;
                    this.RaiseDataMemberChanged("MiscCheckPostingAccid");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> MiscCreditorArpAccId {
            get {
                return this._miscCreditorArpAccId;
            }
            set {
                if ((this._miscCreditorArpAccId != value)) {
                    this.RaiseDataMemberChanging("MiscCreditorArpAccId");
                    this.ValidateProperty("MiscCreditorArpAccId", value);
                    this._miscCreditorArpAccId = value;
                    this.RaiseDataMemberChanged("MiscCreditorArpAccId");
                }
            }
        }
        
        /// <summary>
        /// Matches on PayModeTypeId through FilterPayModeCrMethods. Both sides are nullable and C#
        /// treats null == null as true, so a settings row whose PayModeTypeId is null collects
        /// every loaded method whose PayModeTypeId is also null, while a row with 7 collects only
        /// methods with 7.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrComp_PayModeCrMethod", "PayModeTypeId", "PayModeTypeId")]
        public System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrMethod> PayModeCrMethods {
            get {
                if ((this._payModeCrMethods == null)) {
                    this._payModeCrMethods = new System.ServiceModel.DomainServices.Client.EntityCollection<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrMethod>(this, "PayModeCrMethods", this.FilterPayModeCrMethods, this.AttachPayModeCrMethods, this.DetachPayModeCrMethods);
                }
                return this._payModeCrMethods;
            }
        }
        
        /// <summary>
        /// A single related entity chosen by FilterPayModeCrType on PayModeTypeId; the getter
        /// returns null when no loaded entity matches.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrComp_PayModeCrType", "PayModeTypeId", "PayModeTypeId")]
        public WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrType PayModeCrType {
            get {
                if ((this._payModeCrType == null)) {
                    this._payModeCrType = new System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrType>(this, "PayModeCrType", this.FilterPayModeCrType);
                }
                return this._payModeCrType.Entity;
            }
            set {
                // Read through the getter so that _payModeCrType is built before the lines below
                // use it.
                WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrType previousValue = this.PayModeCrType;
                if ((previousValue != value)) {
                    this.ValidateProperty("PayModeCrType", value);
                    // This side is cleared first, then the old entity's back reference, so both
                    // sides stop pointing at each other.
                    if ((previousValue != null)) {
                        this._payModeCrType.Entity = null;
                        previousValue.PayModeCrComp = null;
                    }
                    this._payModeCrType.Entity = value;
                    if ((value != null)) {
                        // Sets the back reference on the new entity so that both sides agree.
                        value.PayModeCrComp = this;
                    }
                    // Raises a plain property-changed notice, not the data-member pair, and
                    // changes no key field: PayModeTypeId keeps its value whatever entity is
                    // assigned here.
                    this.RaisePropertyChanged("PayModeCrType");
                }
            }
        }
        
        /// <summary>
        /// Compared by FilterPayModeCr to pick the PayModeCr entity.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PayModeId {
            get {
                return this._payModeId;
            }
            set {
                if ((this._payModeId != value)) {
                    this.RaiseDataMemberChanging("PayModeId");
                    this.ValidateProperty("PayModeId", value);
                    this._payModeId = value;
                    this.RaiseDataMemberChanged("PayModeId");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string PayModeName {
            get {
                return this._payModeName;
            }
            set {
                if ((this._payModeName != value)) {
                    this.RaiseDataMemberChanging("PayModeName");
                    this.ValidateProperty("PayModeName", value);
                    this._payModeName = value;
                    this.RaiseDataMemberChanged("PayModeName");
                }
            }
        }
        
        /// <summary>
        /// Shared by three filters: PayModeCrMethods and PayModeCrType on this class, and
        /// FilterPayModeCrComp on PayModeCrMethod. Changing it changes which loaded entities each
        /// of them matches.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeTypeId {
            get {
                return this._payModeTypeId;
            }
            set {
                if ((this._payModeTypeId != value)) {
                    this.RaiseDataMemberChanging("PayModeTypeId");
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaiseDataMemberChanged("PayModeTypeId");
                }
            }
        }
        
        /// <summary>
        /// Key and identity. The database generates the value, and the Editable attribute allows
        /// only an initial value. Unlike the other setters, this one raises only a plain
        /// property-changed notice, after validation and storage.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Limited to 255 characters and handled like every other string member.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string Titel {
            get {
                return this._titel;
            }
            set {
                if ((this._titel != value)) {
                    this.RaiseDataMemberChanging("Titel");
                    this.ValidateProperty("Titel", value);
                    this._titel = value;
                    this.RaiseDataMemberChanged("Titel");
                }
            }
        }
        
        /// <summary>
        /// Run by the Banks collection when a Bank is added; it points that bank's PayModeCrComp at
        /// this entity.
        /// </summary>
        private void AttachBanks(WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.Bank entity) {
            entity.PayModeCrComp = this;
        }
        
        /// <summary>
        /// Run on removal from Banks; it clears the bank's back reference.
        /// </summary>
        private void DetachBanks(WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.Bank entity) {
            entity.PayModeCrComp = null;
        }
        
        /// <summary>
        /// With CompId 12, a bank with CompId 12 is included and one with 13 is left out.
        /// </summary>
        private bool FilterBanks(WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.Bank entity) {
            return (entity.CompId == this.CompId);
        }
        
        /// <summary>
        /// Run when a method is added to PayModeCrMethods. Assigning PayModeCrComp on the method
        /// enters that setter, which finds the reference already set during Add and stops there.
        /// </summary>
        private void AttachPayModeCrMethods(WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrMethod entity) {
            entity.PayModeCrComp = this;
        }
        
        /// <summary>
        /// Run on removal. The method's PayModeCrComp setter has already cleared its reference, so
        /// this null assignment finds no change.
        /// </summary>
        private void DetachPayModeCrMethods(WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrMethod entity) {
            entity.PayModeCrComp = null;
        }
        
        /// <summary>
        /// For example, a row with PayModeTypeId 7 accepts methods with 7 and rejects methods with
        /// 8 or null.
        /// </summary>
        private bool FilterPayModeCrMethods(WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrMethod entity) {
            return (entity.PayModeTypeId == this.PayModeTypeId);
        }
        
        /// <summary>
        /// The same PayModeTypeId comparison as FilterPayModeCrMethods, used for the single
        /// PayModeCrType.
        /// </summary>
        private bool FilterPayModeCrType(WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrType entity) {
            return (entity.PayModeTypeId == this.PayModeTypeId);
        }
        
        /// <summary>
        /// Returns the boxed RecId. Until the database assigns it, a new entity reports 0, the int
        /// default.
        /// </summary>
        public override object GetIdentity() {
            return this._recId;
        }

        /// <summary>
        /// Built on first read of PayModeCr, filtered by FilterPayModeCr.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeCr> _payModeCr;

        /// <summary>
        /// Gets or sets the associated <see cref="PayModeCr"/> entity (the other side of 'PayModeCrComp_PayModeCr').
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.Association("PayModeCrComp_PayModeCr", "PayModeId", "PayModeId")]
        public PayModeCr PayModeCr {
            get {
                if ((this._payModeCr == null)) {
                    this._payModeCr = new global::System.ServiceModel.DomainServices.Client.EntityRef<PayModeCr>(this, "PayModeCr", this.FilterPayModeCr);
                }
                return this._payModeCr.Entity;
            }
            set {
                // Read through the getter so that _payModeCr exists before the previous link is
                // cleared below.
                PayModeCr previous = this.PayModeCr;
                if ((previous != value)) {
                    this.ValidateProperty("PayModeCr", value);
                    // Clears both sides of the old link before the new one is set, in the same
                    // order as the PayModeCrType setter.
                    if ((previous != null)) {
                        this._payModeCr.Entity = null;
                        previous.PayModeCrComp = null;
                    }
                    this._payModeCr.Entity = value;
                    if ((value != null)) {
                        value.PayModeCrComp = this;
                    }
                    // A plain property-changed notice. PayModeId is not updated here, so
                    // FilterPayModeCr keeps matching on the existing value.
                    this.RaisePropertyChanged("PayModeCr");
                }
            }
        }

        /// <summary>
        /// Matches on PayModeId; with PayModeId 4, only a PayModeCr whose PayModeId is 4 qualifies.
        /// </summary>
        private bool FilterPayModeCr(PayModeCr entity) {
            return (entity.PayModeId == this.PayModeId);
        }
    }
    
    /// <summary>
    /// Link row between a payment mode type and a payment method. Its key is the pair PayMethodId
    /// and PayModeTypeId, and it belongs to the PayModeCrComp with the same PayModeTypeId.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Co" +
        "mpanySettings.CreditorPayment")]
    public sealed class PayModeCrMethod : System.ServiceModel.DomainServices.Client.Entity {
        private System.Nullable<int> _buildNo;
        private int _payMethodId;
        /// <summary>
        /// Holder for the single PayMethod chosen by PayMethodId, created on first read of
        /// PayMethods.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayMethod> _payMethods;
        /// <summary>
        /// Holder for the parent settings row, created on first read of PayModeCrComp.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrComp> _payModeCrComp;
        private System.Nullable<int> _payModeTypeId;
        private int _recId;

        public PayModeCrMethod() {
        }
        
        /// <summary>
        /// Nullable and unchecked beyond the setter's equality guard.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> BuildNo {
            get {
                return this._buildNo;
            }
            set {
                if ((this._buildNo != value)) {
                    this.RaiseDataMemberChanging("BuildNo");
                    this.ValidateProperty("BuildNo", value);
                    this._buildNo = value;
                    this.RaiseDataMemberChanged("BuildNo");
                }
            }
        }
        
        /// <summary>
        /// Half of the composite key and the value that FilterPayMethods compares.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int PayMethodId {
            get {
                return this._payMethodId;
            }
            set {
                if ((this._payMethodId != value)) {
                    this.RaiseDataMemberChanging("PayMethodId");
                    this.ValidateProperty("PayMethodId", value);
                    this._payMethodId = value;
                    this.RaiseDataMemberChanged("PayMethodId");
                }
            }
        }
        
        /// <summary>
        /// One PayMethod matched on PayMethodId. The setter clears the old entity's back reference,
        /// assigns the new one, and sets the new entity's back reference to this row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrMethod_PayMethod", "PayMethodId", "PayMethodId")]
        public WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayMethod PayMethods {
            get {
                if ((this._payMethods == null)) {
                    this._payMethods = new System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayMethod>(this, "PayMethods", this.FilterPayMethods);
                }
                return this._payMethods.Entity;
            }
            set {
                // Read through the getter so that _payMethods exists before the step that clears
                // it.
                WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayMethod previousValue = this.PayMethods;
                if ((previousValue != value)) {
                    this.ValidateProperty("PayMethods", value);
                    if ((previousValue != null)) {
                        this._payMethods.Entity = null;
                        previousValue.PayModeCrMethod = null;
                    }
                    this._payMethods.Entity = value;
                    if ((value != null)) {
                        value.PayModeCrMethod = this;
                    }
                    this.RaisePropertyChanged("PayMethods");
                }
            }
        }
        
        /// <summary>
        /// This side holds the foreign key (IsForeignKey), so the setter below copies PayModeTypeId
        /// from the parent, and the parent's collection lists this row.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("PayModeCrComp_PayModeCrMethod", "PayModeTypeId", "PayModeTypeId", IsForeignKey=true)]
        public WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrComp PayModeCrComp {
            get {
                if ((this._payModeCrComp == null)) {
                    this._payModeCrComp = new System.ServiceModel.DomainServices.Client.EntityRef<WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrComp>(this, "PayModeCrComp", this.FilterPayModeCrComp);
                }
                return this._payModeCrComp.Entity;
            }
            set {
                // Reading through the getter builds _payModeCrComp before the steps below use it.
                WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrComp previousValue = this.PayModeCrComp;
                if ((previousValue != value)) {
                    this.ValidateProperty("PayModeCrComp", value);
                    if ((previousValue != null)) {
                        // The reference is cleared before Remove. Remove runs the parent's
                        // DetachPayModeCrMethods, which assigns null back into this setter, and
                        // since the reference is already null, that nested call sees no change and
                        // returns.
                        this._payModeCrComp.Entity = null;
                        previousValue.PayModeCrMethods.Remove(this);
                    }
                    // The key is copied before Add so that this row already passes the parent's
                    // filter. For example, with parent PayModeTypeId 7 the row takes 7, and
                    // GetIdentity then builds the key from PayMethodId and 7.
                    if ((value != null)) {
                        this.PayModeTypeId = value.PayModeTypeId;
                    }
                    else {
                        // With no parent the key part becomes null, so GetIdentity returns null
                        // from then on.
                        this.PayModeTypeId = default(System.Nullable<int>);
                    }
                    // The reference is set before Add. Add runs AttachPayModeCrMethods, which
                    // assigns this same parent back into this setter, and the equality guard ends
                    // that nested call.
                    this._payModeCrComp.Entity = value;
                    if ((value != null)) {
                        value.PayModeCrMethods.Add(this);
                    }
                    this.RaisePropertyChanged("PayModeCrComp");
                }
            }
        }
        
        /// <summary>
        /// Nullable key part. While it is null the row has no identity, and it is overwritten
        /// whenever PayModeCrComp is assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public System.Nullable<int> PayModeTypeId {
            get {
                return this._payModeTypeId;
            }
            set {
                if ((this._payModeTypeId != value)) {
                    this.RaiseDataMemberChanging("PayModeTypeId");
                    this.ValidateProperty("PayModeTypeId", value);
                    this._payModeTypeId = value;
                    this.RaiseDataMemberChanged("PayModeTypeId");
                }
            }
        }
        
        /// <summary>
        /// Computed by the database and not part of the key. It is serialized, checked for
        /// concurrency, and uses the full notification pair, unlike the identity RecId on
        /// PayModeCrComp.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Computed)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// With PayMethodId 3, only the PayMethod whose PayMethodId is 3 matches.
        /// </summary>
        private bool FilterPayMethods(WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayMethod entity) {
            return (entity.PayMethodId == this.PayMethodId);
        }
        
        /// <summary>
        /// Nullable comparison: a row with a null PayModeTypeId matches any loaded settings row
        /// whose PayModeTypeId is also null.
        /// </summary>
        private bool FilterPayModeCrComp(WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayModeCrComp entity) {
            return (entity.PayModeTypeId == this.PayModeTypeId);
        }
        
        /// <summary>
        /// No identity while PayModeTypeId is null. For example, PayMethodId 3 with PayModeTypeId
        /// null gives null, while 3 with 7 gives a two-part key built from 3 and 7.
        /// </summary>
        public override object GetIdentity() {
            if ((this._payModeTypeId == null)) {
                return null;
            }
            return System.ServiceModel.DomainServices.Client.EntityKey.Create<int, System.Nullable<int>>(this._payMethodId, this._payModeTypeId);
        }
        
        /// <summary>
        /// Shows the linked method's MethodDescr, or the base text when no PayMethod is loaded.
        /// Reading PayMethods here creates its holder if it does not exist yet.
        /// </summary>
        public override string ToString() {
            WorkBook.Server.Services.Setup.CompanySettings.CreditorPayment.PayMethod payMethod = this.PayMethods;
            return ((payMethod != null) ? payMethod.MethodDescr : base.ToString());
        }
    }
}
