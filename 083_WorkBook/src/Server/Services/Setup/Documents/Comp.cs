/*
 * Client-side company entity with a caller-supplied integer key, a required name of up to 250
 * characters and an active flag. Setters validate and raise notifications only when the value
 * differs, and ToString returns the name so the object displays as its name wherever a string is
 * requested from it.
 */
namespace WorkBook.Server.Services.Setup.Documents {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'Comp' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Document" +
        "s")]
    public sealed class Comp : Entity {
        
        private int _compID;
        
        private string _compName;
        
        private bool _isActive;
        
        /// <summary>
        /// No DatabaseGenerated attribute, so the caller supplies CompID. It can be set on a new
        /// instance but not edited afterwards.
        /// </summary>
        [DataMemberAttribute()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int CompID {
            get {
                return this._compID;
            }
            set {
                // Key setter: raises only PropertyChanged, without the data-member
                // changing/changed pair.
                if ((this._compID != value)) {
                    this.ValidateProperty("CompID", value);
                    this._compID = value;
                    this.RaisePropertyChanged("CompID");
                }
            }
        }
        
        /// <summary>
        /// Required rejects null and "", and the cap is 250 characters.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [Required()]
        [StringLength(250)]
        [RoundtripOriginal()]
        public string CompName {
            get {
                return this._compName;
            }
            set {
                if ((this._compName != value)) {
                    this.RaiseDataMemberChanging("CompName");
                    this.ValidateProperty("CompName", value);
                    this._compName = value;
                    this.RaiseDataMemberChanged("CompName");
                }
            }
        }
        
        /// <summary>
        /// A bool with no validation attribute; only a flip notifies.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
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
        
        /// <summary>
        /// Returns a string representation of this object.
        /// </summary>
        public override string ToString() {
            // Returns CompName as stored, so this is null on a new instance until a name is set.
            return CompName;
        }
        
        /// <summary>
        /// Returns the object's identity.
        /// </summary>
        public override object GetIdentity() {
            // Returns the boxed CompID for identity matching; 0 until the key is assigned.
            return this._compID;
        }
    }
}
