/*
 * Client-side entity for a row linking a customer to a resource with an access level and a display
 * flag, identified by the pair CustId and ResId. Each scalar setter follows the same steps: return
 * early on an unchanged value, raise the changing notification, validate, store the value, then
 * raise the changed notification. A value that fails validation is therefore never stored. The
 * Cust association keeps CustId in step with the assigned customer and maintains the customer's
 * back-reference to this row. FilterCust tells the lazily created EntityRef which loaded Cust
 * belongs here.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class ResAccess : Entity {
        
        private int _accessLevel;
        
        /// <summary>
        /// Stays null until the Cust getter first runs, which builds it with FilterCust as its
        /// match rule.
        /// </summary>
        private EntityRef<Cust> _cust;
        
        private int _custId;
        
        private bool _display;
        
        private int _recId;
        
        private int _resId;
        
        public ResAccess() {
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int AccessLevel {
            get {
                return this._accessLevel;
            }
            set {
                // An equal value returns at once, so assigning the same level again raises no
                // notifications and marks nothing as changed.
                if ((this._accessLevel != value)) {
                    this.RaiseDataMemberChanging("AccessLevel");
                    this.ValidateProperty("AccessLevel", value);
                    this._accessLevel = value;
                    this.RaiseDataMemberChanged("AccessLevel");
                }
            }
        }
        
        [AssociationAttribute("Cust_ResAccess", "CustId", "CustId", IsForeignKey=true)]
        public Cust Cust {
            get {
                if ((this._cust == null)) {
                    this._cust = new EntityRef<Cust>(this, "Cust", this.FilterCust);
                }
                return this._cust.Entity;
            }
            set {
                // Reading through the getter rather than the field ensures _cust exists before the
                // assignments below use it.
                Cust previousValue = this.Cust;
                if ((previousValue != value)) {
                    this.ValidateProperty("Cust", value);
                    // Detach the old customer on both sides first, so it no longer points back at
                    // this row.
                    if ((previousValue != null)) {
                        this._cust.Entity = null;
                        previousValue.ResAccess = null;
                    }
                    // The foreign key follows the object. Assigning a Cust whose CustId is 7 sets
                    // CustId to 7, and clearing it resets CustId to 0; either way this row's
                    // identity changes, because CustId is part of the key.
                    if ((value != null)) {
                        this.CustId = value.CustId;
                    }
                    else {
                        this.CustId = default(int);
                    }
                    this._cust.Entity = value;
                    if ((value != null)) {
                        value.ResAccess = this;
                    }
                    // The association is not a data member, so only a property-changed
                    // notification is raised.
                    this.RaisePropertyChanged("Cust");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        public int CustId {
            get {
                return this._custId;
            }
            set {
                if ((this._custId != value)) {
                    this.RaiseDataMemberChanging("CustId");
                    this.ValidateProperty("CustId", value);
                    this._custId = value;
                    this.RaiseDataMemberChanged("CustId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public bool Display {
            get {
                return this._display;
            }
            set {
                if ((this._display != value)) {
                    this.RaiseDataMemberChanging("Display");
                    this.ValidateProperty("Display", value);
                    this._display = value;
                    this.RaiseDataMemberChanged("Display");
                }
            }
        }
        
        /// <summary>
        /// The database produces this value, yet unlike CustId and ResId it is not part of the key.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Computed)]
        [ConcurrencyCheck()]
        public int RecId {
            get {
                return this._recId;
            }
            set {
                if ((this._recId != value)) {
                    this.RaiseDataMemberChanging("RecId");
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaiseDataMemberChanged("RecId");
                }
            }
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        public int ResId {
            get {
                return this._resId;
            }
            set {
                if ((this._resId != value)) {
                    this.RaiseDataMemberChanging("ResId");
                    this.ValidateProperty("ResId", value);
                    this._resId = value;
                    this.RaiseDataMemberChanged("ResId");
                }
            }
        }
        
        /// <summary>
        /// Match rule for the EntityRef: a loaded Cust belongs to this row when its CustId equals
        /// this row's CustId.
        /// </summary>
        private bool FilterCust(Cust entity) {
            return (entity.CustId == this.CustId);
        }
        
        /// <summary>
        /// Builds the composite identity from the two key members in the order CustId, ResId, so
        /// rows sharing the same pair share one identity.
        /// </summary>
        public override object GetIdentity() {
            return EntityKey.Create(this._custId, this._resId);
        }
    }
}
