/*
 * Defines a client-side entity that links a resource to a customer by id, with an access level and
 * two flags, and keeps its changes tracked through the RIA Services Entity base. Each data-member
 * setter returns early when the value is unchanged. Otherwise it raises the changing notification,
 * validates, stores and raises the changed notification, in that order, so a validation failure
 * leaves the field at its old value. The Cust association is resolved lazily through an EntityRef
 * filtered on CustId, and it keeps a one-to-one back reference on the Cust side. RecId is the key
 * that GetIdentity reports.
 */
namespace WorkBook.Server.Services.Topbar.MySettings
{
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;

    /// <summary>
    /// The data contract namespace must match the one the server uses for this type, or the members
    /// will not deserialize into it.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Topbar.MySettings")]
    public sealed class ResAccess : Entity
    {
        
        private int _accessLevel;
        
        private EntityRef<Cust> _cust;
        
        private int _custId;
        
        private bool _display;
        
        private bool _locked;
        
        private int _recId;
        
        private int _resId;

        /// <summary>
        /// ConcurrencyCheck together with RoundtripOriginal sends the original value back with an
        /// update, so the server can compare it for optimistic concurrency. CustId, Display, ResId
        /// and RecId carry the same pair.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int AccessLevel
        {
            get
            {
                return this._accessLevel;
            }
            set
            {
                // Assigning the current value raises no notifications and runs no validation.
                if ((this._accessLevel != value))
                {
                    this.RaiseDataMemberChanging("AccessLevel");
                    this.ValidateProperty("AccessLevel", value);
                    this._accessLevel = value;
                    this.RaiseDataMemberChanged("AccessLevel");
                }
            }
        }

        [global::System.ComponentModel.DataAnnotations.AssociationAttribute("ResAccess_Cust", "CustId", "CustId")]
        public Cust Cust
        {
            get
            {
                if ((this._cust == null))
                {
                    // The reference is built on first read, not in a constructor. Its filter makes
                    // it resolve to the Cust whose CustId equals this entity's CustId.
                    this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set
            {
                // Reading through the getter creates _cust if needed, so the _cust dereferences
                // further down never see null.
                Cust previous = this.Cust;
                if ((previous != value))
                {
                    this.ValidateProperty("Cust", value);
                    if ((previous != null))
                    {
                        // The old Cust is detached and its back reference cleared before the new
                        // one is attached, so the old Cust no longer points at this ResAccess.
                        this._cust.Entity = null;
                        previous.ResAccess = null;
                    }
                    this._cust.Entity = value;
                    if ((value != null))
                    {
                        // Setting the back reference on the new Cust keeps the one-to-one link
                        // consistent in both directions.
                        value.ResAccess = this;
                    }
                    // Only PropertyChanged is raised, because the association is not a serialized
                    // data member.
                    this.RaisePropertyChanged("Cust");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int CustId
        {
            get
            {
                return this._custId;
            }
            set
            {
                if ((this._custId != value))
                {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Display
        {
            get
            {
                return this._display;
            }
            set
            {
                if ((this._display != value))
                {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }

        /// <summary>
        /// Locked has RoundtripOriginal but no ConcurrencyCheck, so its original value travels with
        /// updates but is not part of the concurrency comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public bool Locked
        {
            get
            {
                return this._locked;
            }
            set
            {
                if ((this._locked != value))
                {
                    this.RaiseDataMemberChanging("Locked");
                    this.ValidateProperty("Locked", value);
                    this._locked = value;
                    this.RaiseDataMemberChanged("Locked");
                }
            }
        }

        /// <summary>
        /// RecId is the key, generated by the database as an identity. Editable(false,
        /// AllowInitialValue=true) allows an initial value but no later edits.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [System.ComponentModel.DataAnnotations.KeyAttribute()]
        [System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedAttribute(System.ComponentModel.DataAnnotations.Schema.DatabaseGeneratedOption.Identity)]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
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
                    // Unlike the other setters, this one skips the data-member changing and
                    // changed calls and raises only PropertyChanged.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public int ResId
        {
            get
            {
                return this._resId;
            }
            set
            {
                if ((this._resId != value))
                {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }

        /// <summary>
        /// This is the predicate for the EntityRef created in the Cust getter. It compares against
        /// the current CustId, so the resolved Cust follows that value.
        /// </summary>
        private bool FilterCust(Cust entity)
        {
            return (entity.CustId == this.CustId);
        }

        /// <summary>
        /// Computes the primary key value.
        /// </summary>
        /// <returns>The primary key value.</returns>
        public override object GetIdentity()
        {
            // Returns the backing field as the entity's identity. A new entity that has not been
            // given a RecId reports the int default of 0.
            return _recId;
        }
    }
}
