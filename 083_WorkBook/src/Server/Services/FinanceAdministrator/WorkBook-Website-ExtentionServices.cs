/*
 * Defines the client-side data shapes for a finance administration domain service. Two complex
 * objects carry entry figures and journal balance figures, and one tracked entity holds a journal
 * entry account. Every data property uses the same setter sequence, so change notification,
 * validation and change tracking come from the ComplexObject and Entity base classes. The account
 * entity links to a FinJournalEntry through three fields: AccNo, CompId and EntryType. Setting the
 * link copies those fields, and reading it finds the partner whose fields match. The entity's own
 * identity is UniqueId alone, not the link fields.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using WorkBook;
    
    
    /// <summary>
    /// Value holder with no identity of its own. It carries sums and descriptions for an entry's
    /// Acc and OffAcc sides, plus VAT and info figures. The data contract namespace has to match
    /// the other end's contract for the members to deserialize into this type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        "")]
    public sealed class FinEntryInfo : ComplexObject
    {
        
        /// <summary>
        /// Each backing field starts as null and changes only through its property setter, which
        /// raises the change events around the write.
        /// </summary>
        private System.Nullable<int> _accEntryType;
        
        /// <summary>
        /// The numeric fields come in Acc and OffAcc pairs (current, journ, tot) and are all
        /// nullable, so a figure that was not supplied stays null rather than reading as zero.
        /// </summary>
        private System.Nullable<decimal> _currentSumAcc;
        
        private System.Nullable<decimal> _currentSumOffAcc;
        
        private string _entryDesc;
        
        private string _infoAccDesc;
        
        private System.Nullable<decimal> _infoCurrentSum;
        
        private System.Nullable<decimal> _infoJournSum;
        
        private System.Nullable<decimal> _infoTotSum;
        
        private System.Nullable<decimal> _journSumAcc;
        
        private System.Nullable<decimal> _journSumOffAcc;
        
        private System.Nullable<int> _offAccEntryType;
        
        private string _offEntryDesc;
        
        private System.Nullable<decimal> _totSumAcc;
        
        private System.Nullable<decimal> _totSumOffAcc;
        
        private string _vatDesc;
        
        private System.Nullable<decimal> _vatSum;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinEntryInfo"/> class.
        /// </summary>
        public FinEntryInfo()
        {
        }
        
        /// <summary>
        /// DataMember with no Name uses the property name as the serialized name, so lowercase
        /// names such as accEntryType are the names on the wire, and renaming a property breaks the
        /// match with the sender.
        /// </summary>
        [DataMember()]
        public System.Nullable<int> accEntryType
        {
            get
            {
                return this._accEntryType;
            }
            set
            {
                // Nullable comparison treats null and null as equal, so assigning null again
                // raises nothing and skips validation. Null against 5 counts as a change.
                if ((this._accEntryType != value))
                {
                    // Changing is raised before validation and the write, and Changed after it, so
                    // the base class sees the old value first and the new one last. A field write
                    // outside this pair would go unnoticed by change tracking.
                    this.RaiseDataMemberChanging("accEntryType");
                    this.ValidateProperty("accEntryType", value);
                    this._accEntryType = value;
                    this.RaiseDataMemberChanged("accEntryType");
                }
            }
        }
        
        /// <summary>
        /// DataMemberAttribute and DataMember are the same attribute, so the mixed spelling across
        /// properties has no effect on serialization.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> CurrentSumAcc
        {
            get
            {
                return this._currentSumAcc;
            }
            set
            {
                if ((this._currentSumAcc != value))
                {
                    this.RaiseDataMemberChanging("CurrentSumAcc");
                    this.ValidateProperty("CurrentSumAcc", value);
                    this._currentSumAcc = value;
                    this.RaiseDataMemberChanged("CurrentSumAcc");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> CurrentSumOffAcc
        {
            get
            {
                return this._currentSumOffAcc;
            }
            set
            {
                if ((this._currentSumOffAcc != value))
                {
                    this.RaiseDataMemberChanging("CurrentSumOffAcc");
                    this.ValidateProperty("CurrentSumOffAcc", value);
                    this._currentSumOffAcc = value;
                    this.RaiseDataMemberChanged("CurrentSumOffAcc");
                }
            }
        }
        
        [DataMember()]
        public string entryDesc
        {
            get
            {
                return this._entryDesc;
            }
            set
            {
                // For strings, != compares contents, so assigning an equal string held in another
                // instance is a no-op.
                if ((this._entryDesc != value))
                {
                    this.RaiseDataMemberChanging("entryDesc");
                    // ValidateProperty checks the new value against the property's validation
                    // attributes before it is stored. No such attributes are declared on this
                    // property.
                    this.ValidateProperty("entryDesc", value);
                    this._entryDesc = value;
                    this.RaiseDataMemberChanged("entryDesc");
                }
            }
        }
        
        [DataMember()]
        public string infoAccDesc
        {
            get
            {
                return this._infoAccDesc;
            }
            set
            {
                if ((this._infoAccDesc != value))
                {
                    this.RaiseDataMemberChanging("infoAccDesc");
                    this.ValidateProperty("infoAccDesc", value);
                    this._infoAccDesc = value;
                    this.RaiseDataMemberChanged("infoAccDesc");
                }
            }
        }
        
        /// <summary>
        /// InfoCurrentSum is capitalized while its siblings infoJournSum and infoTotSum are not,
        /// and the serialized names follow each spelling exactly.
        /// </summary>
        [DataMemberAttribute()]
        public System.Nullable<decimal> InfoCurrentSum
        {
            get
            {
                return this._infoCurrentSum;
            }
            set
            {
                if ((this._infoCurrentSum != value))
                {
                    this.RaiseDataMemberChanging("InfoCurrentSum");
                    this.ValidateProperty("InfoCurrentSum", value);
                    this._infoCurrentSum = value;
                    this.RaiseDataMemberChanged("InfoCurrentSum");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> infoJournSum
        {
            get
            {
                return this._infoJournSum;
            }
            set
            {
                if ((this._infoJournSum != value))
                {
                    this.RaiseDataMemberChanging("infoJournSum");
                    this.ValidateProperty("infoJournSum", value);
                    this._infoJournSum = value;
                    this.RaiseDataMemberChanged("infoJournSum");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> infoTotSum
        {
            get
            {
                return this._infoTotSum;
            }
            set
            {
                if ((this._infoTotSum != value))
                {
                    this.RaiseDataMemberChanging("infoTotSum");
                    this.ValidateProperty("infoTotSum", value);
                    this._infoTotSum = value;
                    this.RaiseDataMemberChanged("infoTotSum");
                }
            }
        }

        [DataMember()]
        public System.Nullable<decimal> journSumAcc
        {
            get
            {
                return this._journSumAcc;
            }
            set
            {
                if ((this._journSumAcc != value))
                {
                    this.RaiseDataMemberChanging("journSumAcc");
                    this.ValidateProperty("journSumAcc", value);
                    this._journSumAcc = value;
                    this.RaiseDataMemberChanged("journSumAcc");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> journSumOffAcc
        {
            get
            {
                return this._journSumOffAcc;
            }
            set
            {
                if ((this._journSumOffAcc != value))
                {
                    this.RaiseDataMemberChanging("journSumOffAcc");
                    this.ValidateProperty("journSumOffAcc", value);
                    this._journSumOffAcc = value;
                    this.RaiseDataMemberChanged("journSumOffAcc");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<int> offAccEntryType
        {
            get
            {
                return this._offAccEntryType;
            }
            set
            {
                if ((this._offAccEntryType != value))
                {
                    this.RaiseDataMemberChanging("offAccEntryType");
                    this.ValidateProperty("offAccEntryType", value);
                    this._offAccEntryType = value;
                    this.RaiseDataMemberChanged("offAccEntryType");
                }
            }
        }
        
        [DataMember()]
        public string offEntryDesc
        {
            get
            {
                return this._offEntryDesc;
            }
            set
            {
                if ((this._offEntryDesc != value))
                {
                    this.RaiseDataMemberChanging("offEntryDesc");
                    this.ValidateProperty("offEntryDesc", value);
                    this._offEntryDesc = value;
                    this.RaiseDataMemberChanged("offEntryDesc");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> totSumAcc
        {
            get
            {
                return this._totSumAcc;
            }
            set
            {
                // Same guard as the other sums: equal decimals, or null replaced by null, leave
                // the field and events untouched.
                if ((this._totSumAcc != value))
                {
                    this.RaiseDataMemberChanging("totSumAcc");
                    this.ValidateProperty("totSumAcc", value);
                    this._totSumAcc = value;
                    this.RaiseDataMemberChanged("totSumAcc");
                }
            }
        }
        
        [DataMember()]
        public System.Nullable<decimal> totSumOffAcc
        {
            get
            {
                return this._totSumOffAcc;
            }
            set
            {
                if ((this._totSumOffAcc != value))
                {
                    this.RaiseDataMemberChanging("totSumOffAcc");
                    this.ValidateProperty("totSumOffAcc", value);
                    this._totSumOffAcc = value;
                    this.RaiseDataMemberChanged("totSumOffAcc");
                }
            }
        }
        
        [DataMember()]
        public string vatDesc
        {
            get
            {
                return this._vatDesc;
            }
            set
            {
                if ((this._vatDesc != value))
                {
                    this.RaiseDataMemberChanging("vatDesc");
                    this.ValidateProperty("vatDesc", value);
                    this._vatDesc = value;
                    this.RaiseDataMemberChanged("vatDesc");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> vatSum
        {
            get
            {
                return this._vatSum;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so setting 1.00 over 1.0 counts as no
                // change and raises no events.
                if ((this._vatSum != value))
                {
                    this.RaiseDataMemberChanging("vatSum");
                    this.ValidateProperty("vatSum", value);
                    this._vatSum = value;
                    this.RaiseDataMemberChanged("vatSum");
                }
            }
        }
    }

    /// <summary>
    /// Identity-less value that pairs a journal balance amount with a voucher balance amount, plus
    /// a tooltip date and voucher number. Every member is nullable or a string, so any of them can
    /// be absent.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        "")]
    public sealed class FinJournalBalance : ComplexObject
    {
        
        private System.Nullable<decimal> _journBalanceAmount;
        
        private System.Nullable<System.DateTime> _tooltipDate;
        
        private string _tooltipVouchNo;
        
        private System.Nullable<decimal> _vouchBalanceAmount;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinJournalBalance"/> class.
        /// </summary>
        public FinJournalBalance()
        {
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> JournBalanceAmount
        {
            get
            {
                return this._journBalanceAmount;
            }
            set
            {
                if ((this._journBalanceAmount != value))
                {
                    this.RaiseDataMemberChanging("JournBalanceAmount");
                    this.ValidateProperty("JournBalanceAmount", value);
                    this._journBalanceAmount = value;
                    this.RaiseDataMemberChanged("JournBalanceAmount");
                }
            }
        }

        [DataMemberAttribute()]
        public System.Nullable<System.DateTime> TooltipDate
        {
            get
            {
                return this._tooltipDate;
            }
            set
            {
                // DateTime equality compares tick counts only, so two values that differ only in
                // Kind count as equal and trigger no change.
                if ((this._tooltipDate != value))
                {
                    this.RaiseDataMemberChanging("TooltipDate");
                    this.ValidateProperty("TooltipDate", value);
                    this._tooltipDate = value;
                    this.RaiseDataMemberChanged("TooltipDate");
                }
            }
        }

        [DataMember()]
        public string TooltipVouchNo
        {
            get
            {
                return this._tooltipVouchNo;
            }
            set
            {
                // The voucher number is a string, so equality is by contents. Replacing null with
                // an empty string still counts as a change.
                if ((this._tooltipVouchNo != value))
                {
                    this.RaiseDataMemberChanging("TooltipVouchNo");
                    this.ValidateProperty("TooltipVouchNo", value);
                    this._tooltipVouchNo = value;
                    this.RaiseDataMemberChanged("TooltipVouchNo");
                }
            }
        }
        
        [DataMemberAttribute()]
        public System.Nullable<decimal> VouchBalanceAmount
        {
            get
            {
                return this._vouchBalanceAmount;
            }
            set
            {
                if ((this._vouchBalanceAmount != value))
                {
                    this.RaiseDataMemberChanging("VouchBalanceAmount");
                    this.ValidateProperty("VouchBalanceAmount", value);
                    this._vouchBalanceAmount = value;
                    this.RaiseDataMemberChanged("VouchBalanceAmount");
                }
            }
        }
    }

    /// <summary>
    /// Tracked entity for an account tied to a journal entry. Unlike the two complex objects, it
    /// has a key (UniqueId), original values sent back with updates for the members marked
    /// RoundtripOriginal, and a navigation to its FinJournalEntry.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        "")]
    public sealed class FinJournalEntryAccount : Entity
    {
        
        private string _accDesc;
        
        private string _accNo;

        private System.Nullable<int> _actVatId;

        private System.Nullable<int> _arpVatId;
        
        private System.Nullable<bool> _automatic;
        
        /// <summary>
        /// _compId and _entryType are non-nullable, so they read 0 until set. The FinJournalEntry
        /// setter writes those same defaults back when the link is cleared.
        /// </summary>
        private int _compId;

        private int _entryType;
        
        /// <summary>
        /// Built lazily by the FinJournalEntry getter and null until that getter first runs. Code
        /// that writes it must therefore go through the getter first.
        /// </summary>
        private EntityRef<FinJournalEntry> _finJournalEntry;
        
        private int _id;
        
        private System.Nullable<bool> _isBlocked;
        
        private string _sort;
        
        private System.Nullable<decimal> _sort2;
        
        /// <summary>
        /// Sole key member. GetIdentity returns it, so two instances with the same UniqueId are
        /// treated as one entity.
        /// </summary>
        private string _uniqueId;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="FinJournalEntryAccount"/> class.
        /// </summary>
        public FinJournalEntryAccount()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'AccDesc' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        [ConcurrencyCheck()]
        public string AccDesc
        {
            get
            {
                return this._accDesc;
            }
            set
            {
                // Every member here carries ConcurrencyCheck and RoundtripOriginal, so a change to
                // AccDesc also takes part in the optimistic concurrency comparison on update.
                if ((this._accDesc != value))
                {
                    this.RaiseDataMemberChanging("AccDesc");
                    // Validation applies Required and StringLength(255). Null, empty or
                    // whitespace-only text fails Required, and text over 255 characters fails the
                    // length check.
                    this.ValidateProperty("AccDesc", value);
                    this._accDesc = value;
                    this.RaiseDataMemberChanged("AccDesc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AccNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string AccNo
        {
            get
            {
                return this._accNo;
            }
            set
            {
                // AccNo is one of the three link fields. The FinJournalEntry setter writes it
                // through this property, so those writes also face StringLength(50) and raise the
                // normal change events.
                if ((this._accNo != value))
                {
                    this.RaiseDataMemberChanging("AccNo");
                    this.ValidateProperty("AccNo", value);
                    this._accNo = value;
                    this.RaiseDataMemberChanged("AccNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActVatId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ActVatId
        {
            get
            {
                return this._actVatId;
            }
            set
            {
                // Nullable int: switching between null and any number counts as a change, while
                // the same number again does not.
                if ((this._actVatId != value))
                {
                    this.RaiseDataMemberChanging("ActVatId");
                    this.ValidateProperty("ActVatId", value);
                    this._actVatId = value;
                    this.RaiseDataMemberChanged("ActVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpVatId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                if ((this._arpVatId != value))
                {
                    this.RaiseDataMemberChanging("ArpVatId");
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaiseDataMemberChanged("ArpVatId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Automatic' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<bool> Automatic
        {
            get
            {
                return this._automatic;
            }
            set
            {
                // Nullable bool has three states, so moving between null and false is a change
                // that raises events.
                if ((this._automatic != value))
                {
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
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // When the journal entry link is cleared, this receives 0 from the navigation
                // setter, and that write goes through the full validate-and-notify sequence.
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
        /// Gets or sets the 'EntryType' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EntryType
        {
            get
            {
                return this._entryType;
            }
            set
            {
                // EntryType is the third link field. It is copied from the partner or reset to 0
                // by the FinJournalEntry setter, and it is compared by FilterFinJournalEntry.
                if ((this._entryType != value))
                {
                    this.RaiseDataMemberChanging("EntryType");
                    this.ValidateProperty("EntryType", value);
                    this._entryType = value;
                    this.RaiseDataMemberChanged("EntryType");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'FinJournalEntry' value.
        /// </summary>
        [Association("FinJournalEntry_FinJournalEntryAccount", "AccNo,CompId,EntryType", "AccNo,CompId,EntryType", IsForeignKey=true)]
        public FinJournalEntry FinJournalEntry
        {
            get
            {
                // The EntityRef is created on first read and bound to FilterFinJournalEntry.
                // Entity then yields the FinJournalEntry whose AccNo, CompId and EntryType equal
                // this account's current values.
                if ((this._finJournalEntry == null))
                {
                    this._finJournalEntry = new EntityRef<FinJournalEntry>(this, "FinJournalEntry", this.FilterFinJournalEntry);
                }
                return this._finJournalEntry.Entity;
            }
            set
            {
                // Reading through the getter rather than the field makes sure _finJournalEntry
                // exists before the lines below write its Entity. Reading the field here could
                // leave it null on first use.
                FinJournalEntry previousValue = this.FinJournalEntry;
                // Reference comparison: assigning the same instance again does nothing, and no
                // events fire.
                if ((previousValue != value))
                {
                    // Validation runs before any state changes, so a rejected value leaves both
                    // sides of the link as they were.
                    this.ValidateProperty("FinJournalEntry", value);
                    if ((previousValue != null))
                    {
                        // The old link is broken on both sides before the new one is made, so the
                        // previous FinJournalEntry no longer points at this account. Each side
                        // holds a single reference to the other.
                        this._finJournalEntry.Entity = null;
                        previousValue.FinJournalEntryAccount = null;
                    }
                    if ((value != null))
                    {
                        // The key fields are copied before Entity is set, so the filter already
                        // matches the new partner when the reference is stored. Example: a
                        // FinJournalEntry with AccNo "4000", CompId 2 and EntryType 1 gives this
                        // account the same three values.
                        this.AccNo = value.AccNo;
                        this.CompId = value.CompId;
                        this.EntryType = value.EntryType;
                    }
                    else
                    {
                        // Clearing the link resets AccNo to null and CompId and EntryType to 0,
                        // each through its setter so the change events fire.
                        this.AccNo = default(string);
                        this.CompId = default(int);
                        this.EntryType = default(int);
                    }
                    this._finJournalEntry.Entity = value;
                    if ((value != null))
                    {
                        // Points the new partner back at this account, so both sides agree after
                        // the assignment.
                        value.FinJournalEntryAccount = this;
                    }
                    // Only PropertyChanged is raised for the navigation itself. The data-member
                    // change events already came from the key field setters above.
                    this.RaisePropertyChanged("FinJournalEntry");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ID' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ID
        {
            get
            {
                return this._id;
            }
            set
            {
                // ID is an ordinary tracked member, not the key. Changing it does not change what
                // GetIdentity returns.
                if ((this._id != value))
                {
                    this.RaiseDataMemberChanging("ID");
                    this.ValidateProperty("ID", value);
                    this._id = value;
                    this.RaiseDataMemberChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsBlocked' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<bool> IsBlocked
        {
            get
            {
                return this._isBlocked;
            }
            set
            {
                if ((this._isBlocked != value))
                {
                    // IsBlocked is a nullable bool with the same three-state comparison as
                    // Automatic.
                    this.RaiseDataMemberChanging("IsBlocked");
                    this.ValidateProperty("IsBlocked", value);
                    this._isBlocked = value;
                    this.RaiseDataMemberChanged("IsBlocked");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'sort' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [ConcurrencyCheck()]
        public string sort
        {
            get
            {
                return this._sort;
            }
            set
            {
                if ((this._sort != value))
                {
                    // sort is limited to 50 characters by StringLength, but unlike AccDesc it is
                    // not Required, so null and empty strings pass.
                    this.RaiseDataMemberChanging("sort");
                    this.ValidateProperty("sort", value);
                    this._sort = value;
                    this.RaiseDataMemberChanged("sort");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'sort2' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public System.Nullable<decimal> sort2
        {
            get
            {
                return this._sort2;
            }
            set
            {
                if ((this._sort2 != value))
                {
                    // sort2 is a decimal, so 2.0 and 2.00 compare equal and replacing one with the
                    // other raises nothing.
                    this.RaiseDataMemberChanging("sort2");
                    this.ValidateProperty("sort2", value);
                    this._sort2 = value;
                    this.RaiseDataMemberChanged("sort2");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'UniqueId' value.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(51)]
        [ConcurrencyCheck()]
        public string UniqueId
        {
            get
            {
                return this._uniqueId;
            }
            set
            {
                // Unlike every other data setter, this one raises only PropertyChanged, with no
                // changing/changed pair. Its Editable attribute allows an initial value but no
                // later edit, and validation applies Required and StringLength(51).
                if ((this._uniqueId != value))
                {
                    this.ValidateProperty("UniqueId", value);
                    this._uniqueId = value;
                    this.RaisePropertyChanged("UniqueId");
                }
            }
        }
        
        /// <summary>
        /// Match rule the EntityRef uses to find the partner: all three fields must be equal.
        /// String == compares contents and treats null as equal to null. Example: an account with
        /// "4000", 2, 1 matches an entry with "4000", 2, 1 but not one with "4000", 2, 3.
        /// </summary>
        private bool FilterFinJournalEntry(FinJournalEntry entity)
        {
            return ((entity.AccNo == this.AccNo) 
                        && ((entity.CompId == this.CompId) 
                        && (entity.EntryType == this.EntryType)));
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // Returns the raw key, which stays null until UniqueId is assigned.
            return this._uniqueId;
        }
        
        /// <summary>
        /// Returns a human-readable text string that reflects the current state of the object.
        /// </summary>
        /// <returns>Human-readable text that reflects the current state of the object.</returns>
        public override string ToString()
        {
            // Shows AccDesc, so any display that falls back to ToString shows the description, or
            // null if AccDesc was never set.
            return this.AccDesc;
        }
    }
}
