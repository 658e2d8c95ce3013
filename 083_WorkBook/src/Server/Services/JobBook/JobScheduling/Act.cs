/*
 * Client entity for the Act table. AID is both its key and its identity; ActTxt and IsActive are
 * round-tripped, concurrency-checked data members. ActLang is the parent found by matching its Aid
 * to AID, and assigning it keeps AID and the parent's Acts link in step.
 */
namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Act' entity.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class Act : Entity {
        
        private EntityRef<ActLang> _actLang;
        
        private string _actTxt;
        
        private int _aid;
        
        private bool _isActive;
        
        #region Entity Relationship.
        
        /// <summary>
        /// Gets or sets a parent 'ActLang' entity referenced by AID.
        /// </summary>
        [Association("ActLang_Act", "AID", "Aid", IsForeignKey=true)]
        public ActLang ActLang {
            get {
                // The reference is created on first access, with FilterActLang choosing which
                // loaded ActLang belongs to this Act.
                if ((_actLang == null)) {
                    _actLang = new EntityRef<ActLang>(this, "ActLang", this.FilterActLang);
                }
                return _actLang.Entity;
            }
            set {
                // Reading the current parent through the getter makes sure the EntityRef exists
                // before it is changed.
                ActLang previous = this.ActLang;
                if ((previous != value)) {
                    this.ValidateProperty("ActLang", value);
                    // Unlinks the old parent on both sides before linking the new one.
                    if ((previous != null)) {
                        // NOTE: This value will be overwritten by the new relationship
                        // or when the association is saved
                        _actLang.Entity = null;
                        previous.Acts = null;
                    }
                    if ((value != null)) {
                        // The foreign key follows the parent: assigning an ActLang with Aid 7 sets
                        // AID to 7, and assigning null sets it to 0.
                        this.AID = value.Aid;
                    }
                    else {
                        this.AID = 0;
                    }
                    _actLang.Entity = value;
                    if ((value != null)) {
                        // Completes the two-way link by pointing the parent's Acts back at this
                        // entity.
                        value.Acts = this;
                    }
                    this.RaisePropertyChanged("ActLang");
                }
            }
        }
        #endregion
        
        #region Properties.
        
        /// <summary>
        /// Gets or sets the 'ActTxt' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public string ActTxt {
            get {
                return this._actTxt;
            }
            set {
                if ((this._actTxt != value)) {
                    this.RaiseDataMemberChanging("ActTxt");
                    this.ValidateProperty("ActTxt", value);
                    this._actTxt = value;
                    this.RaiseDataMemberChanged("ActTxt");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'AID' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        [KeyAttribute()]
        public int AID {
            get {
                return this._aid;
            }
            set {
                // Only a real change raises the changing and changed notifications and runs
                // validation. Because AID is the key, it also changes the entity's identity.
                if ((this._aid != value)) {
                    this.RaiseDataMemberChanging("AID");
                    this.ValidateProperty("AID", value);
                    this._aid = value;
                    this.RaiseDataMemberChanged("AID");
                }
            }
        }
                
        /// <summary>
        /// Gets or sets the 'IsActive' value.
        /// </summary>
        [DataMemberAttribute()]
        [RoundtripOriginalAttribute()]
        [ConcurrencyCheckAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        #endregion
        
        
        /// <summary>
        /// Matches a loaded ActLang to this Act when its Aid equals AID.
        /// </summary>
        private bool FilterActLang(ActLang entity) {
            return (entity.Aid == this.AID);
        }
        
        /// <summary>
        /// Identity is the AID value, the same field marked as the key.
        /// </summary>
        public override object GetIdentity() {
            return this._aid;
        }
    }
}
