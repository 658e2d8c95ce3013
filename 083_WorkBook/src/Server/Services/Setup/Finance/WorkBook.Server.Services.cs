/*
 * Defines three client-side WCF RIA Services entities, FinPeriod, FinPeriodCheckList and
 * FinPostSpec. Each is a sealed partial class over the framework Entity base, with private backing
 * fields exposed through data-contract properties. Every non-key setter follows one path: it
 * returns at once when the value is unchanged, and otherwise calls a partial Changing hook,
 * notifies the base class, validates, stores, notifies again and calls a partial Changed hook.
 * Each class has one database-generated int key whose setter skips the data member change calls,
 * GetIdentity returns that key field, and only FinPostSpec overrides ToString.
 */
namespace WorkBook.Server.Services.Setup.Finance {
    
    
    /// <summary>
    /// The 'FinPeriod' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed partial class FinPeriod : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing field for AllowEditChecklist. None of these fields has an initializer and the
        /// constructor is empty, so a new FinPeriod starts with every Allow flag false, every int
        /// at 0, CustomerFbId and EndDate null and StartDate at DateTime.MinValue.
        /// </summary>
        private bool _allowEditChecklist;
        
        private bool _allowFinancePostingOfAccrualVouchers;
        
        private bool _allowFinPosting;
        
        private bool _allowJobPosting;
        
        private bool _allowMatReg;
        
        private bool _allowMillage;
        
        private bool _allowPersonalExpense;
        
        private bool _allowPurchaseOrders;
        
        private bool _allowReguReg;
        
        private bool _allowSalesInvoices;
        
        private bool _allowSubsistenceAllowance;
        
        private bool _allowTimeReg;
        
        private bool _allowVouchReg;
        
        /// <summary>
        /// Plain int, so 0 is the value of an instance that was never assigned; assigning 0 to such
        /// an instance stops at the setter's guard and raises nothing.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Nullable, so a period can have no CustomerFbId at all; null is a separate state from 0,
        /// and the setter counts a move between them as a real change.
        /// </summary>
        private global::System.Nullable<int> _customerFbId;
        
        /// <summary>
        /// EndDate is nullable while _startDate is not, so a FinPeriod can have an open end but
        /// always holds some start value, even if it is only the DateTime.MinValue default.
        /// </summary>
        private global::System.Nullable<System.DateTime> _endDate;
        
        /// <summary>
        /// Key value behind FinPeriodId and the object GetIdentity returns; it stays 0 until the
        /// key setter assigns a value.
        /// </summary>
        private int _finPeriodId;
        
        /// <summary>
        /// Stored apart from _finPeriodId: FinPeriodNo is an ordinary tracked member and not part
        /// of the identity, so two instances can hold the same number and still have different
        /// identities.
        /// </summary>
        private int _finPeriodNo;
        
        /// <summary>
        /// Plain int, and this class declares no navigation property for it, so FinYearId refers to
        /// a year only by its value.
        /// </summary>
        private int _finYearId;
        
