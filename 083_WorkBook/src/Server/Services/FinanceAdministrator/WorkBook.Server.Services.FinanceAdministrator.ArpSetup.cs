/*
 * Defines four client-side entity types that sit on ArpAccount's side of its lookups: ArpGrp,
 * ArpReminderType, ArpVAT and Country. Each is a sealed Entity subclass whose properties keep a
 * private field, validate an incoming value and raise change notifications only when the value
 * really differs. ArpGrp, ArpReminderType and Country each build an EntityCollection of ArpAccount
 * on first read. That collection chooses its accounts by comparing the account's foreign key with
 * this entity's own key, and sets or clears the account's back-reference when accounts are
 * attached or detached. ArpVAT links to ArpAccount twice: once as a single EntityRef matched on
 * CrVatId, and once as a collection matched on DbVatId. Each type reports its integer key through
 * GetIdentity.
 */
namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ArpGrp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or")]
    public sealed class ArpGrp : Entity
    {
        
        /// <summary>
        /// Nullable, so the setter's != comparison is lifted: null replaced by null counts as no
        /// change and raises nothing, while null replaced by 5 runs the full changing, validate,
        /// store and changed sequence.
        /// </summary>
        private int? _arpAccGrpId;
        
        /// <summary>
        /// Stays null until ArpAccounts is first read; the getter then builds the collection once
        /// and returns the same instance on every later read.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        private string _arpGrpDesc;
        
        /// <summary>
        /// Key field, read directly by GetIdentity; until a key is assigned it holds 0, the int
        /// default.
        /// </summary>
        private int _arpGrpId;
        
        private string _arpGrpNo;
        
        private int _arpScope;

        private int _compId;

        public ArpGrp()
        {
        }
        
        /// <summary>
        /// The RoundtripOriginal and ConcurrencyCheck attributes, found on every data member in
        /// this file, keep the value as first loaded so it can travel back with an update and be
        /// compared for concurrency.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? ArpAccGrpId
        {
            get
            {
                return this._arpAccGrpId;
            }
            set
            {
                // The comparison comes first so that assigning the current value again raises no
                // events and runs no validation.
                if ((this._arpAccGrpId != value))
                {
                    // Changing is raised before validation and the store, and Changed after, so
                    // listeners see the old value first and the new one last; keep this order if
                    // logic is added between them.
                    this.RaiseDataMemberChanging("ArpAccGrpId");
                    // The value is validated against this property's attributes before the field
                    // is overwritten, so validation always sees the candidate value rather than
                    // the stored one.
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaiseDataMemberChanged("ArpAccGrpId");
                }
            }
        }
        
        /// <summary>
        /// The ArpGrp_ArpAccount association pairs this entity's ArpGrpId with ArpAccount.ArpGrpId;
        /// FilterArpAccounts below applies the same pairing when the collection picks its members.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpGrp_ArpAccount", "ArpGrpId", "ArpGrpId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                // Lazy creation with three callbacks: FilterArpAccounts decides membership, while
                // AttachArpAccounts and DetachArpAccounts keep each account's ArpGrp pointer in
                // step with the collection.
                if ((this._arpAccounts == null))
                {
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        /// <summary>
        /// Required with StringLength(255) means the validation run in the setter checks that a
        /// description is present and is at most 255 characters long.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ArpGrpDesc
        {
            get
            {
                return this._arpGrpDesc;
            }
            set
            {
                // The string != operator compares content, not references, so assigning an equal
                // string held in a different instance raises nothing.
                if ((this._arpGrpDesc != value))
                {
                    this.RaiseDataMemberChanging("ArpGrpDesc");
                    this.ValidateProperty("ArpGrpDesc", value);
                    this._arpGrpDesc = value;
                    this.RaiseDataMemberChanged("ArpGrpDesc");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ArpGrpId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ArpGrpId
        {
            get
            {
                return this._arpGrpId;
            }
            set
            {
                // Unlike the other setters, the key setter skips RaiseDataMemberChanging/Changed
                // and raises only RaisePropertyChanged; Editable(false, AllowInitialValue=true)
                // restricts the key to its initial assignment.
                if ((this._arpGrpId != value))
                {
                    this.ValidateProperty("ArpGrpId", value);
                    this._arpGrpId = value;
                    this.RaisePropertyChanged("ArpGrpId");
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(50): a null ArpGrpNo, or one 51 characters long, fails the
        /// check made in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        public string ArpGrpNo
        {
            get
            {
                return this._arpGrpNo;
            }
            set
            {
                if ((this._arpGrpNo != value))
                {
                    this.RaiseDataMemberChanging("ArpGrpNo");
                    this.ValidateProperty("ArpGrpNo", value);
                    this._arpGrpNo = value;
                    this.RaiseDataMemberChanged("ArpGrpNo");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ArpScope
        {
            get
            {
                return this._arpScope;
            }
            set
            {
                // ArpScope is a plain int, and no range attribute is declared on it, so its
                // validation has no bounds to check.
                if ((this._arpScope != value))
                {
                    this.RaiseDataMemberChanging("ArpScope");
                    this.ValidateProperty("ArpScope", value);
                    this._arpScope = value;
                    this.RaiseDataMemberChanged("ArpScope");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Runs when an account is added to ArpAccounts; pointing the account's ArpGrp at this
        /// group keeps both ends of the association in agreement.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity)
        {
            entity.ArpGrp = this;
        }
        
        /// <summary>
        /// Runs when an account is removed; clearing ArpGrp drops the account's end of the link so
        /// it no longer refers to this group.
        /// </summary>
        private void DetachArpAccounts(ArpAccount entity)
        {
            entity.ArpGrp = null;
        }
        
        /// <summary>
        /// An account belongs to the collection when its ArpGrpId equals this group's ArpGrpId.
        /// Both sides are cast to int? and compared as nullable values. For example, an account
        /// with 7 matches a group with 7, and an account with no group id is rejected by the final
        /// null test.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity)
        {
            return ((((int?)(entity.ArpGrpId)) 
                        == ((int?)(this.ArpGrpId))) 
                        && ((int?)(entity.ArpGrpId) != null));
        }

        /// <summary>
        /// Returns the unique identity of the 'ArpGrp' instance.
        /// </summary>
        /// <returns>The unique identity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed key read from the field, so a group with ArpGrpId 12 reports
            // identity 12, and two instances carrying key 12 report the same identity.
            return this._arpGrpId;
        }
    }

    /// <summary>
    /// The 'ArpReminderType' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or")]
    public sealed class ArpReminderType : Entity
    {
        
        /// <summary>
        /// Built on first read of ArpAccounts and reused afterwards, following the same pattern as
        /// ArpGrp but keyed on RemId.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        private int _compId;
        
        private int _daysOverDue;
        
        /// <summary>
        /// Nullable amount: a fee can be absent (null), which is distinct from a fee of zero.
        /// </summary>
        private decimal? _feeAmount;
        
        private decimal? _minAmtDue;
        
        private int? _nxtId;
        
        private string _remCd;
        
        private int _remId;

        private string _title;

        public ArpReminderType()
        {
        }
        
        /// <summary>
        /// The ArpReminderType_ArpAccount association pairs RemId here with ArpAccount.RemId, and
        /// FilterArpAccounts enforces that pairing at run time.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpReminderType_ArpAccount", "RemId", "RemId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                if ((this._arpAccounts == null))
                {
                    // Created once, with callbacks that keep ArpAccount.ArpReminderType pointing
                    // at this reminder type as accounts join or leave.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int DaysOverDue
        {
            get
            {
                return this._daysOverDue;
            }
            set
            {
                // A plain int comparison, so setting 30 over 30 raises nothing, while 30 to 45
                // raises changing and then changed.
                if ((this._daysOverDue != value))
                {
                    this.RaiseDataMemberChanging("DaysOverDue");
                    this.ValidateProperty("DaysOverDue", value);
                    this._daysOverDue = value;
                    this.RaiseDataMemberChanged("DaysOverDue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? FeeAmount
        {
            get
            {
                return this._feeAmount;
            }
            set
            {
                // The lifted decimal comparison treats 10.00m and 10m as equal, so changing only
                // the scale of the fee raises no events and keeps the stored instance.
                if ((this._feeAmount != value))
                {
                    this.RaiseDataMemberChanging("FeeAmount");
                    this.ValidateProperty("FeeAmount", value);
                    this._feeAmount = value;
                    this.RaiseDataMemberChanged("FeeAmount");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public decimal? MinAmtDue
        {
            get
            {
                return this._minAmtDue;
            }
            set
            {
                // Same nullable rule as FeeAmount: null to null is ignored, while null to 0m
                // counts as a change.
                if ((this._minAmtDue != value))
                {
                    this.RaiseDataMemberChanging("MinAmtDue");
                    this.ValidateProperty("MinAmtDue", value);
                    this._minAmtDue = value;
                    this.RaiseDataMemberChanged("MinAmtDue");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int? NxtId
        {
            get
            {
                return this._nxtId;
            }
            set
            {
                // Setting NxtId to null when it held a value raises one changing/changed pair; a
                // second assignment of null is a no-op.
                if ((this._nxtId != value))
                {
                    this.RaiseDataMemberChanging("NxtId");
                    this.ValidateProperty("NxtId", value);
                    this._nxtId = value;
                    this.RaiseDataMemberChanged("NxtId");
                }
            }
        }
        
        /// <summary>
        /// Required with StringLength(10): a ten-character RemCd passes, while eleven characters or
        /// null fail validation in the setter.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string RemCd
        {
            get
            {
                return this._remCd;
            }
            set
            {
                if ((this._remCd != value))
                {
                    this.RaiseDataMemberChanging("RemCd");
                    this.ValidateProperty("RemCd", value);
                    this._remCd = value;
                    this.RaiseDataMemberChanged("RemCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RemId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int RemId
        {
            get
            {
                return this._remId;
            }
            set
            {
                // Key setter: it validates and stores the value, then raises only
                // RaisePropertyChanged, without the data-member changing/changed pair that the
                // other setters use.
                if ((this._remId != value))
                {
                    this.ValidateProperty("RemId", value);
                    this._remId = value;
                    this.RaisePropertyChanged("RemId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                // Required with StringLength(255) on Title means validation here rejects null and
                // anything longer than 255 characters.
                if ((this._title != value))
                {
                    this.RaiseDataMemberChanging("Title");
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                }
            }
        }
        
        /// <summary>
        /// Runs when an account is added to ArpAccounts; it sets the account's ArpReminderType so
        /// the account points back at this entity.
        /// </summary>
        private void AttachArpAccounts(ArpAccount entity)
        {
            entity.ArpReminderType = this;
        }
        
        private void DetachArpAccounts(ArpAccount entity)
        {
            // Clears the account's reminder-type reference when it leaves the collection.
            entity.ArpReminderType = null;
        }
        
        private bool FilterArpAccounts(ArpAccount entity)
        {
            // An account matches when its RemId equals this RemId and is not null; for example
            // RemId 2 on both sides matches, while an account with RemId 3 is left out.
            return ((((int?)(entity.RemId)) 
                        == ((int?)(this.RemId))) 
                        && ((int?)(entity.RemId) != null));
        }

        /// <summary>
        /// Returns the unique identity of the 'ArpReminderType' instance.
        /// </summary>
        /// <returns>The unique identity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed RemId from the field as this entity's identity.
            return this._remId;
        }
    }

    /// <summary>
    /// The 'ArpVAT' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or")]
    public sealed class ArpVAT : Entity
    {
        
        /// <summary>
        /// Holds at most one ArpAccount, the one whose CrVatId equals this ArpVatId; it is built
        /// lazily by the ArpAccounts getter.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccounts;
        
        /// <summary>
        /// Holds every ArpAccount whose DbVatId equals this ArpVatId, created on first read of
        /// ArpAccounts1.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts1;
        
        private string _arpVatCd;
        
        private int _arpVatId;
        
        private string _arpVatName;

        private int _compId;

        public ArpVAT()
        {
        }
        
        /// <summary>
        /// The ArpVAT_ArpAccount association pairs ArpVatId with the account's CrVatId and is
        /// exposed as a single reference rather than a collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpVAT_ArpAccount", "ArpVatId", "CrVatId")]
        public ArpAccount ArpAccounts
        {
            get
            {
                if ((this._arpAccounts == null))
                {
                    // Created with only a filter, because a single reference has no attach or
                    // detach callbacks; the setter below keeps CrVat in step itself.
                    this._arpAccounts = new EntityRef<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts);
                }
                return this._arpAccounts.Entity;
            }
            set
            {
                // Reading through the getter rather than the field also guarantees that
                // _arpAccounts exists, so the later _arpAccounts.Entity assignments never hit a
                // null field.
                ArpAccount previous = this.ArpAccounts;
                // Reference comparison: assigning the account already linked does nothing, not
                // even validation.
                if ((previous != value))
                {
                    this.ValidateProperty("ArpAccounts", value);
                    if ((previous != null))
                    {
                        // Trace for switching from account A to account B: this side drops A, then
                        // A.CrVat is cleared, then B is stored, then B.CrVat is set to this VAT.
                        // The old link is fully undone before the new one is made.
                        this._arpAccounts.Entity = null;
                        previous.CrVat = null;
                    }
                    this._arpAccounts.Entity = value;
                    if ((value != null))
                    {
                        value.CrVat = this;
                    }
                    // Raised once, after both ends of the link have been updated, so handlers see
                    // a consistent pair.
                    this.RaisePropertyChanged("ArpAccounts");
                }
            }
        }
        
        /// <summary>
        /// The second association, ArpVAT_ArpAccount1, pairs ArpVatId with the account's DbVatId
        /// and is exposed as a collection.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ArpVAT_ArpAccount1", "ArpVatId", "DbVatId")]
        public EntityCollection<ArpAccount> ArpAccounts1
        {
            get
            {
                if ((this._arpAccounts1 == null))
                {
                    // Built once with filter, attach and detach callbacks that maintain the
                    // account's DbVat reference.
                    this._arpAccounts1 = new EntityCollection<ArpAccount>(this, "ArpAccounts1", this.FilterArpAccounts1, this.AttachArpAccounts1, this.DetachArpAccounts1);
                }
                return this._arpAccounts1;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string ArpVatCd
        {
            get
            {
                return this._arpVatCd;
            }
            set
            {
                // Required with StringLength(10) on ArpVatCd, checked by the validation call in
                // this setter.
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int ArpVatId
        {
            get
            {
                return this._arpVatId;
            }
            set
            {
                // Key setter: validation and the store are followed by RaisePropertyChanged only;
                // Editable(false, AllowInitialValue=true) limits it to the first assignment.
                if ((this._arpVatId != value))
                {
                    this.ValidateProperty("ArpVatId", value);
                    this._arpVatId = value;
                    this.RaisePropertyChanged("ArpVatId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string ArpVatName
        {
            get
            {
                return this._arpVatName;
            }
            set
            {
                if ((this._arpVatName != value))
                {
                    this.RaiseDataMemberChanging("ArpVatName");
                    this.ValidateProperty("ArpVatName", value);
                    this._arpVatName = value;
                    this.RaiseDataMemberChanged("ArpVatName");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
        /// Selects the account for the single ArpAccounts reference by matching CrVatId with
        /// ArpVatId; an account whose CrVatId is null never matches.
        /// </summary>
        private bool FilterArpAccounts(ArpAccount entity)
        {
            return ((((int?)(entity.CrVatId)) 
                        == ((int?)(this.ArpVatId))) 
                        && ((int?)(entity.CrVatId) != null));
        }
        
        private void AttachArpAccounts1(ArpAccount entity)
        {
            // Runs when an account joins ArpAccounts1; setting DbVat points the account back at
            // this VAT entry.
            entity.DbVat = this;
        }
        
        private void DetachArpAccounts1(ArpAccount entity)
        {
            // Clears DbVat when the account is removed from ArpAccounts1.
            entity.DbVat = null;
        }
        
        private bool FilterArpAccounts1(ArpAccount entity)
        {
            // Matches on DbVatId rather than CrVatId. For example, an account with CrVatId 3 and
            // DbVatId 4 is the ArpAccounts reference of the VAT with id 3, and a member of
            // ArpAccounts1 on the VAT with id 4.
            return ((((int?)(entity.DbVatId)) 
                        == ((int?)(this.ArpVatId))) 
                        && ((int?)(entity.DbVatId) != null));
        }

        /// <summary>
        /// Returns the unique identity of the 'ArpVAT' instance.
        /// </summary>
        /// <returns>The unique identity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed ArpVatId from the field as this entity's identity.
            return this._arpVatId;
        }
    }

    /// <summary>
    /// The 'Country' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or")]
    public sealed class Country : Entity
    {
        
        /// <summary>
        /// Built on first read of ArpAccounts and reused afterwards, linked through CountryId.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;
        
        private string _countryCd;
        
        private int _countryId;

        private string _countryName;

        public Country()
        {
        }
        
        /// <summary>
        /// The Country_ArpAccount association pairs CountryId here with ArpAccount.CountryId.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("Country_ArpAccount", "CountryId", "CountryId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                if ((this._arpAccounts == null))
                {
                    // Created with callbacks that set or clear ArpAccount.Country as accounts join
                    // or leave the collection.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(10)]
        public string CountryCd
        {
            get
            {
                return this._countryCd;
            }
            set
            {
                // Required with StringLength(10) on CountryCd; an unchanged code skips validation
                // entirely because of this comparison.
                if ((this._countryCd != value))
                {
                    this.RaiseDataMemberChanging("CountryCd");
                    this.ValidateProperty("CountryCd", value);
                    this._countryCd = value;
                    this.RaiseDataMemberChanged("CountryCd");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'CountryId' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        public int CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                // Key setter that raises only RaisePropertyChanged, as on the other entities in
                // this file.
                if ((this._countryId != value))
                {
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaisePropertyChanged("CountryId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(255)]
        public string CountryName
        {
            get
            {
                return this._countryName;
            }
            set
            {
                // Required with StringLength(255) on CountryName, enforced by the validation call
                // below.
                if ((this._countryName != value))
                {
                    this.RaiseDataMemberChanging("CountryName");
                    this.ValidateProperty("CountryName", value);
                    this._countryName = value;
                    this.RaiseDataMemberChanged("CountryName");
                }
            }
        }
        
        private void AttachArpAccounts(ArpAccount entity)
        {
            // Points the added account's Country at this entity so both sides of the association
            // agree.
            entity.Country = this;
        }
        
        private void DetachArpAccounts(ArpAccount entity)
        {
            // Clears the removed account's Country reference.
            entity.Country = null;
        }
        
        private bool FilterArpAccounts(ArpAccount entity)
        {
            // An account belongs to this country when its CountryId equals this CountryId; an
            // account whose CountryId is null is always excluded.
            return ((((int?)(entity.CountryId)) 
                        == ((int?)(this.CountryId))) 
                        && ((int?)(entity.CountryId) != null));
        }

        /// <summary>
        /// Returns the unique identity of the 'Country' instance.
        /// </summary>
        /// <returns>The unique identity.</returns>
        public override object GetIdentity()
        {
            // Returns the boxed CountryId from the field as this entity's identity.
            return this._countryId;
        }
    }
}
