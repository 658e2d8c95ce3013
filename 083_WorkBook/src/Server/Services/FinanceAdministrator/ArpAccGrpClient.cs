namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the ArpAccGrp entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        "")]
    public sealed partial class ArpAccGrp : Entity
    {
        /// <summary>
        /// Backing field for the <see cref="ArpAccGrpCd"/> property.
        /// </summary>
        private string _arpAccGrpCd;

        /// <summary>
        /// Backing field for the <see cref="ArpAccGrpId"/> property.
        /// </summary>
        private int _arpAccGrpId;

        /// <summary>
        /// Backing field for the <see cref="CompId"/> property.
        /// </summary>
        private int _compId;

        /// <summary>
        /// Backing field for the <see cref="CreditorAccId"/> property.
        /// </summary>
        private int? _creditorAccId;

        /// <summary>
        /// Backing field for the <see cref="DebtorAccId"/> property.
        /// </summary>
        private int? _debtorAccId;

        /// <summary>
        /// Backing field for the <see cref="ExtCode"/> property.
        /// </summary>
        private string _extCode;

        /// <summary>
        /// Backing field for the <see cref="RemFeeAccId"/> property.
        /// </summary>
        private int? _remFeeAccId;

        /// <summary>
        /// Backing field for the <see cref="Title"/> property.
        /// </summary>
        private string _title;

        /// <summary>
        /// Backing field for the <see cref="TmpId"/> property.
        /// </summary>
        private int? _tmpId;
        
        /// <summary>
        /// Backing field for the <see cref="ArpAccounts"/> property.
        /// </summary>
        private EntityCollection<ArpAccount> _arpAccounts;

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete and
        /// can be used for further object setup.
        /// </summary>
        partial void OnCreated();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="ArpAccGrpCd"/> property.
        /// </summary>
        partial void OnArpAccGrpCdChanging(string value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="ArpAccGrpCd"/> property.
        /// </summary>
        partial void OnArpAccGrpCdChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="ArpAccGrpId"/> property.
        /// </summary>
        partial void OnArpAccGrpIdChanging(int value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="ArpAccGrpId"/> property.
        /// </summary>
        partial void OnArpAccGrpIdChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="CompId"/> property.
        /// </summary>
        partial void OnCompIdChanging(int value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="CompId"/> property.
        /// </summary>
        partial void OnCompIdChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="CreditorAccId"/> property.
        /// </summary>
        partial void OnCreditorAccIdChanging(int? value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="CreditorAccId"/> property.
        /// </summary>
        partial void OnCreditorAccIdChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="DebtorAccId"/> property.
        /// </summary>
        partial void OnDebtorAccIdChanging(int? value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="DebtorAccId"/> property.
        /// </summary>
        partial void OnDebtorAccIdChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="ExtCode"/> property.
        /// </summary>
        partial void OnExtCodeChanging(string value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="ExtCode"/> property.
        /// </summary>
        partial void OnExtCodeChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="RemFeeAccId"/> property.
        /// </summary>
        partial void OnRemFeeAccIdChanging(int? value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="RemFeeAccId"/> property.
        /// </summary>
        partial void OnRemFeeAccIdChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="Title"/> property.
        /// </summary>
        partial void OnTitleChanging(string value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="Title"/> property.
        /// </summary>
        partial void OnTitleChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="TmpId"/> property.
        /// </summary>
        partial void OnTmpIdChanging(int? value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="TmpId"/> property.
        /// </summary>
        partial void OnTmpIdChanged();

        #endregion 

        /// <summary>
        /// Initializes a new instance of the <see cref="ArpAccGrp"/> class.
        /// </summary>
        public ArpAccGrp()
        {
            // Runs after field initialisation, so partial code sees null strings and ids of 0 or
            // null.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'ArpAccGrpCd' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(10)]
        public string ArpAccGrpCd
        {
            get
            {
                return this._arpAccGrpCd;
            }
            set
            {
                // An equal value stops here, so re-assigning the same code does not mark the group
                // as changed.
                if ((this._arpAccGrpCd != value))
                {
                    this.OnArpAccGrpCdChanging(value);
                    // Changing is raised before validation, so an invalid value is still seen as a
                    // change attempt even when the field keeps its old value.
                    this.RaiseDataMemberChanging("ArpAccGrpCd");
                    // Enforces Required and StringLength(10); null, or a code longer than 10
                    // characters, fails here and leaves the old value.
                    this.ValidateProperty("ArpAccGrpCd", value);
                    this._arpAccGrpCd = value;
                    this.RaiseDataMemberChanged("ArpAccGrpCd");
                    this.OnArpAccGrpCdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ArpAccGrpId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ArpAccGrpId
        {
            get
            {
                return this._arpAccGrpId;
            }
            set
            {
                // The key check happens before the change, so a same-value write does not count
                // against the single initial assignment Editable allows.
                if ((this._arpAccGrpId != value))
                {
                    this.OnArpAccGrpIdChanging(value);
                    // ArpAccGrpId is the only key, so it is raised as a plain property change and
                    // not a data-member change.
                    this.ValidateProperty("ArpAccGrpId", value);
                    this._arpAccGrpId = value;
                    this.RaisePropertyChanged("ArpAccGrpId");
                    this.OnArpAccGrpIdChanged();
                }
            }
        }
        
        /// <summary>
        /// This property provides access to the <see cref="ArpAccount"/> entities that
        /// have been associated with this <see cref="ArpAccGrp"/> instance through the
        /// 'ArpAccGrp_ArpAccount' association. This property implements relationship fixup; i.e.,
        /// when you set this property, an attempt is made to set the value of the inverse
        /// association ('ArpAccGrp' property). To control this behavior,
        /// utilize the <see cref="EntityCollection{T}.DisableForeignKeyFixup"/> and
        /// <see cref="EntityCollection{T}.EnableForeignKeyFixup"/> methods.
        /// </summary>
        [Association("ArpAccGrp_ArpAccount", "ArpAccGrpId", "ArpAccGrpId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                // Created lazily and then reused, so every reader gets the same collection
                // instance.
                if ((this._arpAccounts == null))
                {
                    // Filter picks accounts whose ArpAccGrpId matches; Attach and Detach keep
                    // ArpAccount.ArpAccGrp in step when the collection is changed.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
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
                    this.OnCompIdChanging(value);
                    this.RaiseDataMemberChanging("CompId");
                    // CompId has no Required attribute, but as a non-nullable int it always holds
                    // a value, 0 until one is set.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                    this.OnCompIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'CreditorAccId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? CreditorAccId
        {
            get
            {
                return this._creditorAccId;
            }
            set
            {
                // Nullable comparison: going from null to 0 or from 0 to null counts as a change,
                // while null to null does not.
                if ((this._creditorAccId != value))
                {
                    this.OnCreditorAccIdChanging(value);
                    this.RaiseDataMemberChanging("CreditorAccId");
                    this.ValidateProperty("CreditorAccId", value);
                    this._creditorAccId = value;
                    this.RaiseDataMemberChanged("CreditorAccId");
                    this.OnCreditorAccIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'DebtorAccId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? DebtorAccId
        {
            get
            {
                return this._debtorAccId;
            }
            set
            {
                // Same nullable rule as CreditorAccId; setting null clears the account reference
                // and still raises change events.
                if ((this._debtorAccId != value))
                {
                    this.OnDebtorAccIdChanging(value);
                    this.RaiseDataMemberChanging("DebtorAccId");
                    this.ValidateProperty("DebtorAccId", value);
                    this._debtorAccId = value;
                    this.RaiseDataMemberChanged("DebtorAccId");
                    this.OnDebtorAccIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'ExtCode' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(50)]
        public string ExtCode
        {
            get
            {
                return this._extCode;
            }
            set
            {
                if ((this._extCode != value))
                {
                    this.OnExtCodeChanging(value);
                    this.RaiseDataMemberChanging("ExtCode");
                    // Checks the StringLength(50) limit; null is allowed because there is no
                    // Required attribute.
                    this.ValidateProperty("ExtCode", value);
                    this._extCode = value;
                    this.RaiseDataMemberChanged("ExtCode");
                    this.OnExtCodeChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RemFeeAccId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? RemFeeAccId
        {
            get
            {
                return this._remFeeAccId;
            }
            set
            {
                // Nullable comparison as for the other account ids, so clearing to null is a real
                // change.
                if ((this._remFeeAccId != value))
                {
                    this.OnRemFeeAccIdChanging(value);
                    this.RaiseDataMemberChanging("RemFeeAccId");
                    this.ValidateProperty("RemFeeAccId", value);
                    this._remFeeAccId = value;
                    this.RaiseDataMemberChanged("RemFeeAccId");
                    this.OnRemFeeAccIdChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Title' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string Title
        {
            get
            {
                return this._title;
            }
            set
            {
                if ((this._title != value))
                {
                    this.OnTitleChanging(value);
                    this.RaiseDataMemberChanging("Title");
                    // Enforces Required and StringLength(255); null, or a title longer than 255
                    // characters, fails here before storing.
                    this.ValidateProperty("Title", value);
                    this._title = value;
                    this.RaiseDataMemberChanged("Title");
                    this.OnTitleChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'TmpId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int? TmpId
        {
            get
            {
                return this._tmpId;
            }
            set
            {
                if ((this._tmpId != value))
                {
                    // Nullable like the account ids, so null to null is not a change.
                    this.OnTmpIdChanging(value);
                    this.RaiseDataMemberChanging("TmpId");
                    this.ValidateProperty("TmpId", value);
                    this._tmpId = value;
                    this.RaiseDataMemberChanged("TmpId");
                    this.OnTmpIdChanged();
                }
            }
        }

        /// <summary>
        /// Invoked from the EntityCollection constructor to set up the association for the
        /// instances added to the 'ArpAccounts' collection.
        /// </summary>
        /// <param name="entity">'ArpAccounts' instance to attach.</param>
        private void AttachArpAccounts(ArpAccount entity)
        {
            // Called when an account is added, so the account's ArpAccGrp points back to this
            // group.
            entity.ArpAccGrp = this;
        }

        /// <summary>
        /// Invoked from the EntityCollection constructor to tear down the association for
        /// the instances removed from the 'ArpAccounts' collection.
        /// </summary>
        /// <param name="entity">'ArpAccounts' instance to detach.</param>
        private void DetachArpAccounts(ArpAccount entity)
        {
            // Clears only the back reference; the removed account stays in the entity set.
            entity.ArpAccGrp = null;
        }
        /// <summary>
        /// Indicates whether the specified entity qualifies to be an element of the
        /// 'ArpAccounts' collection.
        /// </summary>
        /// <param name="entity">The entity being tested.</param>
        /// <returns>
        /// true, if the entity qualifies; false, otherwise.
        /// </returns>
        private bool FilterArpAccounts(ArpAccount entity)
        {
            // The account's ArpAccGrpId is nullable, and an account with no group has null here.
            int? data = entity.ArpAccGrpId;

            int value = this.ArpAccGrpId;
            // A null group id never matches, even when this group's id is 0; an id of 7 matches
            // only a group whose ArpAccGrpId is 7.
            return ((data == value) 
                        && data.HasValue);
        }

        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The value of the entity's key.</returns>
        public override object GetIdentity()
        {
            // A single-column key, returned as the boxed int, so two groups with the same
            // ArpAccGrpId count as the same entity.
            return this._arpAccGrpId;
        }
    }
}
