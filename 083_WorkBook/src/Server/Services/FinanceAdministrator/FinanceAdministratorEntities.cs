namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    
    
    /// <summary>
    /// The 'AccountReceivePayVat' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator")]
    public sealed class AccountReceivePayVat : Entity
    {
        private string _arpVatCd;
        
        private int _arpVatId;
        
        private string _arpVatName;
        
        private int _compId;
        
        private EntityCollection<FinJournalEntry> _finJournalEntries;
        
        private bool _useOnManualllyCorrection;
        
        private bool _useOnVendInvVatLine;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="AccountReceivePayVat"/> class.
        /// </summary>
        public AccountReceivePayVat()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatCd' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ArpVatCd
        {
            get
            {
                return this._arpVatCd;
            }
            set
            {
                // Assigning an equal value is a no-op: no change events, no validation and no
                // change tracking. The changing event is raised before validation, and the value
                // is only stored if validation passes, so Required and StringLength(10) failures
                // throw and keep the old code.
                if ((this._arpVatCd != value))
                {
                    this.RaiseDataMemberChanging("ArpVatCd");
                    this.ValidateProperty("ArpVatCd", value);
                    this._arpVatCd = value;
                    this.RaiseDataMemberChanged("ArpVatCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                // Key setters skip RaiseDataMemberChanging and raise only PropertyChanged, so
                // changing the key is not tracked as a data member edit. Editable(false,
                // AllowInitialValue=true) means the key may be set once while new and is rejected
                // by validation afterwards.
                if ((this._arpVatId != value))
                {
                    // Validation runs before the field is written, so a value rejected by Editable
                    // or another attribute throws and leaves the old key in place.
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaisePropertyChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ArpVatName
        {
            get
            {
                return this._arpVatName;
            }
            set
            {
                // Same order as ArpVatCd; Required rejects null and StringLength caps the name at
                // 255 characters before it is stored.
                if ((this._arpVatName != value))
                {
                    this.RaiseDataMemberChanging("ArpVatName");
                    this.ValidateProperty("ArpVatName", value);
                    this._arpVatName = value;
                    this.RaiseDataMemberChanged("ArpVatName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // CompId has no range rule, so 0 passes validation; ConcurrencyCheck and
                // RoundtripOriginal send the original value back with updates for the server to
                // compare.
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of associated <see cref="FinJournalEntry"/> entity instances.
        /// </summary>
        [Association("AccountReceivePayVat_FinJournalEntry", "ArpVatId", "ArpVatId")]
        public EntityCollection<FinJournalEntry> FinJournalEntries
        {
            get
            {
                if ((this._finJournalEntries == null))
                {
                    // The collection is built lazily on first read, so no handlers run and no
                    // memory is spent for entities whose journal entries are never accessed. Its
                    // contents are the loaded FinJournalEntry rows that pass
                    // FilterFinJournalEntries.
                    this._finJournalEntries = new EntityCollection<FinJournalEntry>(this, "FinJournalEntries", this.FilterFinJournalEntries, this.AttachFinJournalEntries, this.DetachFinJournalEntries);
                }
                return this._finJournalEntries;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseOnManualllyCorrection' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool UseOnManualllyCorrection
        {
            get
            {
                return this._useOnManualllyCorrection;
            }
            set
            {
                if ((this._useOnManualllyCorrection != value))
                {
                    this.RaiseDataMemberChanging("UseOnManualllyCorrection");
                    this.ValidateProperty("UseOnManualllyCorrection", value);
                    this._useOnManualllyCorrection = value;
                    this.RaiseDataMemberChanged("UseOnManualllyCorrection");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UseOnVendInvVatLine' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool UseOnVendInvVatLine
        {
            get
            {
                return this._useOnVendInvVatLine;
            }
            set
            {
                if ((this._useOnVendInvVatLine != value))
                {
                    this.RaiseDataMemberChanging("UseOnVendInvVatLine");
                    this.ValidateProperty("UseOnVendInvVatLine", value);
                    this._useOnVendInvVatLine = value;
                    this.RaiseDataMemberChanged("UseOnVendInvVatLine");
                }
            }
        }
        
		#region Attached entities
		/// <summary>
		/// Handles AttachEntity for the 'FinJournalEntries' relationship.
		/// </summary>
		/// <param name="entity">The entity to attach.</param>
		private void AttachFinJournalEntries(FinJournalEntry entity)
		{
			// Adding an entry to the collection sets the reverse reference, which also keeps the
			// entry's ArpVatId in step with this entity so the filter keeps accepting it.
			entity.AccountReceivePayVat = this;
        }
        
		/// <summary>
		/// Handles DetachEntity for the 'FinJournalEntries' relationship.
		/// </summary>
		/// <param name="entity">The entity to detach.</param>
		private void DetachFinJournalEntries(FinJournalEntry entity)
		{
			// Removing an entry clears the reverse reference; the entry stays loaded but drops out
			// of this collection.
			entity.AccountReceivePayVat = null;
		}
		
        /// <summary>
        /// Handles the FilterEntity for the 'FinJournalEntries' relationship.
        /// </summary>
        /// <param name="entity">The entity to filter.</param>
        /// <returns>True if the entity passes the filter, otherwise False.</returns>
        private bool FilterFinJournalEntries(FinJournalEntry entity)
        {
            // Membership is decided by matching the foreign key, so a journal entry belongs here
            // only while its ArpVatId equals this key; changing either side moves it in or out of
            // the collection.
            return (entity.ArpVatId == this.ArpVatId);
        }
        #endregion
        
        #region Entity overrides
        /// <summary>
        /// Returns the identity of the AccountReceivePayVat instance.
        /// </summary>
        /// <returns>The identity of the AccountReceivePayVat.</returns>
        public override object GetIdentity()
        {
            // The identity returned here is what the entity set uses to detect duplicates; two new
            // AccountReceivePayVat instances both still at ArpVatId 0 share an identity until the
            // server assigns ids.
            return this.ArpVatId;
        }
        
        /// <summary>
        /// Returns a string representation of the <see cref="AccountReceivePayVat"/>.
        /// </summary>
        /// <returns>A string representation of the <see cref="AccountReceivePayVat"/>.</returns>
        public override string ToString()
        {
            // ArpVatName is marked Required, but a new instance has it null until set, so ToString
            // throws NullReferenceException on an entity whose name was never assigned. Callers
            // that display unsaved rows must set the name first.
            return this.ArpVatName.ToString();
        }
        #endregion
    }
    
    /// <summary>
    /// The 'Act' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator")]
    public sealed class Act : Entity
    {
        private string _actTxt;
        
        private int _aid;
        
        private EntityCollection<ExpenseEntryImportDtl> _expenseEntryImportDtls;
        
        private EntityCollection<ExpenseEntryImportHistoryAID> _expenseEntryImportHistoryAIDs;
        
        private bool _isActive;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Act"/> class.
        /// </summary>
        public Act()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                if ((this._actTxt != value))
                {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {
                    // AID carries no DatabaseGenerated attribute, unlike the other keys here, so
                    // the client must supply it before the entity is added; it stays 0 otherwise
                    // and every new Act would share identity 0.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaisePropertyChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of associated <see cref="ExpenseEntryImportDtl"/> entity instances.
        /// </summary>
        [Association("Act_ExpenseEntryImportDtl", "AID", "AID")]
        public EntityCollection<ExpenseEntryImportDtl> ExpenseEntryImportDtls
        {
            get
            {
                if ((this._expenseEntryImportDtls == null))
                {
                    // Lazily created; shows loaded import detail rows whose AID equals this
                    // activity's AID.
                    this._expenseEntryImportDtls = new EntityCollection<ExpenseEntryImportDtl>(this, "ExpenseEntryImportDtls", this.FilterExpenseEntryImportDtls, this.AttachExpenseEntryImportDtls, this.DetachExpenseEntryImportDtls);
                }
                return this._expenseEntryImportDtls;
            }
        }
        
        /// <summary>
        /// Gets the collection of associated <see cref="ExpenseEntryImportHistoryAID"/> entity instances.
        /// </summary>
        [Association("Act_ExpenseEntryImportHistoryAID", "AID", "AID")]
        public EntityCollection<ExpenseEntryImportHistoryAID> ExpenseEntryImportHistoryAIDs
        {
            get
            {
                if ((this._expenseEntryImportHistoryAIDs == null))
                {
                    // Lazily created; shows loaded import history rows whose AID equals this
                    // activity's AID.
                    this._expenseEntryImportHistoryAIDs = new EntityCollection<ExpenseEntryImportHistoryAID>(this, "ExpenseEntryImportHistoryAIDs", this.FilterExpenseEntryImportHistoryAIDs, this.AttachExpenseEntryImportHistoryAIDs, this.DetachExpenseEntryImportHistoryAIDs);
                }
                return this._expenseEntryImportHistoryAIDs;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool IsActive
        {
            get
            {
                return this._isActive;
            }
            set
            {
                if ((this._isActive != value))
                {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
		#region Attached entities
		/// <summary>
		/// Handles AttachEntity for the 'ExpenseEntryImportDtls' relationship.
		/// </summary>
		/// <param name="entity">The entity to attach.</param>
		private void AttachExpenseEntryImportDtls(ExpenseEntryImportDtl entity)
		{
			// Attaching a detail row assigns the reverse reference so it points back to this Act.
			entity.Act = this;
        }
        
		/// <summary>
		/// Handles DetachEntity for the 'ExpenseEntryImportDtls' relationship.
		/// </summary>
		/// <param name="entity">The entity to detach.</param>
		private void DetachExpenseEntryImportDtls(ExpenseEntryImportDtl entity)
		{
			entity.Act = null;
		}
		
        /// <summary>
        /// Handles the FilterEntity for the 'ExpenseEntryImportDtls' relationship.
        /// </summary>
        /// <param name="entity">The entity to filter.</param>
        /// <returns>True if the entity passes the filter, otherwise False.</returns>
        private bool FilterExpenseEntryImportDtls(ExpenseEntryImportDtl entity)
        {
            // Membership follows the AID foreign key only, so a detail row re-keyed to another AID
            // leaves this collection.
            return (entity.AID == this.AID);
        }
        
		/// <summary>
		/// Handles AttachEntity for the 'ExpenseEntryImportHistoryAIDs' relationship.
		/// </summary>
		/// <param name="entity">The entity to attach.</param>
		private void AttachExpenseEntryImportHistoryAIDs(ExpenseEntryImportHistoryAID entity)
		{
			// Attaching a history row assigns the reverse reference in the same way.
			entity.Act = this;
        }
        
		/// <summary>
		/// Handles DetachEntity for the 'ExpenseEntryImportHistoryAIDs' relationship.
		/// </summary>
		/// <param name="entity">The entity to detach.</param>
		private void DetachExpenseEntryImportHistoryAIDs(ExpenseEntryImportHistoryAID entity)
		{
			entity.Act = null;
		}
		
        /// <summary>
        /// Handles the FilterEntity for the 'ExpenseEntryImportHistoryAIDs' relationship.
        /// </summary>
        /// <param name="entity">The entity to filter.</param>
        /// <returns>True if the entity passes the filter, otherwise False.</returns>
        private bool FilterExpenseEntryImportHistoryAIDs(ExpenseEntryImportHistoryAID entity)
        {
            // Same key match as the detail rows, applied to history rows.
            return (entity.AID == this.AID);
        }
        #endregion
        
        #region Entity overrides
        /// <summary>
        /// Returns the identity of the Act instance.
        /// </summary>
        /// <returns>The identity of the Act.</returns>
        public override object GetIdentity()
        {
            // Identity is the client-assigned AID, so adding two Act instances with the same AID
            // collides in the entity set.
            return this.AID;
        }
        
        /// <summary>
        /// Returns a string representation of the <see cref="Act"/>.
        /// </summary>
        /// <returns>A string representation of the <see cref="Act"/>.</returns>
        public override string ToString()
        {
            // Unlike the VAT entities this never throws on a missing text; string.Format renders a
            // null ActTxt as empty, so AID 42 with no text gives "42 - ".
            return string.Format("{0} - {1}", this.AID.ToString(), this.ActTxt);
        }
        #endregion
    }
    
    /// <summary>
    /// The 'ActivityVat' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator")]
    public sealed class ActivityVat : Entity
    {
        private string _actVatCd;
        
        private int _actVatId;
        
        private string _actVatName;
        
        private int _compId;
        
        private EntityCollection<FinJournalEntry> _finJournalEntries;
        
        private bool _manuallyCorrectionCode;
        
        private Nullable<int> _tmpId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ActivityVat"/> class.
        /// </summary>
        public ActivityVat()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'ActVatCd' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ActVatCd
        {
            get
            {
                return this._actVatCd;
            }
            set
            {
                // Required plus StringLength(10): null or a code longer than 10 characters throws
                // here and the stored code is unchanged.
                if ((this._actVatCd != value))
                {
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
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ActVatId
        {
            get
            {
                return this._actVatId;
            }
            set
            {
                if ((this._actVatId != value))
                {
                    // Same key rule as ArpVatId: settable only as an initial value, and the change
                    // is raised as a plain property change rather than a tracked data member edit.
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaisePropertyChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActVatName' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string ActVatName
        {
            get
            {
                return this._actVatName;
            }
            set
            {
                if ((this._actVatName != value))
                {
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
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                if ((this._compId != value))
                {
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets the collection of associated <see cref="FinJournalEntry"/> entity instances.
        /// </summary>
        [Association("ActivityVat_FinJournalEntry", "ActVatId", "ActVatId")]
        public EntityCollection<FinJournalEntry> FinJournalEntries
        {
            get
            {
                if ((this._finJournalEntries == null))
                {
                    // Built lazily on first read, like the other association collections; holds
                    // loaded journal entries whose ActVatId matches this key.
                    this._finJournalEntries = new EntityCollection<FinJournalEntry>(this, "FinJournalEntries", this.FilterFinJournalEntries, this.AttachFinJournalEntries, this.DetachFinJournalEntries);
                }
                return this._finJournalEntries;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ManuallyCorrectionCode' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public bool ManuallyCorrectionCode
        {
            get
            {
                return this._manuallyCorrectionCode;
            }
            set
            {
                if ((this._manuallyCorrectionCode != value))
                {
                    this.RaiseDataMemberChanging("ManuallyCorrectionCode");
                    this.ValidateProperty("ManuallyCorrectionCode", value);
                    this._manuallyCorrectionCode = value;
                    this.RaiseDataMemberChanged("ManuallyCorrectionCode");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                // Nullable comparison: setting null over null or an equal value does nothing,
                // while null versus any number counts as a change.
                if ((this._tmpId != value))
                {
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                }
            }
        }
        
		#region Attached entities
		/// <summary>
		/// Handles AttachEntity for the 'FinJournalEntries' relationship.
		/// </summary>
		/// <param name="entity">The entity to attach.</param>
		private void AttachFinJournalEntries(FinJournalEntry entity)
		{
			// Sets the reverse reference so an added journal entry points back to this
			// ActivityVat.
			entity.ActivityVat = this;
        }
        
		/// <summary>
		/// Handles DetachEntity for the 'FinJournalEntries' relationship.
		/// </summary>
		/// <param name="entity">The entity to detach.</param>
		private void DetachFinJournalEntries(FinJournalEntry entity)
		{
			entity.ActivityVat = null;
		}
		
        /// <summary>
        /// Handles the FilterEntity for the 'FinJournalEntries' relationship.
        /// </summary>
        /// <param name="entity">The entity to filter.</param>
        /// <returns>True if the entity passes the filter, otherwise False.</returns>
        private bool FilterFinJournalEntries(FinJournalEntry entity)
        {
            // An entry appears here only while its ActVatId equals this key.
            return (entity.ActVatId == this.ActVatId);
        }
        #endregion
        
        #region Entity overrides
        /// <summary>
        /// Returns the identity of the ActivityVat instance.
        /// </summary>
        /// <returns>The identity of the ActivityVat.</returns>
        public override object GetIdentity()
        {
            // As with ArpVatId, unsaved ActivityVat rows all have identity 0 until the generated
            // id comes back.
            return this.ActVatId;
        }
        
        /// <summary>
        /// Returns a string representation of the <see cref="ActivityVat"/>.
        /// </summary>
        /// <returns>A string representation of the <see cref="ActivityVat"/>.</returns>
        public override string ToString()
        {
            // Same rule as the receivable/payable VAT code: ToString dereferences ActVatName, so a
            // freshly constructed ActivityVat with no name throws here instead of returning an
            // empty string.
            return this.ActVatName.ToString();
        }
        #endregion
    }
    
    /// <summary>
    /// The 'ApproverRess' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdminis" +
        "trator")]
    public sealed class ApproverRess : Entity
    {
        private bool _ressAktiv;
        
        private int _ressID;
        
        private string _ressNavn;
        
        private short _ressTypeID;
        
        private Nullable<int> _userAcountType;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ApproverRess"/> class.
        /// </summary>
        public ApproverRess()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'RessAktiv' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public bool RessAktiv
        {
            // ApproverRess properties carry no ConcurrencyCheck, so their original values are
            // round-tripped but not compared for update conflicts.
            get
            {
                return this._ressAktiv;
            }
            set
            {
                if ((this._ressAktiv != value))
                {
                    this.RaiseDataMemberChanging("RessAktiv");
                    this.ValidateProperty("RessAktiv", value);
                    this._ressAktiv = value;
                    this.RaiseDataMemberChanged("RessAktiv");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int RessID
        {
            get
            {
                return this._ressID;
            }
            set
            {
                if ((this._ressID != value))
                {
                    // RessID is generated by the database, so a new ApproverRess reports 0 as its
                    // identity until the server assigns and returns the real value.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaisePropertyChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn
        {
            get
            {
                return this._ressNavn;
            }
            set
            {
                // Required and StringLength(255) are enforced before the name is stored; an
                // invalid value throws and leaves the previous name.
                if ((this._ressNavn != value))
                {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessTypeID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public short RessTypeID
        {
            get
            {
                return this._ressTypeID;
            }
            set
            {
                if ((this._ressTypeID != value))
                {
                    this.RaiseDataMemberChanging("RessTypeID");
                    this.ValidateProperty("RessTypeID", value);
                    this._ressTypeID = value;
                    this.RaiseDataMemberChanged("RessTypeID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UserAcountType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        public Nullable<int> UserAcountType
        {
            get
            {
                return this._userAcountType;
            }
            set
            {
                // Nullable comparison applies here as well: null and 0 are different values, so
                // changing one to the other is tracked as an edit.
                if ((this._userAcountType != value))
                {
                    this.RaiseDataMemberChanging("UserAcountType");
                    this.ValidateProperty("UserAcountType", value);
                    this._userAcountType = value;
                    this.RaiseDataMemberChanged("UserAcountType");
                }
            }
        }
        
        #region Entity overrides
        /// <summary>
        /// Returns the identity of the ApproverRess instance.
        /// </summary>
        /// <returns>The identity of the ApproverRess.</returns>
        public override object GetIdentity()
        {
            // Identity is the generated RessID; ApproverRess exposes no associations, so it has no
            // attach, detach or filter handlers.
            return this.RessID;
        }
        #endregion
    }
}