        private System.DateTime _startDate;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Partial hook pairs, one pair per property. A Changing hook receives the incoming value
        /// while the backing field still holds the old one, and a Changed hook runs after the field
        /// is stored and the notifications are sent. A partial method that is never implemented has
        /// no effect, and its calls are dropped.
        /// </summary>
        partial void OnAllowEditChecklistChanging(bool value);
        partial void OnAllowEditChecklistChanged();
        partial void OnAllowFinancePostingOfAccrualVouchersChanging(bool value);
        partial void OnAllowFinancePostingOfAccrualVouchersChanged();
        partial void OnAllowFinPostingChanging(bool value);
        partial void OnAllowFinPostingChanged();
        partial void OnAllowJobPostingChanging(bool value);
        partial void OnAllowJobPostingChanged();
        partial void OnAllowMatRegChanging(bool value);
        partial void OnAllowMatRegChanged();
        partial void OnAllowMillageChanging(bool value);
        partial void OnAllowMillageChanged();
        partial void OnAllowPersonalExpenseChanging(bool value);
        partial void OnAllowPersonalExpenseChanged();
        partial void OnAllowPurchaseOrdersChanging(bool value);
        partial void OnAllowPurchaseOrdersChanged();
        partial void OnAllowReguRegChanging(bool value);
        partial void OnAllowReguRegChanged();
        partial void OnAllowSalesInvoicesChanging(bool value);
        partial void OnAllowSalesInvoicesChanged();
        partial void OnAllowSubsistenceAllowanceChanging(bool value);
        partial void OnAllowSubsistenceAllowanceChanged();
        partial void OnAllowTimeRegChanging(bool value);
        partial void OnAllowTimeRegChanged();
        partial void OnAllowVouchRegChanging(bool value);
        partial void OnAllowVouchRegChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnCustomerFbIdChanging(global::System.Nullable<int> value);
        partial void OnCustomerFbIdChanged();
        partial void OnEndDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnEndDateChanged();
        partial void OnFinPeriodIdChanging(int value);
        partial void OnFinPeriodIdChanged();
        partial void OnFinPeriodNoChanging(int value);
        partial void OnFinPeriodNoChanged();
        partial void OnFinYearIdChanging(int value);
        partial void OnFinYearIdChanged();
        partial void OnStartDateChanging(System.DateTime value);
        partial void OnStartDateChanged();
        #endregion
        
        /// <summary>
        /// Empty constructor: all state comes from field defaults, and hooks and notifications
        /// start only once a property setter is called with a differing value.
        /// </summary>
        public FinPeriod() {
        }
        
