namespace WorkBook.Server.Services.FinanceAdministrator.Creditor
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.Creditor")]
    public sealed partial class EntryApproverInitial : Entity
    {
        /// <summary>
        /// This is a one-to-one reference to ArpAccount, keyed by matching EntryId to ArpAccId.
        /// </summary>
        private EntityRef<ArpAccount> _arpAccount;
        private int _entryId;
        private string _hasApproved;
        private string _hasNotApproved;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public EntryApproverInitial()
        {
        }

        /// <summary>
        /// Gets or sets the ArpAccount navigation property.
        /// </summary>
        [Association("ArpAccount_EntryApproverInitial", "EntryId", "ArpAccId", IsForeignKey=true)]
        public ArpAccount ArpAccount
        {
            get
            {
                if ((this._arpAccount == null))
                {
                    // The reference is created on first read and resolves through
                    // FilterArpAccount.
                    this._arpAccount = new EntityRef<ArpAccount>(this, "ArpAccount", this.FilterArpAccount);
                }
                return this._arpAccount.Entity;
            }
            set
            {
                // The previous account is read through the getter, which also guarantees that
                // _arpAccount exists before it is used below.
                ArpAccount previousValue = this.ArpAccount;
                if ((previousValue != value))
                {
                    this.ValidateProperty("ArpAccount", value);
                    // The old account is unlinked on both sides first, so it no longer points back
                    // at this instance.
                    if ((previousValue != null))
                    {
                        this._arpAccount.Entity = null;
                        previousValue.EntryApproverInitial = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new account. Clearing the reference resets
                        // EntryId to 0, which changes this entity's own key.
                        this.EntryId = value.ArpAccId;
                    }
                    else
                    {
                        this.EntryId = default(int);
                    }
                    // The reference is set after EntryId has been updated, so the filter already
                    // agrees with the new account.
                    this._arpAccount.Entity = value;
                    if ((value != null))
                    {
                        // This sets the inverse side so that the new account points back at this
                        // instance.
                        value.EntryApproverInitial = this;
                    }
                    this.RaisePropertyChanged("ArpAccount");
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'EntryId' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int EntryId
        {
            get
            {
                return this._entryId;
            }
            set
            {
                // EntryId is a key, yet it has no Editable restriction, so it can change after
                // creation, including through the ArpAccount setter.
                if ((this._entryId != value))
                {
                    this.OnEntryIdChanging(value);
                    this.RaiseDataMemberChanging("EntryId");
                    this.ValidateProperty("EntryId", value);
                    this._entryId = value;
                    this.RaiseDataMemberChanged("EntryId");
                    this.OnEntryIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HasApproved' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string HasApproved
        {
            get
            {
                return this._hasApproved;
            }
            set
            {
                if ((this._hasApproved != value))
                {
                    this.OnHasApprovedChanging(value);
                    this.RaiseDataMemberChanging("HasApproved");
                    // HasApproved and HasNotApproved are required strings, so null or empty fails
                    // validation.
                    this.ValidateProperty("HasApproved", value);
                    this._hasApproved = value;
                    this.RaiseDataMemberChanged("HasApproved");
                    this.OnHasApprovedChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'HasNotApproved' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string HasNotApproved
        {
            get
            {
                return this._hasNotApproved;
            }
            set
            {
                if ((this._hasNotApproved != value))
                {
                    this.OnHasNotApprovedChanging(value);
                    this.RaiseDataMemberChanging("HasNotApproved");
                    this.ValidateProperty("HasNotApproved", value);
                    this._hasNotApproved = value;
                    this.RaiseDataMemberChanged("HasNotApproved");
                    this.OnHasNotApprovedChanged();
                }
            }
        }

        private bool FilterArpAccount(ArpAccount entity)
        {
            // The match is on the account's ArpAccId equal to this EntryId, because the two sides
            // share the key.
            return (entity.ArpAccId == this.EntryId);
        }
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked when the value of the EntryId property is changing.
        /// </summary>
        partial void OnEntryIdChanging(int value);

        /// <summary>
        /// This method is invoked after the value of the EntryId property has changed.
        /// </summary>
        partial void OnEntryIdChanged();

        /// <summary>
        /// This method is invoked when the value of the HasApproved property is changing.
        /// </summary>
        partial void OnHasApprovedChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the HasApproved property has changed.
        /// </summary>
        partial void OnHasApprovedChanged();

        /// <summary>
        /// This method is invoked when the value of the HasNotApproved property is changing.
        /// </summary>
        partial void OnHasNotApprovedChanging(string value);

        /// <summary>
        /// This method is invoked after the value of the HasNotApproved property has changed.
        /// </summary>
        partial void OnHasNotApprovedChanged();
        #endregion
        #region Identity

        /// <summary>
        /// Returns a value that uniquely identifies the current instance.
        /// </summary>
        /// <returns>
        /// A value that uniquely identifies the current instance.
        /// </returns>
        public override object GetIdentity()
        {
            // Identity is EntryId, so changing the linked account changes this entity's identity.
            return this._entryId;
        }
        #endregion
    }
}
