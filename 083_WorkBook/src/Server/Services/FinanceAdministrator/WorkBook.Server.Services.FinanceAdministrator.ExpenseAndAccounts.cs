namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// Fields contracted for third party SIE system
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class ExpenseEntryImportHistoryAID : Entity
    {
        private EntityRef<Act> _act;

        private int? _aid;

        private string _creditCardNo;

        private string _creditorInfo;

        private string _paymentInfo;

        private int _recId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseEntryImportHistoryAID"/> class.
        /// </summary>
        public ExpenseEntryImportHistoryAID()
        {
        }
        
        /// <summary>
        /// Gets the entity identified by holder property
        /// </summary>
        [Association("Act_ExpenseEntryImportHistoryAID", "AID", "AID", IsForeignKey=true)]
        public Act Act
        {
            get
            {
                // The EntityRef is created lazily on first access, so a record that never touches
                // Act never builds one.
                if ((this._act == null))
                {
                    // The filter ties the lookup to the current AID value, so changing AID changes
                    // which Act this resolves to.
                    this._act = new EntityRef<Act>(this, "Act", this.FilterAct);
                }
                // Null when AID is null or when no Act with a matching AID is loaded in the entity
                // container.
                return this._act.Entity;
            }
            set
            {
                // Reading through the getter first ensures the EntityRef exists before any
                // assignment to _act.Entity below, so the setter never dereferences a null field.
                Act previous = this.Act;
				// Reference comparison: assigning the same Act instance again is a no-op and
				// raises no notifications or collection changes.
				if ((previous != value))
				{
					// Validation runs before any state changes, so a failing validator leaves the
					// old Act, AID and collection membership intact.
					this.ValidateProperty("Act", value);
					if ((previous != null))
					{
						// The reference is cleared before removal from the old Act's collection;
						// that collection's removal logic may touch this entity's Act property,
						// and a cleared reference keeps it from re-entering this setter with the
						// old value.
						this._act.Entity = null;
						// Removes this record from the previous Act's child collection so the two
						// ends of the association stay consistent.
						previous.ExpenseEntryImportHistoryAIDs.Remove(this);
					}
					if ((value != null))
					{
						// The foreign key is copied from the new Act before the reference is set,
						// so FilterAct matches the new Act once the EntityRef is pointed at it.
						this.AID = value.AID;
					}
					else
					{
						// Detaching from an Act clears the foreign key to null rather than leaving
						// a stale AID behind.
						this.AID = default(int?);
					}
					this._act.Entity = value;
					if ((value != null))
					{
						// Added to the new Act's collection only after AID and the reference are
						// set, so the collection sees a child whose key already matches.
						value.ExpenseEntryImportHistoryAIDs.Add(this);
					}
					// Only "Act" is raised here; the AID change raised its own notifications
					// through the AID setter above.
					this.RaisePropertyChanged("Act");
				}
            }
        }
        
        /// <summary>
        /// Holder property
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? AID
        {
            get
            {
                return this._aid;
            }
            set
            {
                // Copied to a local so the lifted comparison of two int? values, null included, is
                // explicit.
                int? oldValue = this._aid;
                // A null-to-null or equal-value assignment skips validation and change events.
                if ((oldValue != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("AID");
                    // Validation follows the Changing event and precedes the write, so an invalid
                    // value throws and the field keeps its old value.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
        
        /// <summary>
        /// Credit card number owned by employee
        /// </summary>
        [StringLength(50)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CreditCardNo
        {
            get
            {
                return this._creditCardNo;
            }
            set
            {
                // String comparison is by value; null and empty string count as different, so
                // switching between them raises change events.
                if ((this._creditCardNo != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("CreditCardNo");
                    // StringLength(50) is enforced here; a longer string throws and the stored
                    // value stays unchanged.
                    this.ValidateProperty("CreditCardNo", value);
                    this._creditCardNo = value;
                    this.RaiseDataMemberChanged("CreditCardNo");
                }
            }
        }
        
        /// <summary>
        /// Payment description sampled from attachment
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string CreditorInfo
        {
            get
            {
                return this._creditorInfo;
            }
            set
            {
                if ((this._creditorInfo != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("CreditorInfo");
                    // StringLength(200) applies; the field is optional, so null passes validation.
                    this.ValidateProperty("CreditorInfo", value);
                    this._creditorInfo = value;
                    this.RaiseDataMemberChanged("CreditorInfo");
                }
            }
        }
        
        /// <summary>
        /// XHTML-string containing payment info sampled from attachment
        /// </summary>
        [StringLength(200)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string PaymentInfo
        {
            get
            {
                return this._paymentInfo;
            }
            set
            {
                if ((this._paymentInfo != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("PaymentInfo");
                    // The 200-character limit counts the XHTML markup as well as the visible text.
                    this.ValidateProperty("PaymentInfo", value);
                    this._paymentInfo = value;
                    this.RaiseDataMemberChanged("PaymentInfo");
                }
            }
        }
        
        /// <summary>
        /// Record identifier
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // Key setter raises only a plain property change, not the data member
                // Changing/Changed pair, so key assignment is not tracked as an edit; the Editable
                // attribute allows setting it only as an initial value.
                if ((this._recId != value))
                {
                    // setter optimized for single-threaded environments
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the Act association: an Act belongs to this record when both AID values
        /// are equal; null never equals a non-null AID.
        /// </summary>
        private bool FilterAct(Act entity)
        {
            // Lifted int? comparison: a null AID here only matches an Act whose AID is also null.
            return (entity.AID == this.AID);
        }
        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
			// Identity is the key field; for a new record it stays 0 until the server supplies the
			// generated value.
			return this._recId;
        }
    }

    /// <summary>
    /// User must input expence type to post this to 
    /// respective financial accounts
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class ExpenseEntryType : Entity
    {
        private int _expenseEntryTypeId;

        private int _expensePostType;

        private bool _isActive;

        private string _title;

        /// <summary>
        /// Initializes a new instance of the <see cref="ExpenseEntryType"/> class.
        /// </summary>
        public ExpenseEntryType()
        {
        }

        #region Primitive Properties
        
        /// <summary>
        /// Unique expense entry type number
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ExpenseEntryTypeId
        {
            get
            {
                return this._expenseEntryTypeId;
            }
            set
            {
                // Key setter uses RaisePropertyChanged instead of the data member pair, so setting
                // the identity is not recorded as a modification.
                if ((this._expenseEntryTypeId != value))
                {
                    // setter optimized for single-threaded environments
                    this.ValidateProperty("ExpenseEntryTypeId", value);
                    this._expenseEntryTypeId = value;
                    this.RaisePropertyChanged("ExpenseEntryTypeId");
                }
            }
        }
        
        /// <summary>
        /// Expense post type like drivers expense or company
        /// reimbursement
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ExpensePostType
        {
            get
            {
                return this._expensePostType;
            }
            set
            {
                // Stored as a plain int; no range check is applied on the client beyond what
                // ValidateProperty runs.
                if ((this._expensePostType != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("ExpensePostType");
                    this.ValidateProperty("ExpensePostType", value);
                    this._expensePostType = value;
                    this.RaiseDataMemberChanged("ExpensePostType");
                }
            }
        }
        
        /// <summary>
        /// Entry is shown in selection
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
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
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Expense entry type name
        /// </summary>
        [Required()]
        [StringLength(128)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // Required and StringLength(128) are checked by ValidateProperty; a null or empty
                // title, or one of 129 characters, throws before the field is written.
                if ((this._title != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }

        #endregion

        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
			// Identity is the key field, 0 for a record not yet saved.
			return this._expenseEntryTypeId;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
			// Formatting a null Title yields an empty string rather than throwing.
			return string.Format("{0}", this.Title);
        }
    }
    
    /// <summary>
    /// Engagements could be charged on single account, account group or directly to user
    /// must have a valid account balance id, to create an award
    /// </summary>
    /// <remarks>
    /// A financial account entity object.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinAccount : Entity
    {
        private string _accDesc;

        private int _accId;

        private string _accNo;

        private int _accType;

        private int? _actVatId;

        private bool _automatic;

        private int _compId;

        private bool _isBlocked;

        private int? _lineNum;

        private int? _taxCodeId;

        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccount"/> class.
        /// </summary>
        public FinAccount()
        {
        }
        
        /// <summary>
        /// Account description
        /// </summary>
        [Required()]
        [StringLength(200)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // Required plus StringLength(200): a null or empty description, or one over 200
                // characters, is rejected before assignment.
                if ((this._accDesc != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Account identity number
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // Key setter raises only PropertyChanged; the generated key is not tracked as an
                // edit.
                if ((this._accId != value))
                {
                    // setter optimized for single-threaded environments
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Account identity string
        /// </summary>
        [Required()]
        [StringLength(50)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("AccNo");
                    // Required and limited to 50 characters; rejected values leave the old account
                    // number in place.
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Account type, System, Plus/Minus, Minus, Plus
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType
        {
            get
            {
                return this._accType;
            }
            set
            {
                // Stored as a raw int; the values are not constrained on the client.
                if ((this._accType != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ActVatId
        {
            get
            {
                return this._actVatId;
            }
            set
            {
                // Lifted int? comparison, so clearing to null from a value counts as a change and
                // raises events.
                int? oldValue = this._actVatId;
                if ((oldValue != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// Even if the service was not paid for by the employee
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool Automatic
        {
            get
            {
                return this._automatic;
            }
            set
            {
                if ((this._automatic != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("Automatic");
                    this.ValidateProperty("Automatic", value);
                    this._automatic = value;
                    this.RaiseDataMemberChanged("Automatic");
                }
            }
        }
        
        /// <summary>
        /// Company
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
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
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public bool IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Order of lines
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? LineNum
        {
            get
            {
                return this._lineNum;
            }
            set
            {
                int? oldValue = this._lineNum;
                if ((oldValue != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("LineNum");
                    this.ValidateProperty("LineNum", value);
                    this._lineNum = value;
                    this.RaiseDataMemberChanged("LineNum");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? TaxCodeId
        {
            get
            {
                return this._taxCodeId;
            }
            set
            {
                int? oldValue = this._taxCodeId;
                if ((oldValue != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("TaxCodeId");
                    this.ValidateProperty("TaxCodeId", value);
                    this._taxCodeId = value;
                    this.RaiseDataMemberChanged("TaxCodeId");
                }
            }
        }

        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
			// Identity is the generated key, 0 before the server assigns it.
			return this._accId;
        }

        /// <summary>
        /// Returns a string that represents the current object.
        /// </summary>
        /// <returns>
        /// A string that represents the current object.
        /// </returns>
        public override string ToString()
        {
			// A null AccNo or AccDesc concatenates as empty, e.g. AccNo "1930" with null
			// description gives "1930 - ".
			return this.AccNo + " - " + this.AccDesc;
        }
    }
    
    /// <summary>
    /// Account number table without navigations
    /// </summary>
    /// <remarks>
    /// A financial account entity object.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator")]
    public sealed class FinAccountEntity : Entity
    {
        /// <summary>
        /// Same column rules as FinAccount's matching fields but with no VAT, tax code, blocking,
        /// automatic or line order data.
        /// </summary>
        private string _accDesc;

        private int _accId;

        private string _accNo;

        private int _accType;

        private int _compId;

        /// <summary>
        /// Initializes a new instance of the <see cref="FinAccountEntity"/> class.
        /// </summary>
        public FinAccountEntity()
        {
        }
        
        /// <summary>
        /// Account description
        /// </summary>
        [Required()]
        [StringLength(200)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                if ((this._accDesc != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("AccDesc");
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Account identity number
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccId
        {
            get
            {
                return this._accId;
            }
            set
            {
                // Key setter raises only PropertyChanged, so assigning the identity is not an
                // edit.
                if ((this._accId != value))
                {
                    // setter optimized for single-threaded environments
                    this.ValidateProperty("AccId", value);
                    this._accId = value;
                    this.RaisePropertyChanged("AccId");
                }
            }
        }
        
        /// <summary>
        /// Account identity string
        /// </summary>
        [Required()]
        [StringLength(50)]
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                if ((this._accNo != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("AccNo");
                    // Required and StringLength(50), matching FinAccount.AccNo.
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Financial account type
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int AccType
        {
            get
            {
                return this._accType;
            }
            set
            {
                if ((this._accType != value))
                {
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("AccType");
                    this.ValidateProperty("AccType", value);
                    this._accType = value;
                    this.RaiseDataMemberChanged("AccType");
                }
            }
        }
        
        /// <summary>
        /// Company number
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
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
                    // setter optimized for single-threaded environments
                    this.RaiseDataMemberChanging("CompId");
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets the identity of the entity.
        /// </summary>
        public override object GetIdentity()
        {
			// Identity is the generated key, 0 until saved.
			return this._accId;
        }
    }
}
