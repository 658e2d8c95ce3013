/*
 * A client-side Portal entity whose four data properties share one setter pattern: skip if the
 * value is unchanged, raise the changing notice, validate, store, then raise the changed notice.
 * The Ress property links this Portal to one Ress entity through a lazily built EntityRef that
 * finds its target by matching PortalId. Setting Ress keeps the key and both ends of the link in
 * step, and GetIdentity exposes PortalId as the entity key.
 */
namespace WorkBook.Server.Services.Portal.Topbar {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The data-contract namespace is part of how serialized Portal data is bound to this type, so
    /// it must stay in step with the data being sent.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.Topbar")]
    public sealed class Portal : Entity {
        
        private bool _isActive;
        
        private byte[] _portalIcon;
        
        private Nullable<int> _portalId;
        
        private string _portalName;
        
        /// <summary>
        /// Stays null until Ress is first read, which creates it.
        /// </summary>
        private EntityRef<Ress> _ress;
        
        /// <summary>
        /// Gets or sets the Portal's IsActive value.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // Assigning the current value raises no notifications at all.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Portal's PortalIcon value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        public byte[] PortalIcon {
            get {
                return this._portalIcon;
            }
            set {
                // Arrays compare by reference here: a new array with identical bytes still counts
                // as a change, while editing the stored array in place raises nothing.
                if ((this._portalIcon != value)) {
                    this.RaiseDataMemberChanging("PortalIcon");
                    this.ValidateProperty("PortalIcon", value);
                    this._portalIcon = value;
                    this.RaiseDataMemberChanged("PortalIcon");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Portal's PortalId value.
        /// </summary>
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        public Nullable<int> PortalId {
            get {
                return this._portalId;
            }
            set {
                // Lifted comparison: null and 0 count as different, and null to null is no change.
                if ((this._portalId != value)) {
                    this.RaiseDataMemberChanging("PortalId");
                    this.ValidateProperty("PortalId", value);
                    this._portalId = value;
                    this.RaiseDataMemberChanged("PortalId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Portal's PortalName value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [StringLengthAttribute(200)]
        [ConcurrencyCheckAttribute()]
        public string PortalName {
            get {
                return this._portalName;
            }
            set {
                if ((this._portalName != value)) {
                    this.RaiseDataMemberChanging("PortalName");
                    // Validation runs on the incoming value before it is stored, so rules such as
                    // the 200-character length apply to the new name.
                    this.ValidateProperty("PortalName", value);
                    this._portalName = value;
                    this.RaiseDataMemberChanged("PortalName");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the Ress value for this Portal.
        /// </summary>
        [AssociationAttribute("Ress_Portal", "PortalId", "PortalId", IsForeignKey=true)]
        public Ress Ress {
            get {
                if ((this._ress == null)) {
                    // FilterRess decides which loaded Ress this reference resolves to.
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                // Reading through the getter also creates _ress, which the lines below rely on.
                Ress previousValue = this.Ress;
                if ((previousValue != value)) {
                    this.ValidateProperty("Ress", value);
                    // Detach the old Ress on both sides so neither still points at the other.
                    if ((previousValue != null)) {
                        this._ress.Entity = null;
                        previousValue.Portal = null;
                    }
                    if ((value != null)) {
                        // Copy the key so FilterRess keeps matching: a Ress with PortalId 7 sets
                        // this PortalId to 7.
                        this.PortalId = value.PortalId;
                    }
                    else {
                        // Clearing the link also clears the key to null.
                        this.PortalId = default(Nullable<int>);
                    }
                    this._ress.Entity = value;
                    if ((value != null)) {
                        // Point the other end back at this Portal so both sides agree.
                        value.Portal = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        /// <summary>
        /// Filter method for the Ress association's OtherKey property.
        /// </summary>
        private bool FilterRess(Ress entity) {
            // Nullable equality: null equals null, so a Portal without an id matches a Ress
            // without one.
            return (entity.PortalId == this.PortalId);
        }

        /// <summary>
        /// Returns the object identifier for this entity type.
        /// </summary>
        public override object GetIdentity() {
            // Null until a PortalId is assigned.
            return this._portalId;
        }
    }
}
