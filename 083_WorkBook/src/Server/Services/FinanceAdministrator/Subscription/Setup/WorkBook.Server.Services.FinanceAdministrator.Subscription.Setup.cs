/*
 * Client-side RIA Services entity for an item with a name, linked to a SubsItemList and a
 * SubsItemDependent entity through foreign-key associations. ItemId is both the identity and the
 * foreign key. Assigning either associated entity copies that entity's key into ItemId, or resets
 * it to 0 on null, and the lazily built EntityRef filters then match related entities on that
 * ItemId. Because both associations write the same ItemId, setting one changes the key the other
 * one filters on.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup
{
    /// <summary>
    /// The 'SubsItemPx' entity class.
    /// </summary>
    /// <remarks>
    /// Generated based on the 'SubsItemPx' entity type.
    /// </remarks>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.S" +
        "ubscription.Setup")]
    public sealed class SubsItemPx : global::System.ServiceModel.DomainServices.Client.Entity
    {
        /// <summary>
        /// Identity value, also overwritten by both association setters.
        /// </summary>
        private int _itemId;
        
        /// <summary>
        /// Required and limited to 254 characters.
        /// </summary>
        private string _itemName;
        
        /// <summary>
        /// Created lazily by the SubsItemDependent getter; null until first access.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<SubsItemDependent> _subsItemDependent;
        
        /// <summary>
        /// Created lazily by the SubsItemList getter.
        /// </summary>
        private global::System.ServiceModel.DomainServices.Client.EntityRef<SubsItemList> _subsItemList;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SubsItemPx"/> class.
        /// </summary>
        public SubsItemPx()
        {
        }
        
        /// <summary>
        /// Key generated by the database (Identity). Unlike key fields elsewhere, its setter raises
        /// the full data-member notification pair and carries no Editable restriction, so the
        /// association setters can rewrite it.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int ItemId
        {
            get
            {
                return this._itemId;
            }
            set
            {
                if ((this._itemId != value))
                {
                    this.RaiseDataMemberChanging("ItemId");
                    this.ValidateProperty("ItemId", value);
                    this._itemId = value;
                    this.RaiseDataMemberChanged("ItemId");
                }
            }
        }
        
        /// <summary>
        /// Required and limited to 254 characters, so null and over-long values fail validation in
        /// the setter.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(254)]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        public string ItemName
        {
            get
            {
                return this._itemName;
            }
            set
            {
                if ((this._itemName != value))
                {
                    this.RaiseDataMemberChanging("ItemName");
                    this.ValidateProperty("ItemName", value);
                    this._itemName = value;
                    this.RaiseDataMemberChanged("ItemName");
                }
            }
        }

        /// <summary>
        /// Foreign-key association: this entity's ItemId corresponds to the other entity's
        /// DependentItemId, and the setter copies that value across.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsItemDependent_SubsItemPx", "ItemId", "DependentItemId", IsForeignKey=true)]
        public SubsItemDependent SubsItemDependent
        {
            get
            {
                if ((this._subsItemDependent == null))
                {
                    this._subsItemDependent = new global::System.ServiceModel.DomainServices.Client.EntityRef<SubsItemDependent>(this, "SubsItemDependent", this.FilterSubsItemDependent);
                }
                return this._subsItemDependent.Entity;
            }
            set
            {
                // Reading the property ensures _subsItemDependent exists before the Entity writes
                // below.
                SubsItemDependent previousValue = this.SubsItemDependent;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SubsItemDependent", value);
                    if ((previousValue != null))
                    {
                        // Clears this side and then the old partner's SubsItemPxes back-reference.
                        this._subsItemDependent.Entity = null;
                        previousValue.SubsItemPxes = null;
                    }
                    if ((value != null))
                    {
                        // Example: assigning an entity whose DependentItemId is 42 sets ItemId to
                        // 42 through the property, raising its change notifications.
                        this.ItemId = value.DependentItemId;
                    }
                    else
                    {
                        // On null the key falls back to 0, the int default.
                        this.ItemId = default(int);
                    }
                    // Stored after ItemId is updated, so FilterSubsItemDependent already sees the
                    // new key.
                    this._subsItemDependent.Entity = value;
                    if ((value != null))
                    {
                        // Completes the two-way link by pointing the new entity's SubsItemPxes at
                        // this instance.
                        value.SubsItemPxes = this;
                    }
                    this.RaisePropertyChanged("SubsItemDependent");
                }
            }
        }

        /// <summary>
        /// Foreign-key association matching ItemId on both sides; its setter also writes ItemId,
        /// the same field the SubsItemDependent association uses.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("SubsItemList_SubsItemPx", "ItemId", "ItemId", IsForeignKey=true)]
        public SubsItemList SubsItemList
        {
            get
            {
                if ((this._subsItemList == null))
                {
                    this._subsItemList = new global::System.ServiceModel.DomainServices.Client.EntityRef<SubsItemList>(this, "SubsItemList", this.FilterSubsItemList);
                }
                return this._subsItemList.Entity;
            }
            set
            {
                // Forces creation of _subsItemList before it is written.
                SubsItemList previousValue = this.SubsItemList;
                if ((previousValue != value))
                {
                    this.ValidateProperty("SubsItemList", value);
                    if ((previousValue != null))
                    {
                        this._subsItemList.Entity = null;
                        previousValue.SubsItemPxes = null;
                    }
                    if ((value != null))
                    {
                        // Copies the list entity's ItemId. Example: a list entity with ItemId 9
                        // makes this ItemId 9, and from then on SubsItemDependent's filter looks
                        // for DependentItemId 9.
                        this.ItemId = value.ItemId;
                    }
                    else
                    {
                        // Null resets the key to 0.
                        this.ItemId = default(int);
                    }
                    this._subsItemList.Entity = value;
                    if ((value != null))
                    {
                        value.SubsItemPxes = this;
                    }
                    this.RaisePropertyChanged("SubsItemList");
                }
            }
        }
        #region Private methods

        /// <summary>
        /// Matches a dependent entity whose DependentItemId equals this ItemId.
        /// </summary>
        private bool FilterSubsItemDependent(SubsItemDependent entity)
        {
            return (entity.DependentItemId == this.ItemId);
        }

        /// <summary>
        /// Matches a list entity with the same ItemId.
        /// </summary>
        private bool FilterSubsItemList(SubsItemList entity)
        {
            return (entity.ItemId == this.ItemId);
        }


        #endregion

        /// <summary>
        /// The identity is the boxed ItemId alone. Before a value is assigned it is 0, and it
        /// changes whenever an association setter rewrites ItemId.
        /// </summary>
        public override object GetIdentity()
        {
            return this._itemId;
        }
    }
}
