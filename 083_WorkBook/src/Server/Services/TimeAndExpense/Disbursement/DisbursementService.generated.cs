/*
 * Defines the client-side WCF RIA Services entities for disbursement data: employee account views,
 * expense activities with their disbursement entries, sales-tax lines, expense entry types and
 * jobs. Nearly every settable property follows one pattern. The setter returns at once if the
 * value is unchanged; otherwise it raises the changing notification, validates, stores the value,
 * then raises the changed notification, so the Entity base class can record the edit. Key
 * properties skip the changing step and raise only a plain property-changed event. GetIdentity
 * hands each entity's key to the base class, and ExpenseActivity reaches its DisbursementEntry
 * objects through a lazily built, filtered EntityCollection.
 */
namespace WorkBook.Server.Services.TimeAndExpense.Disbursement {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'EmpArpAccountView' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense." +
        "Disbursement")]
    public sealed class EmpArpAccountView : Entity {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EmpArpAccountView() {
        }

        /// <summary>
        /// Backing store for ArpAccId. It is written only by the setter below, and the DataMember
        /// attribute sits on the property, so deserialized values also pass through the same
        /// validation and notification steps.
        /// </summary>
        private int _arpAccId;

        /// <summary>
        /// Gets or sets the 'ArpAccId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ArpAccId {
            // Plain read with no side effects; an instance that has never been assigned reports 0.
            get {
                return this._arpAccId;
            }
            set {
                // The guard turns assigning the current value into a no-op, with no validation, no
                // notifications and no recorded edit. With 5 already stored, setting 5 again
                // returns at once.
                if ((this._arpAccId != value)) {
                    // Must run before the field is overwritten so the base class still sees the
                    // old value; moving it below the assignment would lose the pre-edit state.
                    this.RaiseDataMemberChanging("ArpAccId");
                    // Validation sees the incoming value before it is stored, checked against the
                    // attributes on this property.
                    this.ValidateProperty("ArpAccId", value);
                    this._arpAccId = value;
                    // Raised only after the write, so listeners that read the property get the new
                    // value.
                    this.RaiseDataMemberChanged("ArpAccId");
                }
            }
        }
        
        /// <summary>
        /// The property carries StringLength(255) and Required. Required rejects null and, because
        /// empty strings are not allowed by default, also empty or whitespace-only text.
        /// </summary>
        private string _arpAccName;

        /// <summary>
        /// Gets or sets the 'ArpAccName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(255)]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public string ArpAccName {
            get {
                return this._arpAccName;
            }
            set {
                // String inequality compares content ordinally. A different instance holding the
                // same characters is ignored, but null and an empty string count as different
                // values.
                if ((this._arpAccName != value)) {
                    this.RaiseDataMemberChanging("ArpAccName");
                    // A 256-character name fails the StringLength rule at this point; a
                    // whitespace-only name fails Required.
                    this.ValidateProperty("ArpAccName", value);
                    this._arpAccName = value;
                    this.RaiseDataMemberChanged("ArpAccName");
                }
            }
        }
        
        /// <summary>
        /// Same rules as ArpAccName but capped at 50 characters. ToString below also reads this
        /// value.
        /// </summary>
        private string _arpAccNo;

        /// <summary>
        /// Gets or sets the 'ArpAccNo' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [Required()]
        [ConcurrencyCheck()]
        public string ArpAccNo {
            get {
                return this._arpAccNo;
            }
            set {
                // Moving from null to an empty string passes this guard, because the two differ,
                // but then fails the Required check on the next step.
                if ((this._arpAccNo != value)) {
                    this.RaiseDataMemberChanging("ArpAccNo");
                    this.ValidateProperty("ArpAccNo", value);
                    this._arpAccNo = value;
                    this.RaiseDataMemberChanged("ArpAccNo");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no range attribute, so any value, including 0 or a negative one, passes
        /// validation.
        /// </summary>
        private int _compID;

        /// <summary>
        /// Gets or sets the 'CompID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Key of the account view. GetIdentity returns this field, so the base class identifies
        /// the instance by this value alone.
        /// </summary>
        private int _empArpAccountId;

        /// <summary>
        /// Gets or sets the 'EmpArpAccountId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EmpArpAccountId {
            get {
                return this._empArpAccountId;
            }
            set {
                // Key setters leave out RaiseDataMemberChanging and RaiseDataMemberChanged and
                // raise only PropertyChanged, so a key assignment is not recorded as a data-member
                // edit. ValidateProperty also applies Editable(false, AllowInitialValue=true),
                // which allows an initial value but not a later edit.
                if ((this._empArpAccountId != value)) {
                    this.ValidateProperty("EmpArpAccountId", value);
                    this._empArpAccountId = value;
                    // Notifies bindings only; this step is not part of the base class's edit
                    // tracking.
                    this.RaisePropertyChanged("EmpArpAccountId");
                }
            }
        }
        
        /// <summary>
        /// Int identifier with no validation attributes beyond the DataMember, RoundtripOriginal
        /// and ConcurrencyCheck markers.
        /// </summary>
        private int _empId;

        /// <summary>
        /// Gets or sets the 'EmpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Bool fields default to false, so a new instance starts unblocked until a value is
        /// assigned or deserialized.
        /// </summary>
        private bool _isBlocked;

        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool IsBlocked {
            get {
                return this._isBlocked;
            }
            set {
                // For a bool the guard passes only on a real flip, from false to true or from true
                // to false.
                if ((this._isBlocked != value)) {
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// One of several independent bool switches on the account view; the setter enforces no
        /// relationship between them.
        /// </summary>
        private bool _onlyImportedExpenseEntry;

        /// <summary>
        /// Gets or sets the 'OnlyImportedExpenseEntry' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
        /// Nullable because the account may have no such id. No Required attribute is present, so
        /// null is a valid value.
        /// </summary>
        private Nullable<int> _privatWithdrawlArpAccid;

        /// <summary>
        /// Gets or sets the 'PrivatWithdrawlArpAccid' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> PrivatWithdrawlArpAccid {
            get {
                return this._privatWithdrawlArpAccid;
            }
            set {
                // The comparison is lifted: null != null is false, so clearing an already-null
                // value does nothing, while null against 3 counts as a change.
                if ((this._privatWithdrawlArpAccid != value)) {
                    this.RaiseDataMemberChanging("PrivatWithdrawlArpAccid");
                    this.ValidateProperty("PrivatWithdrawlArpAccid", value);
                    this._privatWithdrawlArpAccid = value;
                    this.RaiseDataMemberChanged("PrivatWithdrawlArpAccid");
                }
            }
        }
        
        /// <summary>
        /// Independent flag; like the other bools here it carries ConcurrencyCheck and
        /// RoundtripOriginal.
        /// </summary>
        private bool _useExpenseEntry;

        /// <summary>
        /// Gets or sets the 'UseExpenseEntry' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Defaults to false; assigning false to a new instance is therefore a no-op that raises
        /// nothing.
        /// </summary>
        private bool _useMileage;

        /// <summary>
        /// Gets or sets the 'UseMileage' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Last of the usage flags, written through the same guarded pattern as the others.
        /// </summary>
        private bool _useSubsistenceAllowance;

        /// <summary>
        /// Gets or sets the 'UseSubsistenceAllowance' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns the key boxed as an object. An instance whose key was never assigned reports
            // 0.
            return this._empArpAccountId;
        }
        
        public override string ToString() {
            // Concatenation treats null as empty text. ArpAccNo "1000" with ArpAccName "Cash"
            // gives "1000 - Cash", and two nulls give " - ".
            return this.ArpAccNo + " - " + this.ArpAccName;
        }
    }
    
    /// <summary>
    /// The 'ExpenseActivity' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense." +
        "Disbursement")]
    public sealed class ExpenseActivity : Entity {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ExpenseActivity() {
        }

        /// <summary>
        /// Key of the activity. The association below also matches it against each entry's
        /// ReimbursementTypeID.
        /// </summary>
        private int _aid;

        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                if ((this._aid != value)) {
                    // Editable(false, AllowInitialValue=true) is checked here, so only the initial
                    // assignment of the key is accepted as an edit.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Required, with no StringLength, so any non-empty, non-whitespace text of any length is
        /// accepted.
        /// </summary>
        private string _aTxt;

        /// <summary>
        /// Gets or sets the 'ATxt' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ATxt {
            get {
                return this._aTxt;
            }
            set {
                // An unchanged string returns immediately. ToString reads this value, so a change
                // here alters how the activity is displayed.
                if ((this._aTxt != value)) {
                    this.RaiseDataMemberChanging("ATxt");
                    this.ValidateProperty("ATxt", value);
                    this._aTxt = value;
                    this.RaiseDataMemberChanged("ATxt");
                }
            }
        }
        
        /// <summary>
        /// Stays null until DisbursementEntries is first read; after that every caller gets the
        /// same collection instance.
        /// </summary>
        private EntityCollection<DisbursementEntry> _disbursementEntries;

        /// <summary>
        /// Gets the 'DisbursementEntries' association.
        /// </summary>
        [Association("ExpenseActivity_DisbursementEntry", "AID", "ReimbursementTypeID")]
        public EntityCollection<DisbursementEntry> DisbursementEntries {
            get {
                // Lazy creation binds the collection to this entity, to the property name
                // "DisbursementEntries" and to the three callbacks below, which decide membership
                // and keep back-references in step.
                if ((this._disbursementEntries == null)) {
                    this._disbursementEntries = new EntityCollection<DisbursementEntry>(this, "DisbursementEntries", this.FilterDisbursementEntries, this.AttachDisbursementEntries, this.DetachDisbursementEntries);
                }
                // Returns the cached collection; repeated reads never rebuild it or lose entries
                // added earlier.
                return this._disbursementEntries;
            }
        }
        
        /// <summary>
        /// Independent flag; nothing in this class filters the association or other members by it.
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// The collection calls this when an entry is added to it. The call points the entry's
        /// ExpenseActivity at this activity, so both sides of the association agree.
        /// </summary>
        private void AttachDisbursementEntries(DisbursementEntry entity) {
            entity.ExpenseActivity = this;
        }
        
        /// <summary>
        /// The collection calls this when an entry is removed from it. The call clears the entry's
        /// back-reference so it no longer points at this activity.
        /// </summary>
        private void DetachDisbursementEntries(DisbursementEntry entity) {
            entity.ExpenseActivity = null;
        }
        
        /// <summary>
        /// Decides which loaded DisbursementEntry objects belong to this activity's collection.
        /// With AID 7, an entry whose ReimbursementTypeID is 7 is included; one with 8 or null is
        /// left out.
        /// </summary>
        private bool FilterDisbursementEntries(DisbursementEntry entity) {
            // The equality is lifted to a nullable comparison, so an entry with a null
            // ReimbursementTypeID fails both tests and never appears in any activity's collection.
            return ((entity.ReimbursementTypeID == this.AID) 
                        && (entity.ReimbursementTypeID != null));
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns AID boxed as the identity, the same value the association filter compares
            // against.
            return this._aid;
        }
        
        public override string ToString() {
            // AID 12 with ATxt "Travel" gives "12 - Travel"; a null ATxt leaves "12 - ".
            return this.AID.ToString() + " - " + this.ATxt;
        }
    }
    
    /// <summary>
    /// The 'ExpenseEntrySalesTax' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense." +
        "Disbursement")]
    public sealed class ExpenseEntrySalesTax : Entity {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ExpenseEntrySalesTax() {
        }

        /// <summary>
        /// Nullable decimal, so "no value" and 0 are distinct. Assigning 0 over null counts as a
        /// change.
        /// </summary>
        private Nullable<decimal> _deductable;

        /// <summary>
        /// Gets or sets the 'Deductable' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> Deductable {
            get {
                return this._deductable;
            }
            set {
                // Decimal equality ignores scale. With 1.0 stored, assigning 1.00 is treated as no
                // change, so the stored value keeps its scale and no event fires.
                if ((this._deductable != value)) {
                    this.RaiseDataMemberChanging("Deductable");
                    this.ValidateProperty("Deductable", value);
                    this._deductable = value;
                    this.RaiseDataMemberChanged("Deductable");
                }
            }
        }
        
        /// <summary>
        /// Nullable id with no Required attribute; null passes validation.
        /// </summary>
        private Nullable<int> _expenseEntryId;

        /// <summary>
        /// Gets or sets the 'ExpenseEntryId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ExpenseEntryId {
            get {
                return this._expenseEntryId;
            }
            set {
                if ((this._expenseEntryId != value)) {
                    this.RaiseDataMemberChanging("ExpenseEntryId");
                    this.ValidateProperty("ExpenseEntryId", value);
                    this._expenseEntryId = value;
                    this.RaiseDataMemberChanged("ExpenseEntryId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id stored under its own spelling, JuristdictionId, which is also the member
        /// name passed to the notifications and validation.
        /// </summary>
        private Nullable<int> _juristdictionId;

        /// <summary>
        /// Gets or sets the 'JuristdictionId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> JuristdictionId {
            get {
                return this._juristdictionId;
            }
            set {
                if ((this._juristdictionId != value)) {
                    this.RaiseDataMemberChanging("JuristdictionId");
                    this.ValidateProperty("JuristdictionId", value);
                    this._juristdictionId = value;
                    this.RaiseDataMemberChanged("JuristdictionId");
                }
            }
        }
        
        /// <summary>
        /// Nullable int with no range attribute, so negative values and null both validate.
        /// </summary>
        private Nullable<int> _levelNumber;

        /// <summary>
        /// Gets or sets the 'LevelNumber' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> LevelNumber {
            get {
                return this._levelNumber;
            }
            set {
                if ((this._levelNumber != value)) {
                    this.RaiseDataMemberChanging("LevelNumber");
                    this.ValidateProperty("LevelNumber", value);
                    this._levelNumber = value;
                    this.RaiseDataMemberChanged("LevelNumber");
                }
            }
        }
        
        /// <summary>
        /// Key marked DatabaseGenerated(Identity), so the database supplies the value on insert. A
        /// new client-side instance holds 0 until then.
        /// </summary>
        private int _recId;

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                // Key setter: no changing notification, only validation and PropertyChanged, as
                // for the other keys in this document.
                if ((this._recId != value)) {
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Nullable id; the setter applies the guarded pattern with lifted null comparison.
        /// </summary>
        private Nullable<int> _saleTaxCountryID;

        /// <summary>
        /// Gets or sets the 'SaleTaxCountryID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> SaleTaxCountryID {
            get {
                return this._saleTaxCountryID;
            }
            set {
                if ((this._saleTaxCountryID != value)) {
                    this.RaiseDataMemberChanging("SaleTaxCountryID");
                    this.ValidateProperty("SaleTaxCountryID", value);
                    this._saleTaxCountryID = value;
                    this.RaiseDataMemberChanged("SaleTaxCountryID");
                }
            }
        }
        
        /// <summary>
        /// Nullable id with no validation rule beyond its attributes' markers; null is accepted.
        /// </summary>
        private Nullable<int> _taxAccId;

        /// <summary>
        /// Gets or sets the 'TaxAccId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TaxAccId {
            get {
                return this._taxAccId;
            }
            set {
                if ((this._taxAccId != value)) {
                    this.RaiseDataMemberChanging("TaxAccId");
                    this.ValidateProperty("TaxAccId", value);
                    this._taxAccId = value;
                    this.RaiseDataMemberChanged("TaxAccId");
                }
            }
        }
        
        /// <summary>
        /// Kept apart from TaxAmount below even though the names differ only in case. It has its
        /// own field, data member name and notifications, and unlike most members of this class it
        /// has no ConcurrencyCheck attribute.
        /// </summary>
        private Nullable<decimal> _taxamount;

        /// <summary>
        /// Gets or sets the 'taxamount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<decimal> taxamount {
            get {
                return this._taxamount;
            }
            set {
                // The lifted decimal comparison treats null against 0 as a change but 2.50 against
                // 2.5 as equal.
                if ((this._taxamount != value)) {
                    this.RaiseDataMemberChanging("taxamount");
                    this.ValidateProperty("taxamount", value);
                    this._taxamount = value;
                    this.RaiseDataMemberChanged("taxamount");
                }
            }
        }
        
        /// <summary>
        /// Distinct from taxamount above. This one carries ConcurrencyCheck, and the setter never
        /// touches the other property.
        /// </summary>
        private Nullable<decimal> _taxAmount;

        /// <summary>
        /// Gets or sets the 'TaxAmount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TaxAmount {
            get {
                return this._taxAmount;
            }
            set {
                if ((this._taxAmount != value)) {
                    this.RaiseDataMemberChanging("TaxAmount");
                    this.ValidateProperty("TaxAmount", value);
                    this._taxAmount = value;
                    this.RaiseDataMemberChanged("TaxAmount");
                }
            }
        }
        
        /// <summary>
        /// Plain bool. The setter does not link it to TaxAmount; assigning TaxAmount leaves this
        /// flag unchanged.
        /// </summary>
        private bool _taxAmountEdited;

        /// <summary>
        /// Gets or sets the 'TaxAmountEdited' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool TaxAmountEdited {
            get {
                return this._taxAmountEdited;
            }
            set {
                if ((this._taxAmountEdited != value)) {
                    this.RaiseDataMemberChanging("TaxAmountEdited");
                    this.ValidateProperty("TaxAmountEdited", value);
                    this._taxAmountEdited = value;
                    this.RaiseDataMemberChanged("TaxAmountEdited");
                }
            }
        }
        
        /// <summary>
        /// At most 50 characters. Without Required, null and empty strings both validate.
        /// </summary>
        private string _taxCode;

        /// <summary>
        /// Gets or sets the 'TaxCode' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TaxCode {
            get {
                return this._taxCode;
            }
            set {
                if ((this._taxCode != value)) {
                    this.RaiseDataMemberChanging("TaxCode");
                    this.ValidateProperty("TaxCode", value);
                    this._taxCode = value;
                    this.RaiseDataMemberChanged("TaxCode");
                }
            }
        }
        
        /// <summary>
        /// Nullable id, separate from the TaxCode string above; the setter does not keep the two in
        /// step.
        /// </summary>
        private Nullable<int> _taxcodeId;

        /// <summary>
        /// Gets or sets the 'TaxcodeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> TaxcodeId {
            get {
                return this._taxcodeId;
            }
            set {
                if ((this._taxcodeId != value)) {
                    this.RaiseDataMemberChanging("TaxcodeId");
                    this.ValidateProperty("TaxcodeId", value);
                    this._taxcodeId = value;
                    this.RaiseDataMemberChanged("TaxcodeId");
                }
            }
        }
        
        /// <summary>
        /// Nullable date; null is allowed and differs from any actual date.
        /// </summary>
        private Nullable<System.DateTime> _taxDate;

        /// <summary>
        /// Gets or sets the 'TaxDate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<System.DateTime> TaxDate {
            get {
                return this._taxDate;
            }
            set {
                // DateTime equality compares ticks only. A value that differs from the stored one
                // only in its Kind is treated as unchanged and is not stored.
                if ((this._taxDate != value)) {
                    this.RaiseDataMemberChanging("TaxDate");
                    this.ValidateProperty("TaxDate", value);
                    this._taxDate = value;
                    this.RaiseDataMemberChanged("TaxDate");
                }
            }
        }
        
        /// <summary>
        /// At most 50 characters, optional like TaxCode.
        /// </summary>
        private string _taxName;

        /// <summary>
        /// Gets or sets the 'TaxName' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(50)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string TaxName {
            get {
                return this._taxName;
            }
            set {
                if ((this._taxName != value)) {
                    this.RaiseDataMemberChanging("TaxName");
                    this.ValidateProperty("TaxName", value);
                    this._taxName = value;
                    this.RaiseDataMemberChanged("TaxName");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal with no range attribute, so the setter accepts negative rates and null.
        /// </summary>
        private Nullable<decimal> _taxRate;

        /// <summary>
        /// Gets or sets the 'TaxRate' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<decimal> TaxRate {
            get {
                return this._taxRate;
            }
            set {
                if ((this._taxRate != value)) {
                    this.RaiseDataMemberChanging("TaxRate");
                    this.ValidateProperty("TaxRate", value);
                    this._taxRate = value;
                    this.RaiseDataMemberChanged("TaxRate");
                }
            }
        }
        
        /// <summary>
        /// Nullable decimal without ConcurrencyCheck, like taxamount and tmpdeductableamount.
        /// </summary>
        private Nullable<decimal> _tmpamt;

        /// <summary>
        /// Gets or sets the 'tmpamt' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public Nullable<decimal> tmpamt {
            get {
                return this._tmpamt;
            }
            set {
                if ((this._tmpamt != value)) {
                    this.RaiseDataMemberChanging("tmpamt");
                    this.ValidateProperty("tmpamt", value);
                    this._tmpamt = value;
                    this.RaiseDataMemberChanged("tmpamt");
                }
            }
        }
        
        /// <summary>
        /// Non-nullable, so it can never hold null and starts at 0 on a new instance.
        /// </summary>
        private decimal _tmpdeductableamount;

        /// <summary>
        /// Gets or sets the 'tmpdeductableamount' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public decimal tmpdeductableamount {
            get {
                return this._tmpdeductableamount;
            }
            set {
                // Plain decimal comparison. Assigning 0 to a new instance is a no-op, and
                // scale-only differences are ignored.
                if ((this._tmpdeductableamount != value)) {
                    this.RaiseDataMemberChanging("tmpdeductableamount");
                    this.ValidateProperty("tmpdeductableamount", value);
                    this._tmpdeductableamount = value;
                    this.RaiseDataMemberChanged("tmpdeductableamount");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns RecId as the identity; before the database assigns a value, every new
            // instance reports 0. No ToString override exists here, so display falls back to the
            // default type name.
            return this._recId;
        }
    }
    
    /// <summary>
    /// The 'ExpenseEntryType' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense." +
        "Disbursement")]
    public sealed class ExpenseEntryType : Entity {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ExpenseEntryType() {
        }

        /// <summary>
        /// Database-generated key, so new instances hold 0 until saved.
        /// </summary>
        private int _expenseEntryTypeId;

        /// <summary>
        /// Gets or sets the 'ExpenseEntryTypeId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [ConcurrencyCheck()]
        public int ExpenseEntryTypeId {
            get {
                return this._expenseEntryTypeId;
            }
            set {
                if ((this._expenseEntryTypeId != value)) {
                    // Validation applies Editable(false, AllowInitialValue=true), so only the
                    // initial value is accepted as an edit.
                    this.ValidateProperty("ExpenseEntryTypeId", value);
                    this._expenseEntryTypeId = value;
                    this.RaisePropertyChanged("ExpenseEntryTypeId");
                }
            }
        }
        
        /// <summary>
        /// Int with no range or enum attribute; any value passes validation.
        /// </summary>
        private int _expensePostType;

        /// <summary>
        /// Gets or sets the 'ExpensePostType' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ExpensePostType {
            get {
                return this._expensePostType;
            }
            set {
                if ((this._expensePostType != value)) {
                    this.RaiseDataMemberChanging("ExpensePostType");
                    this.ValidateProperty("ExpensePostType", value);
                    this._expensePostType = value;
                    this.RaiseDataMemberChanged("ExpensePostType");
                }
            }
        }
        
        /// <summary>
        /// Same guarded bool pattern as ExpenseActivity.IsActive, kept on its own field.
        /// </summary>
        private bool _isActive;

        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        /// Required with a 128-character limit. ToString below returns this value unchanged.
        /// </summary>
        private string _title;

        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(128)]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string Title {
            get {
                return this._title;
            }
            set {
                // Whitespace-only titles pass this guard when they differ from the stored value
                // but then fail Required.
                if ((this._title != value)) {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns the database-generated key as the identity.
            return this._expenseEntryTypeId;
        }
        
        public override string ToString() {
            // Returns Title as is, with no fallback, so an instance without a title yields null.
            return Title;
        }
    }
    
    /// <summary>
    /// The 'Job' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.TimeAndExpense." +
        "Disbursement")]
    public sealed class Job : Entity {

        /// <summary>
        /// Default constructor.
        /// </summary>
        public Job() {
        }

        /// <summary>
        /// Key of Job. Unlike the other keys in this document it has no ConcurrencyCheck or
        /// DatabaseGenerated attribute, and no member of Job carries ConcurrencyCheck.
        /// </summary>
        private int _jobID;

        /// <summary>
        /// Gets or sets the 'JobID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int JobID {
            get {
                return this._jobID;
            }
            set {
                if ((this._jobID != value)) {
                    // Validation here applies Editable(false, AllowInitialValue=true), so only the
                    // initial key value is accepted.
                    this.ValidateProperty("JobID", value);
                    this._jobID = value;
                    this.RaisePropertyChanged("JobID");
                }
            }
        }
        
        /// <summary>
        /// Required, with at most 255 characters. JobNavn is the only string member on Job.
        /// </summary>
        private string _jobNavn;

        /// <summary>
        /// Gets or sets the 'JobNavn' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [StringLength(255)]
        [Required()]
        [RoundtripOriginal()]
        public string JobNavn {
            get {
                return this._jobNavn;
            }
            set {
                if ((this._jobNavn != value)) {
                    this.RaiseDataMemberChanging("JobNavn");
                    this.ValidateProperty("JobNavn", value);
                    this._jobNavn = value;
                    this.RaiseDataMemberChanged("JobNavn");
                }
            }
        }
        
        /// <summary>
        /// Plain int with no validation beyond RoundtripOriginal.
        /// </summary>
        private int _projektID;

        /// <summary>
        /// Gets or sets the 'ProjektID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int ProjektID {
            get {
                return this._projektID;
            }
            set {
                if ((this._projektID != value)) {
                    this.RaiseDataMemberChanging("ProjektID");
                    this.ValidateProperty("ProjektID", value);
                    this._projektID = value;
                    this.RaiseDataMemberChanged("ProjektID");
                }
            }
        }
        
        /// <summary>
        /// Plain int; the setter follows the same guarded notify-validate-store order.
        /// </summary>
        private int _selID;

        /// <summary>
        /// Gets or sets the 'SelID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [RoundtripOriginal()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                }
            }
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity() {
            // Returns JobID boxed as the identity; an unassigned instance reports 0.
            return this._jobID;
        }
    }
}
