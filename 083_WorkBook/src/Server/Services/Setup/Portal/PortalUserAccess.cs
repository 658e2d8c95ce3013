using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.Portal
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Portal")]
    public sealed partial class PortalUserAccess : Entity
    {
        /// <summary>
        /// Stays null until the Cust getter first reads it. The getter then builds it once and
        /// reuses it.
        /// </summary>
        private EntityRef<Cust> _cust;
        
        /// <summary>
        /// A null value means no customer is linked. ConcurrencyCheck and RoundtripOriginal send
        /// the loaded value back with each update, so the server can detect a concurrent change.
        /// </summary>
        private Nullable<int> _custId;
        
        private int _portalUserAccessId;
        
        private int _resourceId;
        /// <summary>
        /// Initializes a new instance of the PortalUserAccess class.
        /// </summary>
        public PortalUserAccess()
        {
            // The partial OnCreated hook runs after field defaults are in place. Any
            // implementation sees CustId as null and both ids as 0.
            this.OnCreated();
        }

        #region Members

        /// <summary>
        /// The association pairs this CustId with Cust.CustId. The related Cust is looked up
        /// through FilterCust, not stored as a key copy. Setting Cust does not write CustId, so the
        /// foreign key must be set on its own for the server to see the link.
        /// </summary>
        [Association("PortalUserAccess_Cust", "CustId", "CustId")]
        public Cust Cust
        {
            get
            {
                if ((this._cust == null))
                {
                    // FilterCust is bound here, and the reference then resolves against whatever
                    // CustId holds at read time.
                    this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set
            {
                // The previous value is read through the getter, so the lazy reference exists
                // before either side is changed.
                Cust previous = this.Cust;
                if ((previous != value))
                {
                    this.ValidateProperty("Cust", value);
                    // The old customer is detached on both sides before the new one is attached.
                    // Without this, the old Cust's back reference would still point at this
                    // record.
                    if ((previous != null))
                    {
                        this._cust.Entity = null;
                        previous.PortalUserAccess = null;
                    }
                    this._cust.Entity = value;
                    if ((value != null))
                    {
                        // This sets the back reference on the new customer so both ends agree. Any
                        // other record the Cust pointed to is displaced by its own setter.
                        value.PortalUserAccess = this;
                    }
                    this.RaisePropertyChanged("Cust");
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public Nullable<int> CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    // The changing notice comes before validation and assignment, so change
                    // tracking records the original value first. A value that fails validation
                    // throws before the field is stored.
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        /// <summary>
        /// This is the identity key and is assigned by the database on insert. Editable(false,
        /// AllowInitialValue=true) allows only the first assignment, as when the server fills it.
        /// </summary>
        [Key()]
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGenerated(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        public int PortalUserAccessId
        {
            get
            {
                return this._portalUserAccessId;
            }
            set
            {
                if ((this._portalUserAccessId != value))
                {
                    // The key raises a plain property change, not a data-member change, so setting
                    // it is not tracked as an edit.
                    this.ValidateProperty("PortalUserAccessId", value);
                    this._portalUserAccessId = value;
                    this.RaisePropertyChanged("PortalUserAccessId");
                }
            }
        }
        
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    // ResourceId takes part in the concurrency check, so an unchanged original is
                    // sent back with updates.
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }

        #endregion

        /// <summary>
        /// This runs for each candidate Cust. It compares with lifted nullable equality, so a null
        /// CustId here matches no Cust with a set id.
        /// </summary>
        private bool FilterCust(Cust entity)
        {
            return entity.CustId == this.CustId;
        }
        
        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        /// <summary>
        /// This method is invoked before the value of the CustId property changes.
        /// </summary>
        partial void OnCustIdChanging(Nullable<int> value);
        /// <summary>
        /// This method is invoked after the value of the CustId property has changed.
        /// </summary>
        partial void OnCustIdChanged();
        /// <summary>
        /// This method is invoked before the value of the PortalUserAccessId property changes.
        /// </summary>
        partial void OnPortalUserAccessIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the PortalUserAccessId property has changed.
        /// </summary>
        partial void OnPortalUserAccessIdChanged();
        /// <summary>
        /// This method is invoked before the value of the ResourceId property changes.
        /// </summary>
        partial void OnResourceIdChanging(int value);
        /// <summary>
        /// This method is invoked after the value of the ResourceId property has changed.
        /// </summary>
        partial void OnResourceIdChanged();

        #endregion

        #region Identity
        /// <summary>
        /// Gets the unique identifier of this entity instance.
        /// </summary>
        public override object GetIdentity()
        {
            // This must return the same value as the Key property. The entity set identifies
            // instances by it.
            return _portalUserAccessId;
        }
        #endregion
    }
}
