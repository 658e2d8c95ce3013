/*
 * Client-side RIA Services entity types that mirror data contracts from a monthly finance
 * administration service. FinPeriod holds eight boolean Allow… flags, company, year and period
 * numbers and a date range. It links to a FinancePeriodCheckList through a lazily built EntityRef,
 * and its key doubles as the local side of that link. GetBankReconciliationListResult is a flat
 * row of mostly nullable values keyed by id. Every data-member setter follows the same sequence:
 * an unchanged-value guard, the changing event, validation, the assignment, then the changed
 * event. The DataContract namespace has to match the server's contract for serialization to line
 * up.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'FinPeriod' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Mon" +
        "thly")]
    public sealed class FinPeriod : Entity
    {
        
        /// <summary>
        /// Each of the eight Allow… flags defaults to false until a value is deserialized or
        /// assigned, so a freshly constructed FinPeriod has every flag off.
        /// </summary>
        private bool _allowEditChecklist;
        
        private bool _allowFinPosting;
        
        private bool _allowJobPosting;
        
        private bool _allowMatReg;
        
        private bool _allowReguReg;
        
        private bool _allowSalesInvoices;
        
        private bool _allowTimeReg;
        
        private bool _allowVouchReg;
        
        /// <summary>
        /// _compId, _finPeriodNo and _finYearId default to 0, and the setter guard means assigning
        /// 0 to a new instance raises no change events.
        /// </summary>
        private int _compId;
        
        /// <summary>
        /// Only the end date is nullable; _startDate is a plain DateTime and starts at
        /// DateTime.MinValue.
        /// </summary>
        private global::System.Nullable<System.DateTime> _endDate;
        
        /// <summary>
        /// Stays null until the FinancePeriodCheckList getter first runs; the setter reads that
        /// getter before touching this field, so it is created there too.
        /// </summary>
        private EntityRef<FinancePeriodCheckList> _financePeriodCheckList;
        
        /// <summary>
        /// Backs the key that GetIdentity returns, and is also the local key of the checklist
        /// association, so the checklist setter writes into it.
        /// </summary>
        private int _finPeriodId;
        
        private int _finPeriodNo;
        
        private int _finYearId;
        
        private System.DateTime _startDate;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinPeriod"/> class.
        /// </summary>
        public FinPeriod()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal sends the value originally read from the server
        /// back with an update, so the server can compare it with the stored row; every FinPeriod
        /// data member carries this pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowEditChecklist
        {
            get
            {
                return this._allowEditChecklist;
            }
            set
            {
                // The guard skips events and validation when the value is unchanged; for bool this
                // is a plain value comparison, so setting true over true does nothing.
                if ((this._allowEditChecklist != value))
                {
                    // Changing is raised before validation and assignment, so the base class is
                    // told while the member still holds its old value.
                    this.RaiseDataMemberChanging("AllowEditChecklist");
                    // The incoming value is passed in explicitly because the field has not been
                    // written yet.
                    this.ValidateProperty("AllowEditChecklist", value);
                    this._allowEditChecklist = value;
                    // Changed is raised only after the field holds the new value, so a listener
                    // reading AllowEditChecklist sees the new state.
                    this.RaiseDataMemberChanged("AllowEditChecklist");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowFinPosting
        {
            get
            {
                return this._allowFinPosting;
            }
            set
            {
                if ((this._allowFinPosting != value))
                {
                    this.RaiseDataMemberChanging("AllowFinPosting");
                    this.ValidateProperty("AllowFinPosting", value);
                    this._allowFinPosting = value;
                    this.RaiseDataMemberChanged("AllowFinPosting");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowJobPosting
        {
            get
            {
                return this._allowJobPosting;
            }
            set
            {
                if ((this._allowJobPosting != value))
                {
                    this.RaiseDataMemberChanging("AllowJobPosting");
                    this.ValidateProperty("AllowJobPosting", value);
                    this._allowJobPosting = value;
                    this.RaiseDataMemberChanged("AllowJobPosting");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowMatReg
        {
            get
            {
                return this._allowMatReg;
            }
            set
            {
                if ((this._allowMatReg != value))
                {
                    this.RaiseDataMemberChanging("AllowMatReg");
                    this.ValidateProperty("AllowMatReg", value);
                    this._allowMatReg = value;
                    this.RaiseDataMemberChanged("AllowMatReg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowReguReg
        {
            get
            {
                return this._allowReguReg;
            }
            set
            {
                if ((this._allowReguReg != value))
                {
                    this.RaiseDataMemberChanging("AllowReguReg");
                    this.ValidateProperty("AllowReguReg", value);
                    this._allowReguReg = value;
                    this.RaiseDataMemberChanged("AllowReguReg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowSalesInvoices
        {
            get
            {
                return this._allowSalesInvoices;
            }
            set
            {
                if ((this._allowSalesInvoices != value))
                {
                    this.RaiseDataMemberChanging("AllowSalesInvoices");
                    this.ValidateProperty("AllowSalesInvoices", value);
                    this._allowSalesInvoices = value;
                    this.RaiseDataMemberChanged("AllowSalesInvoices");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowTimeReg
        {
            get
            {
                return this._allowTimeReg;
            }
            set
            {
                if ((this._allowTimeReg != value))
                {
                    this.RaiseDataMemberChanging("AllowTimeReg");
                    this.ValidateProperty("AllowTimeReg", value);
                    this._allowTimeReg = value;
                    this.RaiseDataMemberChanged("AllowTimeReg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool AllowVouchReg
        {
            get
            {
                return this._allowVouchReg;
            }
            set
            {
                // Same sequence as the other flags; if the validation call throws, the assignment
                // and the changed event are skipped, leaving the old value in place.
                if ((this._allowVouchReg != value))
                {
                    this.RaiseDataMemberChanging("AllowVouchReg");
                    this.ValidateProperty("AllowVouchReg", value);
                    this._allowVouchReg = value;
                    this.RaiseDataMemberChanged("AllowVouchReg");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // A plain int comparison, so changing CompId from 3 to 4 raises both events once,
                // while assigning 4 again raises nothing.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public global::System.Nullable<System.DateTime> EndDate
        {
            get
            {
                return this._endDate;
            }
            set
            {
                // Lifted comparison on DateTime?: null against null counts as equal, and null
                // against a date counts as different, so clearing an end date that is already null
                // raises no events.
                if ((this._endDate != value))
                {
                    this.RaiseDataMemberChanging("EndDate");
                    this.ValidateProperty("EndDate", value);
                    this._endDate = value;
                    this.RaiseDataMemberChanged("EndDate");
                }
            }
        }
        
        /// <summary>
        /// Declares the association named FinancePeriodCheckList_FinPeriod, pairing this entity's
        /// FinPeriodId with the checklist's FinancePeriodId; IsForeignKey marks this side as the
        /// one holding the key.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("FinancePeriodCheckList_FinPeriod", "FinPeriodId", "FinancePeriodId", IsForeignKey=true)]
        public FinancePeriodCheckList FinancePeriodCheckList
        {
            get
            {
                // Builds the EntityRef on first access rather than in the constructor, so an
                // entity that never touches the association never creates one.
                if ((this._financePeriodCheckList == null))
                {
                    // The EntityRef receives this entity, the property name and the filter below,
                    // which it uses to find the matching checklist.
                    this._financePeriodCheckList = new EntityRef<FinancePeriodCheckList>(this, "FinancePeriodCheckList", this.FilterFinancePeriodCheckList);
                }
                // Yields the resolved checklist, or null when none matches.
                return this._financePeriodCheckList.Entity;
            }
            set
            {
                // Reading through the getter rather than the field guarantees that
                // _financePeriodCheckList exists before it is written below.
                FinancePeriodCheckList previous = this.FinancePeriodCheckList;
				// Assigning the checklist that is already attached does nothing.
				if ((previous != value))
                {
                    // Validation runs before any link is changed, so a throw here leaves both
                    // sides as they were.
                    this.ValidateProperty("FinancePeriodCheckList", value);
                    // With no previous checklist there is nothing to detach.
                    if ((previous != null))
                    {
                        // This side is cleared before the previous checklist's FinPeriod is set to
                        // null, so that call runs while this entity no longer points at it.
                        this._financePeriodCheckList.Entity = null;
                        previous.FinPeriod = null;
                    }
                    if ((value != null))
                    {
                        // Goes through the FinPeriodId property, so that change passes through its
                        // own guard, validation and data-member events; a checklist with
                        // FinancePeriodId 7 leaves FinPeriodId at 7.
                        this.FinPeriodId = value.FinancePeriodId;
                    }
                    else
                    {
                        // Clearing the checklist resets the key to 0; a period with FinPeriodId 12
                        // that is assigned null ends with FinPeriodId 0.
                        this.FinPeriodId = default(int);
                    }
                    // The new checklist is stored only after FinPeriodId matches it, so the filter
                    // condition already holds for the stored entity.
                    this._financePeriodCheckList.Entity = value;
                    if ((value != null))
                    {
                        // The back reference is set last, once this side already holds the new
                        // checklist.
                        value.FinPeriod = this;
                    }
                    // The association carries no DataMember attribute, so only PropertyChanged is
                    // raised here; the key change above went through the data-member events.
                    this.RaisePropertyChanged("FinancePeriodCheckList");
                }
            }
        }
        
        /// <summary>
        /// Key marks this as the entity's identity, and DatabaseGenerated Identity tells the
        /// framework the database assigns the value when the row is inserted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int FinPeriodId
        {
            get
            {
                return this._finPeriodId;
            }
            set
            {
                // Because this value feeds both GetIdentity and the checklist filter, a change
                // here also changes which checklist the EntityRef resolves.
                if ((this._finPeriodId != value))
                {
                    this.RaiseDataMemberChanging("FinPeriodId");
                    this.ValidateProperty("FinPeriodId", value);
                    this._finPeriodId = value;
                    this.RaiseDataMemberChanged("FinPeriodId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int FinPeriodNo
        {
            get
            {
                return this._finPeriodNo;
            }
            set
            {
                // FinPeriodNo has no range check in this setter; any limits can only come from
                // validation attributes applied elsewhere.
                if ((this._finPeriodNo != value))
                {
                    this.RaiseDataMemberChanging("FinPeriodNo");
                    this.ValidateProperty("FinPeriodNo", value);
                    this._finPeriodNo = value;
                    this.RaiseDataMemberChanged("FinPeriodNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int FinYearId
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.DateTime StartDate
        {
            get
            {
                return this._startDate;
            }
            set
            {
                // DateTime equality compares ticks only, so assigning the same instant with a
                // different Kind is treated as unchanged and the stored Kind is kept.
                if ((this._startDate != value))
                {
                    this.RaiseDataMemberChanging("StartDate");
                    this.ValidateProperty("StartDate", value);
                    this._startDate = value;
                    this.RaiseDataMemberChanged("StartDate");
                }
            }
        }
        
        /// <summary>
        /// The EntityRef uses this to pick the checklist from the loaded entities; a checklist
        /// matches when its FinancePeriodId equals this period's current FinPeriodId, read at the
        /// time of the call.
        /// </summary>
        private bool FilterFinancePeriodCheckList(FinancePeriodCheckList entity)
        {
            return (entity.FinancePeriodId == this.FinPeriodId);
        }
        
        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the key field boxed as an int, so two FinPeriod instances with the same
            // FinPeriodId report equal identities.
            return this._finPeriodId;
        }
    }
    
    /// <summary>
    /// The 'GetBankReconciliationListResult' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Mon" +
        "thly")]
    public sealed class GetBankReconciliationListResult : Entity
    {
        
        /// <summary>
        /// Every field except _id is nullable or a string, so each value can be absent in a row;
        /// _id alone is a non-nullable int and serves as the key.
        /// </summary>
        private global::System.Nullable<bool> _abr;
        
        private global::System.Nullable<int> _accId;
        
        private global::System.Nullable<decimal> _amount;
        
        private global::System.Nullable<System.DateTime> _bankdate;
        
        private global::System.Nullable<int> _bankId;
        
        private global::System.Nullable<int> _bankReconcileID;
        
        private string _documentNumber;
        
        private int _id;
        
        private global::System.Nullable<System.DateTime> _postdate;
        
        private global::System.Nullable<bool> _reconciled;
        
        private global::System.Nullable<bool> _reconcileSubTotal;
        
        private global::System.Nullable<decimal> _subTotal;
        
        private string _txt;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="GetBankReconciliationListResult"/> class.
        /// </summary>
        public GetBankReconciliationListResult()
        {
        }
        
        /// <summary>
        /// Unlike FinPeriod, these members carry only DataMember, without concurrency or round-trip
        /// attributes, so their original values are not sent back; only id keeps RoundtripOriginal.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ABR
        {
            get
            {
                return this._abr;
            }
            set
            {
                // Lifted comparison on bool?: null against false counts as different, so moving
                // ABR from null to false raises both events.
                if ((this._abr != value))
                {
                    this.RaiseDataMemberChanging("ABR");
                    this.ValidateProperty("ABR", value);
                    this._abr = value;
                    this.RaiseDataMemberChanged("ABR");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                if ((this._accId != value))
                {
                    this.RaiseDataMemberChanging("AccId");
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaiseDataMemberChanged("AccId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00 over a stored 1.0 counts as
                // unchanged and the stored value keeps its single decimal place.
                if ((this._amount != value))
                {
                    this.RaiseDataMemberChanging("Amount");
                    this.ValidateProperty("Amount", value);
                    this._amount = value;
                    this.RaiseDataMemberChanged("Amount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> bankdate
        {
            get
            {
                return this._bankdate;
            }
            set
            {
                // Same rule as the other nullable dates: null against null is equal, while two
                // dates with equal ticks but different Kind are also treated as equal.
                if ((this._bankdate != value))
                {
                    this.RaiseDataMemberChanging("bankdate");
                    this.ValidateProperty("bankdate", value);
                    this._bankdate = value;
                    this.RaiseDataMemberChanged("bankdate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BankId
        {
            get
            {
                return this._bankId;
            }
            set
            {
                if ((this._bankId != value))
                {
                    this.RaiseDataMemberChanging("BankId");
                    this.ValidateProperty("BankId", value);
                    this._bankId = value;
                    this.RaiseDataMemberChanged("BankId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> BankReconcileID
        {
            get
            {
                return this._bankReconcileID;
            }
            set
            {
                if ((this._bankReconcileID != value))
                {
                    this.RaiseDataMemberChanging("BankReconcileID");
                    this.ValidateProperty("BankReconcileID", value);
                    this._bankReconcileID = value;
                    this.RaiseDataMemberChanged("BankReconcileID");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string DocumentNumber
        {
            get
            {
                return this._documentNumber;
            }
            set
            {
                // String inequality compares contents, so an equal string in another instance is
                // ignored, while null and the empty string count as different.
                if ((this._documentNumber != value))
                {
                    this.RaiseDataMemberChanging("DocumentNumber");
                    this.ValidateProperty("DocumentNumber", value);
                    this._documentNumber = value;
                    this.RaiseDataMemberChanged("DocumentNumber");
                }
            }
        }
        
        /// <summary>
        /// Key makes id the identity of a row; Editable(false, AllowInitialValue=true) marks it as
        /// read-only once it has its initial value.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                // The same unchanged-value guard applies, so re-assigning the current id does
                // nothing.
                if ((this._id != value))
                {
                    // Validation runs first, which is where the Editable rule on id can take
                    // effect before the field changes.
                    this.ValidateProperty("id", value);
                    this._id = value;
                    // Only PropertyChanged is raised here, without the data-member changing and
                    // changed pair that every other setter in this class uses.
                    this.RaisePropertyChanged("id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> postdate
        {
            get
            {
                return this._postdate;
            }
            set
            {
                if ((this._postdate != value))
                {
                    this.RaiseDataMemberChanging("postdate");
                    this.ValidateProperty("postdate", value);
                    this._postdate = value;
                    this.RaiseDataMemberChanged("postdate");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> Reconciled
        {
            get
            {
                return this._reconciled;
            }
            set
            {
                if ((this._reconciled != value))
                {
                    this.RaiseDataMemberChanging("Reconciled");
                    this.ValidateProperty("Reconciled", value);
                    this._reconciled = value;
                    this.RaiseDataMemberChanged("Reconciled");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<bool> ReconcileSubTotal
        {
            get
            {
                return this._reconcileSubTotal;
            }
            set
            {
                if ((this._reconcileSubTotal != value))
                {
                    this.RaiseDataMemberChanging("ReconcileSubTotal");
                    this.ValidateProperty("ReconcileSubTotal", value);
                    this._reconcileSubTotal = value;
                    this.RaiseDataMemberChanged("ReconcileSubTotal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> SubTotal
        {
            get
            {
                return this._subTotal;
            }
            set
            {
                if ((this._subTotal != value))
                {
                    this.RaiseDataMemberChanging("SubTotal");
                    this.ValidateProperty("SubTotal", value);
                    this._subTotal = value;
                    this.RaiseDataMemberChanged("SubTotal");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Txt
        {
            get
            {
                return this._txt;
            }
            set
            {
                if ((this._txt != value))
                {
                    this.RaiseDataMemberChanging("Txt");
                    this.ValidateProperty("Txt", value);
                    this._txt = value;
                    this.RaiseDataMemberChanged("Txt");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
            // Returns the boxed id, so rows with equal id values have equal identities within the
            // client's entity tracking.
            return this._id;
        }
    }
}
