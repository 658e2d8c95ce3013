namespace WorkBook.Server.Services.FinanceAdministrator
{
    using System.ComponentModel.DataAnnotations;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents the ActLang entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator" +
        "")]
    public sealed partial class ActLang : Entity
    {
        /// <summary>
        /// Backing field for the <see cref="ActTxt"/> property.
        /// </summary>
        private string _actTxt;

        /// <summary>
        /// Backing field for the <see cref="Aid"/> property.
        /// </summary>
        private int _aid;

        /// <summary>
        /// Backing field for the <see cref="LCID"/> property.
        /// </summary>
        private int _lCID;

        /// <summary>
        /// Backing field for the <see cref="RecId"/> property.
        /// </summary>
        private int _recId;
        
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
        /// This method is invoked from within the setter of the <see cref="ActTxt"/> property.
        /// </summary>
        partial void OnActTxtChanging(string value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="ActTxt"/> property.
        /// </summary>
        partial void OnActTxtChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="Aid"/> property.
        /// </summary>
        partial void OnAidChanging(int value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="Aid"/> property.
        /// </summary>
        partial void OnAidChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="LCID"/> property.
        /// </summary>
        partial void OnLCIDChanging(int value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="LCID"/> property.
        /// </summary>
        partial void OnLCIDChanged();

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="RecId"/> property.
        /// </summary>
        partial void OnRecIdChanging(int value);

        /// <summary>
        /// This method is invoked from within the setter of the <see cref="RecId"/> property.
        /// </summary>
        partial void OnRecIdChanged();

        #endregion 

        /// <summary>
        /// Initializes a new instance of the <see cref="ActLang"/> class.
        /// </summary>
        public ActLang()
        {
            // Runs last in the constructor, so a partial OnCreated implementation sees every field
            // at its default.
            this.OnCreated();
        }

        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        [StringLength(2000)]
        public string ActTxt
        {
            get
            {
                return this._actTxt;
            }
            set
            {
                // Assigning an equal value returns early, so no change events, validation or
                // partial hooks run.
                if ((this._actTxt != value))
                {
                    this.OnActTxtChanging(value);
                    // Changing is raised before validation, so the entity records the change even
                    // if ValidateProperty then throws and the field is left as it was.
                    this.RaiseDataMemberChanging("ActTxt");
                    // Checks the StringLength(2000) limit on the new value before it is stored;
                    // null is not rejected because there is no Required attribute.
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'Aid' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int Aid
        {
            get
            {
                return this._aid;
            }
            set
            {
                if ((this._aid != value))
                {
                    // Aid is part of the key, so it goes through RaisePropertyChanged, not the
                    // data-member change path; Editable(false, AllowInitialValue=true) allows only
                    // the first assignment.
                    this.OnAidChanging(value);
                    this.ValidateProperty("Aid", value);
                    this._aid = value;
                    this.RaisePropertyChanged("Aid");
                    this.OnAidChanged();
                }
            }
        }
        
        /// <summary>
        /// This property provides access to the <see cref="ArpAccount"/> entities that
        /// have been associated with this <see cref="ActLang"/> instance through the
        /// 'ActLang_ArpAccount' association. This property implements relationship fixup; i.e.,
        /// when you set this property, an attempt is made to set the value of the inverse
        /// association ('ActLang' property). To control this behavior,
        /// utilize the <see cref="EntityCollection{T}.DisableForeignKeyFixup"/> and
        /// <see cref="EntityCollection{T}.EnableForeignKeyFixup"/> methods.
        /// </summary>
        [Association("ActLang_ArpAccount", "Aid", "CrAId")]
        public EntityCollection<ArpAccount> ArpAccounts
        {
            get
            {
                // Created lazily on first read, so an entity whose ArpAccounts is never read never
                // builds the collection.
                if ((this._arpAccounts == null))
                {
                    // Filter decides which loaded ArpAccount entities belong; Attach and Detach
                    // keep ArpAccount.ActLang in step when the collection is changed.
                    this._arpAccounts = new EntityCollection<ArpAccount>(this, "ArpAccounts", this.FilterArpAccounts, this.AttachArpAccounts, this.DetachArpAccounts);
                }
                return this._arpAccounts;
            }
        }

        /// <summary>
        /// Gets or sets the 'LCID' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int LCID
        {
            get
            {
                return this._lCID;
            }
            set
            {
                if ((this._lCID != value))
                {
                    // LCID is the second key part and follows the same key rules as Aid.
                    this.OnLCIDChanging(value);
                    this.ValidateProperty("LCID", value);
                    this._lCID = value;
                    this.RaisePropertyChanged("LCID");
                    this.OnLCIDChanged();
                }
            }
        }

        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [ConcurrencyCheck()]
        [DataMember()]
        [RoundtripOriginal()]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                if ((this._recId != value))
                {
                    this.OnRecIdChanging(value);
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                    this.OnRecIdChanged();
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
            // Called when an account is added, so the account's ActLang points back to this text.
            entity.ActLang = this;
        }

        /// <summary>
        /// Invoked from the EntityCollection constructor to tear down the association for
        /// the instances removed from the 'ArpAccounts' collection.
        /// </summary>
        /// <param name="entity">'ArpAccounts' instance to detach.</param>
        private void DetachArpAccounts(ArpAccount entity)
        {
            // Called when an account is removed; it clears only the back reference and does not
            // delete the account.
            entity.ActLang = null;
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
            // CrAId is nullable on the account, while Aid on this side is not.
            int? data = entity.CrAId;

            int value = this.Aid;
            // An account whose CrAId is null never matches; one whose CrAId is 5 matches only when
            // Aid is 5, whatever the LCID.
            return ((data == value) 
                        && data.HasValue);
        }

        /// <summary>
        /// Computes the value of the entity's key.
        /// </summary>
        /// <returns>The value of the entity's key.</returns>
        public override object GetIdentity()
        {
            // The identity is the pair (Aid, LCID), so two texts with the same Aid but different
            // LCID values are separate entities, for example (5, 1033) and (5, 1030).
            return EntityKey.Create(this._aid, this._lCID);
        }
    }
}
