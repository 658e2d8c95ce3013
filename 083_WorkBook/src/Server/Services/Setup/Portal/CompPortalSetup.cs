/*
 * Client-side entity for a company's portal setup, identified by CompID and linked to a
 * ResourceCompanyAccessPortalSetup through that key. Property setters announce the change and
 * validate before storing. The association setter keeps the foreign key and both ends of the link
 * in step.
 */
namespace WorkBook.Server.Services.Setup.Portal {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;

    /// <summary>
    /// The 'CompPortalSetup' entity
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed class CompPortalSetup : Entity
    {
        /// <summary>
        /// Backing field for the key property; GetIdentity also returns it.
        /// </summary>
        private int _compID;
        
        private string _compName;
        
        /// <summary>
        /// Created by the association getter the first time that property is read, so it stays null
        /// until then.
        /// </summary>
        private EntityRef<ResourceCompanyAccessPortalSetup> _resourceCompanyAccessPortalSetup;
        
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="CompPortalSetup"/> class.
        /// </summary>
        public CompPortalSetup()
        {
        }
        #endregion
        
        /// <summary>
        /// Gets or sets the CompID.
        /// </summary>
        [Key()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID
        {
            get
            {
                return this._compID;
            }
            set
            {
                // Assigning the current value is a no-op, so it raises no events and runs no
                // validation.
                if ((this._compID != value))
                {
                    // Signalling before the field changes lets the change tracker keep the
                    // original value, which RoundtripOriginal and ConcurrencyCheck send back on
                    // submit.
                    this.RaiseDataMemberChanging("CompID");
                    // If validation throws, the field keeps its old value and no changed event is
                    // raised.
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaiseDataMemberChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the CompName.
        /// </summary>
        [Required()]
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(250)]
        public string CompName
        {
            get
            {
                return this._compName;
            }
            set
            {
                // The comparison is by string value, so assigning an equal string with a different
                // reference is still a no-op.
                if ((this._compName != value))
                {
                    this.RaiseDataMemberChanging("CompName");
                    // Required rejects null and empty strings, and StringLength rejects a name of
                    // 251 or more characters, before the field is written.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'ResourceCompanyAccessPortalSetup' reference value.
        /// </summary>
        [Association("ResourceCompanyAccessPortalSetup_CompPortalSetup", "CompID", "CompId", IsForeignKey = true)]
        public ResourceCompanyAccessPortalSetup ResourceCompanyAccessPortalSetup
        {
            get
            {
                // The EntityRef is built lazily with this entity, the property name and the filter
                // that decides which loaded entity is the match.
                if ((this._resourceCompanyAccessPortalSetup == null))
                {
                    this._resourceCompanyAccessPortalSetup = new EntityRef<ResourceCompanyAccessPortalSetup>(this, "ResourceCompanyAccessPortalSetup", this.FilterResourceCompanyAccessPortalSetup);
                }
                return this._resourceCompanyAccessPortalSetup.Entity;
            }
            set
            {
                // Reading through the getter first makes sure the EntityRef exists; the writes to
                // its Entity below depend on that.
                ResourceCompanyAccessPortalSetup previous = this.ResourceCompanyAccessPortalSetup;
                if ((previous != value))
                {
                    this.ValidateProperty("ResourceCompanyAccessPortalSetup", value);
                    if ((previous != null))
                    {
                        // The old link is cleared on this side before the previous entity is told
                        // to drop its back-reference.
                        this._resourceCompanyAccessPortalSetup.Entity = null;
                        previous.CompPortalSetup = null;
                    }
                    if ((value != null))
                    {
                        // The foreign key follows the new target; assigning one whose CompId is 7
                        // sets CompID to 7, so the filter then matches it.
                        this.CompID = value.CompId;
                    }
                    else
                    {
                        // Clearing the link resets the key to 0.
                        this.CompID = default(int);
                    }
                    // The reference is stored after the key changes, so the filter and the stored
                    // entity agree.
                    this._resourceCompanyAccessPortalSetup.Entity = value;
                    if ((value != null))
                    {
                        // The back-reference is set last, once this side is fully updated.
                        value.CompPortalSetup = this;
                    }
                    this.RaisePropertyChanged("ResourceCompanyAccessPortalSetup");
                }
            }
        }
        
        private bool FilterResourceCompanyAccessPortalSetup(ResourceCompanyAccessPortalSetup entity)
        {
            // Matches on the key alone, so any loaded entity whose CompId equals this CompID
            // counts as the linked one.
            return (entity.CompId == this.CompID);
        }
        
        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        public override object GetIdentity()
        {
            // The boxed key is the identity the entity container uses to recognise a loaded copy
            // of the same entity.
            return this._compID;
        }
    }
}
