namespace WorkBook.Server.Services.ListManager {
    
    
    /// <summary>
    /// The 'Message' entity with server data annotations applied
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ListManager")]
    public sealed class Message : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// The key field, which GetIdentity returns. Messages with equal Id are treated as one
        /// entity in the cache.
        /// </summary>
        private int _id;
        
        private string _messageText;
        
        /// <summary>
        /// Initializes a new instance of the Message class.
        /// </summary>
        public Message() {
        }
        
        /// <summary>
        /// Id can only be set while the entity is new. Once it is attached, changing it throws,
        /// because the key decides the entity's identity.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // The checks, assignment and notification run only when the value really changes,
                // so writing the same value again does not mark the entity modified.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    // Raises only PropertyChanged, not the data member change events, because the
                    // key is not tracked as an editable change.
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string MessageText {
            get {
                return this._messageText;
            }
            set {
                if ((this._messageText != value)) {
                    // Changing is raised before validation and assignment so the original value
                    // can be captured for change tracking. The order Changing, Validate, assign,
                    // Changed must be kept.
                    this.RaiseDataMemberChanging("MessageText");
                    this.ValidateProperty("MessageText", value);
                    this._messageText = value;
                    this.RaiseDataMemberChanged("MessageText");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the Message instance.
        /// This value is used to assist with identity, caching, and change tracking.
        /// </summary>
        /// <returns>An object instance that represents the key of the current Message instance.</returns>
        public override object GetIdentity() {
            return this._id;
        }
    }
}
