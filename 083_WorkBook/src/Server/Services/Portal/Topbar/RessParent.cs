namespace WorkBook.Server.Services.Portal.Topbar {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// The 'RessParent' class.
    /// </summary>
    /// <remarks>
    /// Generated based on the [Key], [Timestamp], and [Editable(false)] attributes found on members of the server-side RessParent type.
    /// </remarks>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Portal.Topbar")]
    public sealed class RessParent : Entity {
        
        /// <summary>
        /// Holds the single related Ress. It is created lazily on first read of the Ress property,
        /// so it is null until then.
        /// </summary>
        private EntityRef<Ress> _ress;
        
        private Nullable<int> _ressID;
        
        private string _ressNavn;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessParent"/> class.
        /// </summary>
        public RessParent() {
        }
        
        /// <summary>
        /// Gets or sets the 'Ress' value.
        /// </summary>
        [Association("Ress_RessParent", "RessID", "ParentResId", IsForeignKey=true)]
        public Ress Ress {
            get {
                // The EntityRef is built on first access because it needs the filter below, which
                // reads RessID. Resolution is deferred until the value is actually asked for.
                if ((this._ress == null)) {
                    this._ress = new EntityRef<Ress>(this, "Ress", this.FilterRess);
                }
                return this._ress.Entity;
            }
            set {
                // Reading through the property rather than the field makes sure the EntityRef
                // exists before its Entity is cleared or assigned further down.
                Ress previous = this.Ress;
                if ((previous != value)) {
                    this.ValidateProperty("Ress", value);
                    // The old Ress is detached on both sides before the new one is attached.
                    // Without this, the previous Ress would keep pointing back at this parent.
                    if ((previous != null)) {
                        this._ress.Entity = null;
                        previous.RessParent = null;
                    }
                    if ((value != null)) {
                        // The key is copied from the related entity's ParentResId. For example,
                        // assigning a Ress whose ParentResId is 12 sets RessID to 12. Assigning
                        // null clears RessID.
                        this.RessID = value.ParentResId;
                    }
                    else {
                        this.RessID = default(Nullable<int>);
                    }
                    // The reference is set only after RessID has changed, so that FilterRess sees
                    // the new key.
                    this._ress.Entity = value;
                    if ((value != null)) {
                        // Setting the back-reference on the new Ress keeps both ends of the
                        // association in agreement.
                        value.RessParent = this;
                    }
                    this.RaisePropertyChanged("Ress");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessID' value.
        /// </summary>
        [DataMember()]
        [Key()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        public Nullable<int> RessID {
            get {
                return this._ressID;
            }
            set {
                // Assigning an equal value raises no change events and skips validation. The same
                // guard is used in every setter below.
                if ((this._ressID != value)) {
                    this.RaiseDataMemberChanging("RessID");
                    // Validation runs before the field is written. A rejected value throws and
                    // leaves the old key in place.
                    this.ValidateProperty("RessID", value);
                    this._ressID = value;
                    this.RaiseDataMemberChanged("RessID");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RessNavn' value.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(255)]
        public string RessNavn {
            get {
                return this._ressNavn;
            }
            set {
                // RessNavn is required and limited to 255 characters. ValidateProperty enforces
                // both rules before the value is stored.
                if ((this._ressNavn != value)) {
                    this.RaiseDataMemberChanging("RessNavn");
                    this.ValidateProperty("RessNavn", value);
                    this._ressNavn = value;
                    this.RaiseDataMemberChanged("RessNavn");
                }
            }
        }
        
        /// <summary>
        /// This decides which loaded Ress belongs to this parent. A null RessID matches only a Ress
        /// whose ParentResId is also null.
        /// </summary>
        private bool FilterRess(Ress entity) {
            return (entity.ParentResId == this.RessID);
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // The identity is the nullable key itself. An unsaved parent whose key has not been
            // assigned yet therefore has a null identity.
            return this._ressID;
        }
    }
}
