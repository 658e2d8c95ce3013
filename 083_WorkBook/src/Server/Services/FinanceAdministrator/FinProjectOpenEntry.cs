/*
 * Client-side RIA Services entity for one open project expense row, holding nineteen data members
 * that are filled from the contract type named below. Every non-key setter runs the same steps. It
 * compares the new value with the stored one and, only on a real change, raises the changing
 * notification, validates the value against the property's attributes, stores it and raises the
 * changed notification. Every member is marked for concurrency checking and for sending its
 * original value back. ExpenseId is the key and is the value GetIdentity returns, so entity sets
 * tell instances apart by it.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The namespace is split across two literals that the compiler joins into one string.
    /// Serialized data binds to this type only if the joined namespace and the member names match
    /// what the service sends.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrato" +
        "r")]
    public sealed class FinProjectOpenEntry : Entity
    {
        
        /// <summary>
        /// Backing fields hold the current values. Nullable fields start as null and the
        /// non-nullable ints start at 0 until a setter assigns them.
        /// </summary>
        private int? _approvalStatus;
        
        private string _approvalStatusDescr;
        
        private int? _compId;
        
        private string _currencyName;
        
        private System.DateTime? _expenseDate;
        
        private string _expenseDescription;
        
        /// <summary>
        /// Key field. An instance whose key was never assigned holds 0, so any two such instances
        /// report the same identity.
        /// </summary>
        private int _expenseId;
        
        private int _expenseType;
        
        private string _icon;
        
        private int? _jobId;
        
        private string _jobText;
        
        private string _missingApprovers;
        
        private System.DateTime? _postDate;
        
        private decimal? _qty;
        
        private int? _ressourceId;
        
        private string _ressourceName;
        
        private int? _saleCurrencyId;
        
        private decimal? _totalAmountCost;
        
        private decimal? _totalAmountSale;
        
        /// <summary>
        /// Does no setup of its own, so every field keeps its default until a setter runs.
        /// </summary>
        public FinProjectOpenEntry()
        {
        }
        
        /// <summary>
        /// ConcurrencyCheck marks this member for optimistic concurrency checking, and
        /// RoundtripOriginal sends its originally loaded value back with submitted changes. Every
        /// member of this entity carries the same pair.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? ApprovalStatus
        {
            get
            {
                return this._approvalStatus;
            }
            set
            {
                // This is a lifted nullable comparison. Null against null counts as equal, so
                // clearing an already-null status raises nothing, while null against 3 counts as a
                // change and runs the full sequence.
                if ((this._approvalStatus != value))
                {
                    // The changing notification fires while the old value is still in the field,
                    // so the base entity sees the change before anything is overwritten.
                    this.RaiseDataMemberChanging("ApprovalStatus");
                    // ValidateProperty checks the candidate value against this property's
                    // validation attributes before it is stored; a nullable int here has no length
                    // or required rule to fail.
                    this.ValidateProperty("ApprovalStatus", value);
                    this._approvalStatus = value;
                    this.RaiseDataMemberChanged("ApprovalStatus");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(1023)]
        [RoundtripOriginal()]
        public string ApprovalStatusDescr
        {
            get
            {
                return this._approvalStatusDescr;
            }
            set
            {
                // String inequality compares contents ordinally, so assigning a separate instance
                // with the same text is not treated as a change.
                if ((this._approvalStatusDescr != value))
                {
                    this.RaiseDataMemberChanging("ApprovalStatusDescr");
                    this.ValidateProperty("ApprovalStatusDescr", value);
                    this._approvalStatusDescr = value;
                    this.RaiseDataMemberChanged("ApprovalStatusDescr");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? CompId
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
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(10)]
        [RoundtripOriginal()]
        public string CurrencyName
        {
            get
            {
                return this._currencyName;
            }
            set
            {
                if ((this._currencyName != value))
                {
                    this.RaiseDataMemberChanging("CurrencyName");
                    this.ValidateProperty("CurrencyName", value);
                    this._currencyName = value;
                    this.RaiseDataMemberChanged("CurrencyName");
                }
            }
        }
        
        /// <summary>
        /// Nullable DateTime equality compares only ticks and ignores DateTimeKind. A value with
        /// the same ticks but a different kind therefore counts as unchanged, and the stored kind
        /// stays as it was.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> ExpenseDate
        {
            get
            {
                return this._expenseDate;
            }
            set
            {
                if ((this._expenseDate != value))
                {
                    this.RaiseDataMemberChanging("ExpenseDate");
                    this.ValidateProperty("ExpenseDate", value);
                    this._expenseDate = value;
                    this.RaiseDataMemberChanged("ExpenseDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(1000)]
        [RoundtripOriginal()]
        public string ExpenseDescription
        {
            get
            {
                return this._expenseDescription;
            }
            set
            {
                if ((this._expenseDescription != value))
                {
                    this.RaiseDataMemberChanging("ExpenseDescription");
                    this.ValidateProperty("ExpenseDescription", value);
                    this._expenseDescription = value;
                    this.RaiseDataMemberChanged("ExpenseDescription");
                }
            }
        }
        
        /// <summary>
        /// Key makes ExpenseId the entity's identity. Editable(false, AllowInitialValue=true)
        /// allows an initial value but marks the key as not editable afterwards.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ExpenseId
        {
            get
            {
                return this._expenseId;
            }
            set
            {
                // The key setter skips the data-member changing and changed notifications. It
                // validates, stores and raises only a plain property-changed notification, so
                // assigning the key stays off the base entity's data-member change path.
                if ((this._expenseId != value))
                {
                    this.ValidateProperty("ExpenseId", value);
                    this._expenseId = value;
                    this.RaisePropertyChanged("ExpenseId");
                }
            }
        }
        
        /// <summary>
        /// ExpenseType is a non-nullable int, so an unassigned entity holds 0 here and the value
        /// can never be cleared to null.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int ExpenseType
        {
            get
            {
                return this._expenseType;
            }
            set
            {
                if ((this._expenseType != value))
                {
                    this.RaiseDataMemberChanging("ExpenseType");
                    this.ValidateProperty("ExpenseType", value);
                    this._expenseType = value;
                    this.RaiseDataMemberChanged("ExpenseType");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(24)]
        [Required()]
        [RoundtripOriginal()]
        public string Icon
        {
            get
            {
                return this._icon;
            }
            set
            {
                if ((this._icon != value))
                {
                    this.RaiseDataMemberChanging("Icon");
                    this.ValidateProperty("Icon", value);
                    this._icon = value;
                    this.RaiseDataMemberChanged("Icon");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? JobId
        {
            get
            {
                return this._jobId;
            }
            set
            {
                if ((this._jobId != value))
                {
                    this.RaiseDataMemberChanging("JobId");
                    this.ValidateProperty("JobId", value);
                    this._jobId = value;
                    this.RaiseDataMemberChanged("JobId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(278)]
        [RoundtripOriginal()]
        public string JobText
        {
            get
            {
                return this._jobText;
            }
            set
            {
                if ((this._jobText != value))
                {
                    this.RaiseDataMemberChanging("JobText");
                    this.ValidateProperty("JobText", value);
                    this._jobText = value;
                    this.RaiseDataMemberChanged("JobText");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        [RoundtripOriginal()]
        public string MissingApprovers
        {
            get
            {
                return this._missingApprovers;
            }
            set
            {
                if ((this._missingApprovers != value))
                {
                    this.RaiseDataMemberChanging("MissingApprovers");
                    this.ValidateProperty("MissingApprovers", value);
                    this._missingApprovers = value;
                    this.RaiseDataMemberChanged("MissingApprovers");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<System.DateTime> PostDate
        {
            get
            {
                return this._postDate;
            }
            set
            {
                if ((this._postDate != value))
                {
                    this.RaiseDataMemberChanging("PostDate");
                    this.ValidateProperty("PostDate", value);
                    this._postDate = value;
                    this.RaiseDataMemberChanged("PostDate");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> QTY
        {
            get
            {
                return this._qty;
            }
            set
            {
                // Decimal equality ignores trailing zeros. With 2.5 stored, assigning 2.50
                // compares equal, so nothing is raised and the stored value keeps one decimal
                // place.
                if ((this._qty != value))
                {
                    this.RaiseDataMemberChanging("QTY");
                    this.ValidateProperty("QTY", value);
                    this._qty = value;
                    this.RaiseDataMemberChanged("QTY");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? RessourceId
        {
            get
            {
                return this._ressourceId;
            }
            set
            {
                if ((this._ressourceId != value))
                {
                    this.RaiseDataMemberChanging("RessourceId");
                    this.ValidateProperty("RessourceId", value);
                    this._ressourceId = value;
                    this.RaiseDataMemberChanged("RessourceId");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        [RoundtripOriginal()]
        public string RessourceName
        {
            get
            {
                return this._ressourceName;
            }
            set
            {
                if ((this._ressourceName != value))
                {
                    this.RaiseDataMemberChanging("RessourceName");
                    this.ValidateProperty("RessourceName", value);
                    this._ressourceName = value;
                    this.RaiseDataMemberChanged("RessourceName");
                }
            }
        }
        
        /// <summary>
        /// The lower-case name is part of the contract and is repeated in the notification and
        /// validation strings of the setter. A rename has to update those strings as well, or they
        /// name a member that no longer exists.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int? saleCurrencyId
        {
            get
            {
                return this._saleCurrencyId;
            }
            set
            {
                if ((this._saleCurrencyId != value))
                {
                    this.RaiseDataMemberChanging("saleCurrencyId");
                    this.ValidateProperty("saleCurrencyId", value);
                    this._saleCurrencyId = value;
                    this.RaiseDataMemberChanged("saleCurrencyId");
                }
            }
        }
        
        /// <summary>
        /// The cost and sale totals are independent nullable decimals. Nothing in this type derives
        /// either one from the other or from QTY.
        /// </summary>
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> TotalAmountCost
        {
            get
            {
                return this._totalAmountCost;
            }
            set
            {
                if ((this._totalAmountCost != value))
                {
                    this.RaiseDataMemberChanging("TotalAmountCost");
                    this.ValidateProperty("TotalAmountCost", value);
                    this._totalAmountCost = value;
                    this.RaiseDataMemberChanged("TotalAmountCost");
                }
            }
        }
        
        [DataMember()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public System.Nullable<decimal> TotalAmountSale
        {
            get
            {
                return this._totalAmountSale;
            }
            set
            {
                if ((this._totalAmountSale != value))
                {
                    this.RaiseDataMemberChanging("TotalAmountSale");
                    this.ValidateProperty("TotalAmountSale", value);
                    this._totalAmountSale = value;
                    this.RaiseDataMemberChanged("TotalAmountSale");
                }
            }
        }
        
        /// <summary>
        /// Returns the key boxed as an object, so identity is the int value of ExpenseId. Changing
        /// the key after the entity is in a set changes the identity it reports.
        /// </summary>
        public override object GetIdentity()
        {
            return this._expenseId;
        }
    }
}
