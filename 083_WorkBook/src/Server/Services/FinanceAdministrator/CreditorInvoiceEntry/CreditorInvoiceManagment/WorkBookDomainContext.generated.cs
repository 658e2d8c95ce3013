/*
 * A client-side entity for a state record. It holds a country id, a nullable identity key, an
 * abbreviation and a name, plus a link to a VendInvDtl. Each scalar setter acts only on a real
 * change: it raises a changing notice, validates, stores the value, then raises a changed notice.
 * The VendInvDtl link is a lazily built EntityRef filtered on the key, and its setter keeps the
 * key and both ends of the link in step. The entity's identity is CountryStateId.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment
{
    /// <summary>
    /// The 'CountryState' entity class.
    /// </summary>
    [System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment")]
    public sealed class CountryState : System.ServiceModel.DomainServices.Client.Entity
    {
        private int _countryId;
        private System.Nullable<int> _countryStateId;
        private string _stateAbbreviation;
        private string _stateName;
        /// <summary>
        /// Stays null until the VendInvDtl getter first runs and creates the EntityRef.
        /// </summary>
        private System.ServiceModel.DomainServices.Client.EntityRef<VendInvDtl> _vendInvDtl;
        /// <summary>
        /// Initializes a new instance of the <see cref="CountryState"/> class.
        /// </summary>
        public CountryState()
        {
        }
        /// <summary>
        /// RoundtripOriginal sends the original value back with updates, and ConcurrencyCheck makes
        /// it part of the optimistic concurrency comparison.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public int CountryId
        {
            get
            {
                return this._countryId;
            }
            set
            {
                // Assigning the value already held raises no notices and runs no validation.
                if ((this._countryId != value))
                {
                    this.RaiseDataMemberChanging("CountryId");
                    // Validation runs while the old value is still stored, so the field changes
                    // only after the check has seen the incoming value.
                    this.ValidateProperty("CountryId", value);
                    this._countryId = value;
                    this.RaiseDataMemberChanged("CountryId");
                }
            }
        }
        /// <summary>
        /// The key is nullable and marked as database-generated, so a newly constructed entity
        /// holds null here until a value is assigned.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(global::System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public System.Nullable<int> CountryStateId
        {
            get
            {
                return this._countryStateId;
            }
            set
            {
                // Comparison on Nullable<int> treats null and null as equal, while null against 5
                // counts as a change.
                if ((this._countryStateId != value))
                {
                    this.RaiseDataMemberChanging("CountryStateId");
                    this.ValidateProperty("CountryStateId", value);
                    this._countryStateId = value;
                    this.RaiseDataMemberChanged("CountryStateId");
                }
            }
        }
        /// <summary>
        /// Limited to 50 characters and optional; StateName below is required and limited to 250.
        /// </summary>
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(50)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string StateAbbreviation
        {
            get
            {
                return this._stateAbbreviation;
            }
            set
            {
                if ((this._stateAbbreviation != value))
                {
                    this.RaiseDataMemberChanging("StateAbbreviation");
                    this.ValidateProperty("StateAbbreviation", value);
                    this._stateAbbreviation = value;
                    this.RaiseDataMemberChanged("StateAbbreviation");
                }
            }
        }
        [System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [System.ComponentModel.DataAnnotations.StringLengthAttribute(250)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        public string StateName
        {
            get
            {
                return this._stateName;
            }
            set
            {
                if ((this._stateName != value))
                {
                    this.RaiseDataMemberChanging("StateName");
                    this.ValidateProperty("StateName", value);
                    this._stateName = value;
                    this.RaiseDataMemberChanged("StateName");
                }
            }
        }
        /// <summary>
        /// Gets or sets the 'VendInvDtl' association for the <see cref="CountryState"/> entity.
        /// </summary>
        [System.ComponentModel.DataAnnotations.AssociationAttribute("VendInvDtl_CountryState", "CountryStateId", "StateId", IsForeignKey=true)]
        public VendInvDtl VendInvDtl
        {
            get
            {
                if ((this._vendInvDtl == null))
                {
                    // Built on first read, with FilterVendInvDtl deciding which loaded VendInvDtl
                    // belongs to this state.
                    this._vendInvDtl = new System.ServiceModel.DomainServices.Client.EntityRef<VendInvDtl>(this, "VendInvDtl", this.FilterVendInvDtl);
                }
                return this._vendInvDtl.Entity;
            }
            set
            {
                // Reading through the getter ensures _vendInvDtl exists before the steps below use
                // it.
                VendInvDtl previous = this.VendInvDtl;
                if ((previous != value))
                {
                    this.ValidateProperty("VendInvDtl", value);
                    if ((previous != null))
                    {
                        // The old link is cleared on both sides before any new value is attached.
                        this._vendInvDtl.Entity = null;
                        previous.CountryState = null;
                    }
                    if ((value != null))
                    {
                        // Copying StateId into the key keeps the filter true; for example, a
                        // StateId of 7 sets CountryStateId to 7.
                        this.CountryStateId = value.StateId;
                    }
                    else
                    {
                        // Clearing the link also clears the key back to null.
                        this.CountryStateId = default(System.Nullable<int>);
                    }
                    // The entity is stored only after the key has changed, so it already passes
                    // the filter.
                    this._vendInvDtl.Entity = value;
                    if ((value != null))
                    {
                        // This sets the reverse side of the link. If that side assigns this
                        // property again with the same entity, previous equals value and the call
                        // ends without repeating work.
                        value.CountryState = this;
                    }
                    this.RaisePropertyChanged("VendInvDtl");
                }
            }
        }
        private bool FilterVendInvDtl(VendInvDtl entity)
        {
            // An entity matches only when its StateId equals this entity's current key.
            return (entity.StateId == this.CountryStateId);
        }
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity()
        {
            // The identity is the key alone, so two instances with the same CountryStateId share
            // one identity.
            return this._countryStateId;
        }
        public override string ToString()
        {
            // For example, "TX" and "Texas" give "TX - Texas"; null parts become empty text in the
            // concatenation.
            return this.StateAbbreviation + " - " + this.StateName;
        }
    }
}