        /// <summary>
        /// ConcurrencyCheck and RoundtripOriginal are on every property of all three entities, so
        /// every member takes part in the optimistic concurrency check and has its original value
        /// sent back with updates. DataMember puts the property into serialization under the
        /// class's data contract namespace.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowEditChecklist {
            // Reads the backing field directly with no hook or event, so reading the property
            // inside a Changing hook gives the old value.
            get {
                return this._allowEditChecklist;
            }
            // Step order matters: Changing hook, RaiseDataMemberChanging, ValidateProperty,
            // assignment, RaiseDataMemberChanged, Changed hook. If the assignment moved earlier,
            // the Changing hook and the pre-change notification would see the new value in place
            // of the old one.
            set {
                // Stops no-op writes: setting false on a flag that is already false returns here,
                // so no hook, validation or change notification runs for that assignment.
                if ((this._allowEditChecklist != value)) {
                    // Runs first with the field unchanged, so an implementation can compare
                    // AllowEditChecklist with value before the base class is told anything.
                    this.OnAllowEditChecklistChanging(value);
                    // Must come before the assignment, because it tells the base Entity that this
                    // data member is about to change while the previous value is still stored.
                    this.RaiseDataMemberChanging("AllowEditChecklist");
                    // Checks the incoming value against the property's annotations before the
                    // field is written. The name string must match the property name exactly,
                    // since validation and both notifications find the member by that name.
                    this.ValidateProperty("AllowEditChecklist", value);
                    this._allowEditChecklist = value;
                    // Raised after the assignment, so any listener that reads AllowEditChecklist
                    // during the notification sees the new value.
                    this.RaiseDataMemberChanged("AllowEditChecklist");
                    // Last step, so an implementation runs with the value stored and the
                    // notifications already sent.
                    this.OnAllowEditChecklistChanged();
                }
            }
        }
        
        /// <summary>
        /// Same six-step setter as AllowEditChecklist. The literal
        /// AllowFinancePostingOfAccrualVouchers appears three times in the setter, and all three
        /// must stay equal to the property name if it is renamed.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowFinancePostingOfAccrualVouchers {
            get {
                return this._allowFinancePostingOfAccrualVouchers;
            }
            set {
                // Example: with the field false, assigning true gets past this check and runs
                // every later step; assigning true a second time stops here.
                if ((this._allowFinancePostingOfAccrualVouchers != value)) {
                    this.OnAllowFinancePostingOfAccrualVouchersChanging(value);
                    this.RaiseDataMemberChanging("AllowFinancePostingOfAccrualVouchers");
                    this.ValidateProperty("AllowFinancePostingOfAccrualVouchers", value);
                    this._allowFinancePostingOfAccrualVouchers = value;
                    this.RaiseDataMemberChanged("AllowFinancePostingOfAccrualVouchers");
                    this.OnAllowFinancePostingOfAccrualVouchersChanged();
                }
            }
        }
        
        /// <summary>
        /// Each Allow flag has its own field and setter, and nothing here links them, so changing
        /// AllowFinPosting leaves AllowJobPosting and the other flags as they were.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowFinPosting {
            get {
                return this._allowFinPosting;
            }
            set {
                if ((this._allowFinPosting != value)) {
                    // Inside OnAllowFinPostingChanging, the AllowFinPosting getter still returns
                    // the previous value; only the value argument holds the new one.
                    this.OnAllowFinPostingChanging(value);
                    this.RaiseDataMemberChanging("AllowFinPosting");
                    this.ValidateProperty("AllowFinPosting", value);
                    this._allowFinPosting = value;
                    this.RaiseDataMemberChanged("AllowFinPosting");
                    this.OnAllowFinPostingChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowJobPosting {
            get {
                return this._allowJobPosting;
            }
            set {
                // Plain bool comparison, so only a real flip between false and true gets past this
                // line.
                if ((this._allowJobPosting != value)) {
                    this.OnAllowJobPostingChanging(value);
                    this.RaiseDataMemberChanging("AllowJobPosting");
                    this.ValidateProperty("AllowJobPosting", value);
                    this._allowJobPosting = value;
                    this.RaiseDataMemberChanged("AllowJobPosting");
                    this.OnAllowJobPostingChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowMatReg {
            get {
                return this._allowMatReg;
            }
            set {
                if ((this._allowMatReg != value)) {
                    this.OnAllowMatRegChanging(value);
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                    this.OnAllowMatRegChanged();
                }
            }
        }
        
        /// <summary>
        /// None of the Allow flag properties carries Required, Range or StringLength, so
        /// ValidateProperty has no length or presence rule of its own to apply to them.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowMillage {
            get {
                return this._allowMillage;
            }
            set {
                if ((this._allowMillage != value)) {
                    this.OnAllowMillageChanging(value);
                    this.RaiseDataMemberChanging("AllowMillage");
                    this.ValidateProperty("AllowMillage", value);
                    this._allowMillage = value;
                    this.RaiseDataMemberChanged("AllowMillage");
                    this.OnAllowMillageChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowPersonalExpense {
            get {
                return this._allowPersonalExpense;
            }
            set {
                if ((this._allowPersonalExpense != value)) {
                    this.OnAllowPersonalExpenseChanging(value);
                    this.RaiseDataMemberChanging("AllowPersonalExpense");
                    this.ValidateProperty("AllowPersonalExpense", value);
                    this._allowPersonalExpense = value;
                    this.RaiseDataMemberChanged("AllowPersonalExpense");
                    this.OnAllowPersonalExpenseChanged();
                }
            }
        }
        
        /// <summary>
        /// Toggling AllowPurchaseOrders from false to true and back to false runs the full sequence
        /// twice, raising both change calls and both hooks on each flip.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowPurchaseOrders {
            get {
                return this._allowPurchaseOrders;
            }
            set {
                if ((this._allowPurchaseOrders != value)) {
                    this.OnAllowPurchaseOrdersChanging(value);
                    this.RaiseDataMemberChanging("AllowPurchaseOrders");
                    this.ValidateProperty("AllowPurchaseOrders", value);
                    this._allowPurchaseOrders = value;
                    this.RaiseDataMemberChanged("AllowPurchaseOrders");
                    this.OnAllowPurchaseOrdersChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowReguReg {
            get {
                return this._allowReguReg;
            }
            set {
                if ((this._allowReguReg != value)) {
                    this.OnAllowReguRegChanging(value);
                    this.RaiseDataMemberChanging("AllowReguReg");
                    this.ValidateProperty("AllowReguReg", value);
                    this._allowReguReg = value;
                    this.RaiseDataMemberChanged("AllowReguReg");
                    this.OnAllowReguRegChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSalesInvoices {
            get {
                return this._allowSalesInvoices;
            }
            set {
                if ((this._allowSalesInvoices != value)) {
                    this.OnAllowSalesInvoicesChanging(value);
                    this.RaiseDataMemberChanging("AllowSalesInvoices");
                    this.ValidateProperty("AllowSalesInvoices", value);
                    this._allowSalesInvoices = value;
                    this.RaiseDataMemberChanged("AllowSalesInvoices");
                    this.OnAllowSalesInvoicesChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowSubsistenceAllowance {
            get {
                return this._allowSubsistenceAllowance;
            }
            set {
                if ((this._allowSubsistenceAllowance != value)) {
                    this.OnAllowSubsistenceAllowanceChanging(value);
                    this.RaiseDataMemberChanging("AllowSubsistenceAllowance");
                    this.ValidateProperty("AllowSubsistenceAllowance", value);
                    this._allowSubsistenceAllowance = value;
                    this.RaiseDataMemberChanged("AllowSubsistenceAllowance");
                    this.OnAllowSubsistenceAllowanceChanged();
                }
            }
        }
        
        /// <summary>
        /// AllowTimeReg follows the same guarded sequence; its hooks are its own pair and do not
        /// fire for changes to the other flags.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowTimeReg {
            get {
                return this._allowTimeReg;
            }
            set {
                if ((this._allowTimeReg != value)) {
                    this.OnAllowTimeRegChanging(value);
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                    this.OnAllowTimeRegChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool AllowVouchReg {
            get {
                return this._allowVouchReg;
            }
            set {
                if ((this._allowVouchReg != value)) {
                    this.OnAllowVouchRegChanging(value);
                    this.RaiseDataMemberChanging("AllowVouchReg");
                    this.ValidateProperty("AllowVouchReg", value);
                    this._allowVouchReg = value;
                    this.RaiseDataMemberChanged("AllowVouchReg");
                    this.OnAllowVouchRegChanged();
                }
            }
        }
        
        /// <summary>
        /// CompId is a plain tracked int: on a new instance it is 0, setting it to 5 runs the full
        /// sequence, and setting 5 again does nothing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> CustomerFbId {
            get {
                return this._customerFbId;
            }
            set {
                // Lifted != on Nullable<int>: two nulls are equal and null against any number
                // differs. Example: null to 3 runs the full sequence, 3 to 3 stops here, and 3 to
                // null runs it again.
                if ((this._customerFbId != value)) {
                    this.OnCustomerFbIdChanging(value);
                    this.RaiseDataMemberChanging("CustomerFbId");
                    this.ValidateProperty("CustomerFbId", value);
                    this._customerFbId = value;
                    this.RaiseDataMemberChanged("CustomerFbId");
                    this.OnCustomerFbIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> EndDate {
            get {
                return this._endDate;
            }
            set {
                // DateTime equality compares ticks only, so reassigning the same instant with a
                // different DateTimeKind stops at this guard, and the stored Kind stays as it was.
                // A move between null and any date counts as a change.
                if ((this._endDate != value)) {
                    this.OnEndDateChanging(value);
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                    this.OnEndDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Key marks FinPeriodId as the entity key, DatabaseGenerated Identity marks it as assigned
        /// by the store, and Editable(false, AllowInitialValue = true) marks it as not editable
        /// apart from its initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FinPeriodId {
            get {
                return this._finPeriodId;
            }
            // Unlike the other setters, this one skips RaiseDataMemberChanging and
            // RaiseDataMemberChanged and only raises RaisePropertyChanged after storing. The key
            // change is announced to listeners without the data member change calls that the other
            // properties make.
            set {
                if ((this._finPeriodId != value)) {
                    this.OnFinPeriodIdChanging(value);
                    // Validation still runs before the store, even though the pre-change call is
                    // skipped.
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    // Plain property-changed notification, raised after the store so that bindings
                    // read the new key.
                    this.RaisePropertyChanged("FinPeriodId");
                    this.OnFinPeriodIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FinPeriodNo {
            get {
                return this._finPeriodNo;
            }
            set {
                // Example: FinPeriodNo 1 to 2 runs the full tracked sequence; GetIdentity is not
                // affected, because it reads only _finPeriodId.
                if ((this._finPeriodNo != value)) {
                    this.OnFinPeriodNoChanging(value);
                    this.RaiseDataMemberChanging("FinPeriodNo");
                    this.ValidateProperty("FinPeriodNo", value);
                    this._finPeriodNo = value;
                    this.RaiseDataMemberChanged("FinPeriodNo");
                    this.OnFinPeriodNoChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FinYearId {
            get {
                return this._finYearId;
            }
            set {
                if ((this._finYearId != value)) {
                    this.OnFinYearIdChanging(value);
                    this.RaiseDataMemberChanging("FinYearId");
                    this.ValidateProperty("FinYearId", value);
                    this._finYearId = value;
                    this.RaiseDataMemberChanged("FinYearId");
                    this.OnFinYearIdChanged();
                }
            }
        }
        
        /// <summary>
        /// StartDate is not nullable, so it cannot be cleared, only replaced; its guard is a direct
        /// tick comparison with no null case.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime StartDate {
            get {
                return this._startDate;
            }
            set {
                if ((this._startDate != value)) {
                    this.OnStartDateChanging(value);
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                    this.OnStartDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the key field boxed as object, without going through the FinPeriodId getter. Two
        /// instances with the same FinPeriodId give equal identities, and an instance whose key was
        /// never assigned gives 0.
        /// </summary>
        public override object GetIdentity() {
            return this._finPeriodId;
        }
    }
    
    /// <summary>
    /// The 'FinPeriodCheckList' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed partial class FinPeriodCheckList : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields for a checklist row. As in FinPeriod, there are no initializers: strings
        /// start null, the bool flags false, the ints 0, and every nullable date or id null.
        /// </summary>
        private string _chkDescr;
        
        /// <summary>
        /// Ordinary tracked int, separate from the key _rowId, so changing ChkNum does not change
        /// the row's identity.
        /// </summary>
        private int _chkNum;
        
        private string _comment;
        
        private int _compId;
        
        private global::System.Nullable<System.DateTime> _dueDate;
        
        private int _finPeriodId;
        
        private bool _isActive;
        
        private bool _isDone;
        
        /// <summary>
        /// _isDoneDate and _isDoneResId are kept apart from _isDone, and nothing in this class sets
        /// them when IsDone changes.
        /// </summary>
        private global::System.Nullable<System.DateTime> _isDoneDate;
        
        private global::System.Nullable<int> _isDoneResId;
        
        private bool _isTemplate;
        
        private global::System.Nullable<int> _responsible;
        
        /// <summary>
        /// Key value returned by GetIdentity; 0 until the RowId setter assigns one.
        /// </summary>
        private int _rowId;
        
        /// <summary>
        /// The update fields are plain nullable values, and no code here fills them when another
        /// property changes.
        /// </summary>
        private global::System.Nullable<System.DateTime> _updateDate;
        
        private global::System.Nullable<int> _updateResId;
        
        private global::System.Nullable<int> _updateType;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// The string hooks can receive null, since ChkDescr and Comment carry no Required
        /// annotation.
        /// </summary>
        partial void OnChkDescrChanging(string value);
        partial void OnChkDescrChanged();
        partial void OnChkNumChanging(int value);
        partial void OnChkNumChanged();
        partial void OnCommentChanging(string value);
        partial void OnCommentChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnDueDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnDueDateChanged();
        partial void OnFinPeriodIdChanging(int value);
        partial void OnFinPeriodIdChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();
        partial void OnIsDoneChanging(bool value);
        partial void OnIsDoneChanged();
        partial void OnIsDoneDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnIsDoneDateChanged();
        partial void OnIsDoneResIdChanging(global::System.Nullable<int> value);
        partial void OnIsDoneResIdChanged();
        partial void OnIsTemplateChanging(bool value);
        partial void OnIsTemplateChanged();
        partial void OnResponsibleChanging(global::System.Nullable<int> value);
        partial void OnResponsibleChanged();
        partial void OnRowIdChanging(int value);
        partial void OnRowIdChanged();
        partial void OnUpdateDateChanging(global::System.Nullable<System.DateTime> value);
        partial void OnUpdateDateChanged();
        partial void OnUpdateResIdChanging(global::System.Nullable<int> value);
        partial void OnUpdateResIdChanged();
        partial void OnUpdateTypeChanging(global::System.Nullable<int> value);
        partial void OnUpdateTypeChanged();
        #endregion
        
        /// <summary>
        /// Empty constructor; a new row starts from the field defaults with IsActive, IsDone and
        /// IsTemplate all false.
        /// </summary>
        public FinPeriodCheckList() {
        }
        
        /// <summary>
        /// StringLength(1500) limits ChkDescr to 1500 characters when ValidateProperty runs in the
        /// setter; a null value passes StringLength, so a null description is accepted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(1500)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string ChkDescr {
            get {
                return this._chkDescr;
            }
            set {
                // String != compares contents with an ordinal, case-sensitive test: replacing
                // "Close" with another string "Close" is a no-op, while "close" counts as a
                // change.
                if ((this._chkDescr != value)) {
                    this.OnChkDescrChanging(value);
                    this.RaiseDataMemberChanging("ChkDescr");
                    this.ValidateProperty("ChkDescr", value);
                    this._chkDescr = value;
                    this.RaiseDataMemberChanged("ChkDescr");
                    this.OnChkDescrChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int ChkNum {
            get {
                return this._chkNum;
            }
            set {
                if ((this._chkNum != value)) {
                    this.OnChkNumChanging(value);
                    this.RaiseDataMemberChanging("ChkNum");
                    this.ValidateProperty("ChkNum", value);
                    this._chkNum = value;
                    this.RaiseDataMemberChanged("ChkNum");
                    this.OnChkNumChanged();
                }
            }
        }
        
        /// <summary>
        /// Comment allows up to 2000 characters, more than ChkDescr's 1500; a 2001-character
        /// comment fails the length check in ValidateProperty.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(2000)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Comment {
            get {
                return this._comment;
            }
            set {
                if ((this._comment != value)) {
                    this.OnCommentChanging(value);
                    this.RaiseDataMemberChanging("Comment");
                    this.ValidateProperty("Comment", value);
                    this._comment = value;
                    this.RaiseDataMemberChanged("Comment");
                    this.OnCommentChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> DueDate {
            get {
                return this._dueDate;
            }
            set {
                // No check here relates DueDate to any period date; any differing value, including
                // null, goes through the sequence and is stored.
                if ((this._dueDate != value)) {
                    this.OnDueDateChanging(value);
                    this.RaiseDataMemberChanging("DueDate");
                    this.ValidateProperty("DueDate", value);
                    this._dueDate = value;
                    this.RaiseDataMemberChanged("DueDate");
                    this.OnDueDateChanged();
                }
            }
        }
        
        /// <summary>
        /// In this class FinPeriodId is an ordinary tracked member and not the key, so unlike
        /// FinPeriod.FinPeriodId it goes through RaiseDataMemberChanging and
        /// RaiseDataMemberChanged. No association is declared, so the link to a FinPeriod is only
        /// the shared int value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int FinPeriodId {
            get {
                return this._finPeriodId;
            }
            set {
                if ((this._finPeriodId != value)) {
                    this.OnFinPeriodIdChanging(value);
                    this.RaiseDataMemberChanging("FinPeriodId");
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    this.RaiseDataMemberChanged("FinPeriodId");
                    this.OnFinPeriodIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // IsActive, IsDone and IsTemplate are independent flags, and none of their setters
                // changes the others.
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
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsDone {
            get {
                return this._isDone;
            }
            set {
                // Setting IsDone to true leaves IsDoneDate and IsDoneResId as they were; callers
                // that want them filled must set those properties separately.
                if ((this._isDone != value)) {
                    this.OnIsDoneChanging(value);
                    this.RaiseDataMemberChanging("IsDone");
                    this.ValidateProperty("IsDone", value);
                    this._isDone = value;
                    this.RaiseDataMemberChanged("IsDone");
                    this.OnIsDoneChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> IsDoneDate {
            get {
                return this._isDoneDate;
            }
            set {
                // Nullable date guard: null to a date, a date to null, or one date to another with
                // different ticks each run the sequence; null to null does not.
                if ((this._isDoneDate != value)) {
                    this.OnIsDoneDateChanging(value);
                    this.RaiseDataMemberChanging("IsDoneDate");
                    this.ValidateProperty("IsDoneDate", value);
                    this._isDoneDate = value;
                    this.RaiseDataMemberChanged("IsDoneDate");
                    this.OnIsDoneDateChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> IsDoneResId {
            get {
                return this._isDoneResId;
            }
            set {
                // IsDoneResId, Responsible and UpdateResId use the same lifted Nullable<int>
                // comparison, so moving from 7 to null is a change that raises both notifications.
                if ((this._isDoneResId != value)) {
                    this.OnIsDoneResIdChanging(value);
                    this.RaiseDataMemberChanging("IsDoneResId");
                    this.ValidateProperty("IsDoneResId", value);
                    this._isDoneResId = value;
                    this.RaiseDataMemberChanged("IsDoneResId");
                    this.OnIsDoneResIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool IsTemplate {
            get {
                return this._isTemplate;
            }
            set {
                // IsTemplate is stored like any other flag; nothing in this class treats a
                // template row differently from other rows.
                if ((this._isTemplate != value)) {
                    this.OnIsTemplateChanging(value);
                    this.RaiseDataMemberChanging("IsTemplate");
                    this.ValidateProperty("IsTemplate", value);
                    this._isTemplate = value;
                    this.RaiseDataMemberChanged("IsTemplate");
                    this.OnIsTemplateChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Responsible {
            get {
                return this._responsible;
            }
            set {
                if ((this._responsible != value)) {
                    this.OnResponsibleChanging(value);
                    this.RaiseDataMemberChanging("Responsible");
                    this.ValidateProperty("Responsible", value);
                    this._responsible = value;
                    this.RaiseDataMemberChanged("Responsible");
                    this.OnResponsibleChanged();
                }
            }
        }
        
        /// <summary>
        /// RowId carries the same key annotations as FinPeriod.FinPeriodId: entity key,
        /// store-generated identity, and not editable apart from its initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                // Like the other key setters, this one skips the data member change calls and only
                // raises RaisePropertyChanged after storing, and it still validates first.
                if ((this._rowId != value)) {
                    this.OnRowIdChanging(value);
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaisePropertyChanged("RowId");
                    this.OnRowIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> UpdateDate {
            get {
                return this._updateDate;
            }
            set {
                // UpdateDate changes only when assigned here; editing other properties of the row
                // does not touch it.
                if ((this._updateDate != value)) {
                    this.OnUpdateDateChanging(value);
                    this.RaiseDataMemberChanging("UpdateDate");
                    this.ValidateProperty("UpdateDate", value);
                    this._updateDate = value;
                    this.RaiseDataMemberChanged("UpdateDate");
                    this.OnUpdateDateChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> UpdateResId {
            get {
                return this._updateResId;
            }
            set {
                if ((this._updateResId != value)) {
                    this.OnUpdateResIdChanging(value);
                    this.RaiseDataMemberChanging("UpdateResId");
                    this.ValidateProperty("UpdateResId", value);
                    this._updateResId = value;
                    this.RaiseDataMemberChanged("UpdateResId");
                    this.OnUpdateResIdChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> UpdateType {
            get {
                return this._updateType;
            }
            set {
                // UpdateType is a nullable int stored as given; the setter applies no range or
                // mapping to it.
                if ((this._updateType != value)) {
                    this.OnUpdateTypeChanging(value);
                    this.RaiseDataMemberChanging("UpdateType");
                    this.ValidateProperty("UpdateType", value);
                    this._updateType = value;
                    this.RaiseDataMemberChanged("UpdateType");
                    this.OnUpdateTypeChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns _rowId boxed as object, so identity follows RowId alone; two rows with equal
        /// RowId give equal identities whatever their other values.
        /// </summary>
        public override object GetIdentity() {
            return this._rowId;
        }
    }
    
    /// <summary>
    /// The 'FinPostSpec' entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Finance")]
    public sealed partial class FinPostSpec : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Backing fields. _postSpecNo and _title start null even though their properties are
        /// Required, so both must be assigned before a new FinPostSpec meets its own annotations.
        /// </summary>
        private bool _capitalize;
        
        private int _compId;
        
        /// <summary>
        /// Key value returned by GetIdentity; 0 until the PostSpecId setter assigns one.
        /// </summary>
        private int _postSpecId;
        
        private string _postSpecNo;
        
        private string _title;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Same hook pattern as the other entities; OnPostSpecNoChanging and OnTitleChanging can
        /// see null, because a null assignment still reaches them before validation runs.
        /// </summary>
        partial void OnCapitalizeChanging(bool value);
        partial void OnCapitalizeChanged();
        partial void OnCompIdChanging(int value);
        partial void OnCompIdChanged();
        partial void OnPostSpecIdChanging(int value);
        partial void OnPostSpecIdChanged();
        partial void OnPostSpecNoChanging(string value);
        partial void OnPostSpecNoChanged();
        partial void OnTitleChanging(string value);
        partial void OnTitleChanged();
        #endregion
        
        /// <summary>
        /// Empty constructor; Capitalize starts false and the two Required strings start null.
        /// </summary>
        public FinPostSpec() {
        }
        
        /// <summary>
        /// Capitalize is a plain tracked flag with the standard guarded setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Capitalize {
            get {
                return this._capitalize;
            }
            set {
                if ((this._capitalize != value)) {
                    this.OnCapitalizeChanging(value);
                    this.RaiseDataMemberChanging("Capitalize");
                    this.ValidateProperty("Capitalize", value);
                    this._capitalize = value;
                    this.RaiseDataMemberChanged("Capitalize");
                    this.OnCapitalizeChanged();
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
        
        /// <summary>
        /// PostSpecId carries the same key annotations as the other two keys, and its setter
        /// likewise raises only RaisePropertyChanged after validating and storing.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int PostSpecId {
            get {
                return this._postSpecId;
            }
            set {
                if ((this._postSpecId != value)) {
                    this.OnPostSpecIdChanging(value);
                    this.ValidateProperty("PostSpecId", value);
                    this._postSpecId = value;
                    this.RaisePropertyChanged("PostSpecId");
                    this.OnPostSpecIdChanged();
                }
            }
        }
        
        /// <summary>
        /// Required plus StringLength(50): null fails Required, and a 51-character number fails the
        /// length check. Both are checked when ValidateProperty runs in the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string PostSpecNo {
            get {
                return this._postSpecNo;
            }
            set {
                // Assigning null to a new instance whose field is already null stops at this
                // guard, so the Required check is not reached by this setter in that case.
                if ((this._postSpecNo != value)) {
                    this.OnPostSpecNoChanging(value);
                    this.RaiseDataMemberChanging("PostSpecNo");
                    this.ValidateProperty("PostSpecNo", value);
                    this._postSpecNo = value;
                    this.RaiseDataMemberChanged("PostSpecNo");
                    this.OnPostSpecNoChanged();
                }
            }
        }
        
        /// <summary>
        /// Title is Required and limited to 255 characters; a 256-character title fails validation
        /// before the field is written.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Title {
            get {
                return this._title;
            }
            set {
                if ((this._title != value)) {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns _postSpecId boxed as object, so identity depends only on the key and not on
        /// PostSpecNo or Title.
        /// </summary>
        public override object GetIdentity() {
            return this._postSpecId;
        }

        /// <summary>
        /// Joins number and title with a spaced hyphen: PostSpecNo "4010" and Title "Sales" give
        /// "4010 - Sales". It reads the properties without side effects, and a null value formats
        /// as nothing, so a null Title gives "4010 - ".
        /// </summary>
        public override string ToString() {
            return string.Format("{0} - {1}", PostSpecNo, Title);
        }
    }
}
