namespace WorkBook.Server.Services.Selvovo.RessourceCreateion {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    
    
    /// <summary>
    /// The 'RessSelAfd' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Selvovo.RessourceCreate" +
        "ion")]
    public sealed partial class RessSelAfd : Entity {
        
        private int _afdID;
        
        private string _afdNavn;
        
        private int _selID;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="RessSelAfd"/> class.
        /// </summary>
        public RessSelAfd() {
            this.OnCreated();
        }

        #region Extensibility Method Definitions

        /// <summary>
        /// This method is invoked from the constructor once initialization is complete.
        /// </summary>
        partial void OnCreated();
        partial void OnAfdIDChanging(int value);
        partial void OnAfdIDChanged();
        partial void OnAfdNavnChanging(string value);
        partial void OnAfdNavnChanged();
        partial void OnSelIDChanging(int value);
        partial void OnSelIDChanged();

        #endregion
        
        /// <summary>
        /// The key is database generated, so a new instance holds the default 0 until the server
        /// assigns it on submit.
        /// </summary>
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [DataMember()]
        public int AfdID {
            get {
                return this._afdID;
            }
            // After the server assigns the key, the first assignment is allowed. Later edits are
            // refused by ValidateProperty before the field changes.
            set {
                if ((this._afdID != value)) {
                    this.ValidateProperty("AfdID", value);
                    this.OnAfdIDChanging(value);
                    this._afdID = value;
                    this.RaisePropertyChanged("AfdID");
                    this.OnAfdIDChanged();
                }
            }
        }

        /// <summary>
        /// AfdNavn is mandatory and at most 255 characters, which is five more than the selection
        /// name allows.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [Required()]
        [StringLength(255)]
        [DataMember()]
        public string AfdNavn {
            get {
                return this._afdNavn;
            }
            set {
                if ((this._afdNavn != value)) {
                    this.OnAfdNavnChanging(value);
                    this.RaiseDataMemberChanging("AfdNavn");
                    this.ValidateProperty("AfdNavn", value);
                    this._afdNavn = value;
                    this.RaiseDataMemberChanged("AfdNavn");
                    this.OnAfdNavnChanged();
                }
            }
        }
        
        /// <summary>
        /// SelID here is an ordinary tracked member, not part of the key, so the owning selection
        /// can change without changing the identity.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMember()]
        public int SelID {
            get {
                return this._selID;
            }
            set {
                if ((this._selID != value)) {
                    this.OnSelIDChanging(value);
                    this.RaiseDataMemberChanging("SelID");
                    this.ValidateProperty("SelID", value);
                    this._selID = value;
                    this.RaiseDataMemberChanged("SelID");
                    this.OnSelIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key fields that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>An object instance that uniquely identifies this entity instance.</returns>
        public override object GetIdentity() {
            // Identity ignores SelID, so entries are unique by AfdID across all selections.
            return _afdID;
        }
        
        /// <summary>
        /// Returns a string representation for this entity.
        /// </summary>
        /// <returns>A string that represents this entity.</returns>
        public override string ToString() {
            // A null AfdNavn, as on a freshly created instance, gives an empty string.
            return this.AfdNavn ?? string.Empty;
        }
    }
}
