namespace WorkBook.Server.Services.Setup.PriceList
{
    using System.ComponentModel.DataAnnotations;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// Represents an entity.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.PriceList")]
    public sealed partial class Act : Entity
    {
        /// <summary>
        /// Created lazily on first access to ActPricelists, then reused for the life of this
        /// entity.
        /// </summary>
        private EntityCollection<ActPricelist> _actPricelists;
        
#region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Act"/> class.
        /// </summary>
        public Act()
        {
        }
#endregion
        
        #region Properties
        
        /// <summary>
        /// Gets the 'ActPricelists' collection.
        /// </summary>
        [Association("Act_ActPricelist", "AID", "AID")]
        public EntityCollection<ActPricelist> ActPricelists
        {
            get
            {
                // Lazy creation means an Act whose collection is never read creates no collection.
                if ((this._actPricelists == null))
                {
                    // The filter chooses which loaded ActPricelist entities belong to this Act.
                    // The attach and detach callbacks keep each entity's Act reference in step
                    // when the collection is added to or removed from.
                    this._actPricelists = new EntityCollection<ActPricelist>(this, "ActPricelists", this.FilterActPricelists, this.AttachActPricelists, this.DetachActPricelists);
                }
                return this._actPricelists;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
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
                if ((this._actTxt != value))
                {
                    this.OnActTxtChanging(value);
                    this.RaiseDataMemberChanging("ActTxt");
                    // StringLength(2000) is checked here. Longer text throws, and the old value is
                    // kept.
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                    this.OnActTxtChanged();
                }
            }
        }
        private string _actTxt;
        
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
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
                    this.OnAIDChanging(value);
                    // Editable(false, AllowInitialValue=true) permits setting AID only as an
                    // initial value. Later changes are rejected by validation.
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    // The key raises only PropertyChanged, so a key change is never submitted as
                    // an edit.
                    this.RaisePropertyChanged("AID");
                    this.OnAIDChanged();
                }
            }
        }
        private int _aid;
#endregion
        
#region Methods
        /// <summary>
        /// Attaches the specified 'ActPricelist' entity to this entity.
        /// </summary>
        /// <param name="entity">The entity instance to attach.</param>
        private void AttachActPricelists(ActPricelist entity)
        {
            // Adding a price-list entry to the collection points its Act at this entity. That in
            // turn affects the AID-to-AID association the filter uses.
            entity.Act = this;
        }
        
        /// <summary>
        /// Detaches the specified 'ActPricelist' entity from this entity.
        /// </summary>
        /// <param name="entity">The entity instance to detach.</param>
        private void DetachActPricelists(ActPricelist entity)
        {
            // Removing an entry clears its Act reference. Whether its AID changes depends on
            // ActPricelist.
            entity.Act = null;
        }
        
        /// <summary>
        /// Determines whether the specified 'ActPricelist' entity should be included in the 'ActPricelists' collection.
        /// </summary>
        /// <param name="entity">The entity instance to check.</param>
        /// <returns>
        ///     <c>true</c> if this instance is included in the collection, otherwise <c>false</c>.
        /// </returns>
        private bool FilterActPricelists(ActPricelist entity)
        {
            // Membership is decided only by AID equality. If this Act's AID changes, the set of
            // price-list entries it shows changes with it.
            return (entity.AID == this.AID);
        }
        
        /// <summary>
        /// Computes a value from the key properties of this object.
        /// </summary>
        /// <returns>An object value that uniquely identifies this object. If the key is not yet defined,
        /// returns the current object instance.</returns>
        public override object GetIdentity()
        {
            // AID alone is this entity's identity. Loading another Act with the same AID merges it
            // into this one.
            return this._aid;
        }
        
        partial void OnActTxtChanging(string value);
        
        partial void OnActTxtChanged();
        partial void OnAIDChanging(int value);
        
        partial void OnAIDChanged();
#endregion
    }
}
