/*
 * Holds one CompAll record as a client-side RIA Services entity, keyed by CompID, with a Required
 * CompName of up to 250 characters, a CompInitial of up to 50 and an IsActive flag. Setters leave
 * unchanged values alone. Otherwise the three data setters pass through hooks, change tracking,
 * validation and notification, while CompID takes the shorter key path. ToString shows CompName.
 */
namespace WorkBook.Server.Services.Roles {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'CompAll' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Roles")]
    public sealed partial class CompAll : Entity {
        
        /// <summary>
        /// Key field. CompID carries no DatabaseGenerated attribute, so nothing here marks its
        /// value as produced by the database, and it stays 0 until assigned or loaded.
        /// </summary>
        private int _compID;
        
        private string _compInitial;
        
        private string _compName;
        
        private bool _isActive;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="CompAll"/> class.
        /// </summary>
        public CompAll() {
            // When OnCreated runs, both strings are null, CompID is 0 and IsActive is false.
            this.OnCreated();
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnCompIDChanging(int value);
        partial void OnCompIDChanged();
        partial void OnCompInitialChanging(string value);
        partial void OnCompInitialChanged();
        partial void OnCompNameChanging(string value);
        partial void OnCompNameChanged();
        partial void OnIsActiveChanging(bool value);
        partial void OnIsActiveChanged();

        #endregion
        
        /// <summary>
        /// AllowInitialValue lets the key receive its first value; after that, Editable(false)
        /// marks it as not editable.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                if ((this._compID != value)) {
                    // The key path validates first and notifies through RaisePropertyChanged only,
                    // so it skips the data-member change tracking that the other three setters
                    // use.
                    this.ValidateProperty("CompID", value);
                    this.OnCompIDChanging(value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                    this.OnCompIDChanged();
                }
            }
        }

        /// <summary>
        /// CompInitial allows up to 50 characters and may be null.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [StringLength(50)]
        [DataMember()]
        public string CompInitial {
            get {
                return this._compInitial;
            }
            set {
                if ((this._compInitial != value)) {
                    this.OnCompInitialChanging(value);
                    this.RaiseDataMemberChanging("CompInitial");
                    this.ValidateProperty("CompInitial", value);
                    this._compInitial = value;
                    this.RaiseDataMemberChanged("CompInitial");
                    this.OnCompInitialChanged();
                }
            }
        }
        
        /// <summary>
        /// Required rejects null, an empty string and, by default, whitespace-only text;
        /// StringLength then caps the name at 250 characters.
        /// </summary>
        [Required()]
        [StringLength(250)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.OnCompNameChanging(value);
                    this.RaiseDataMemberChanging("CompName");
                    // CompName is validated after tracking has opened, so the pre-change state is
                    // already captured when the Required and StringLength checks run.
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                    this.OnCompNameChanged();
                }
            }
        }
        
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    // Assigning IsActive its current value skips the hooks, tracking, validation
                    // and notification below.
                    this.OnIsActiveChanging(value);
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                    this.OnIsActiveChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Returns the boxed CompID as this instance's identity.
            return _compID;
        }
        
        /// <summary>
        /// Returns a string representation for this entity.
        /// </summary>
        /// <returns>A string that represents this entity.</returns>
        public override string ToString() {
            // Returns null on a fresh instance, because CompName starts unset even though it is
            // Required.
            return this.CompName;
        }
    }
}
