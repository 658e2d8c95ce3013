namespace WorkBook.Server.Services.ListManager {
    
    
    /// <summary>
    /// The 'UserSetting' entity with server data annotations applied
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ListManager")]
    public sealed class UserSetting : global::System.ServiceModel.DomainServices.Client.Entity {
        
        private string _name;
        
        private string _value;
        
        /// <summary>
        /// Initializes a new instance of the UserSetting class.
        /// </summary>
        public UserSetting() {
        }
        
        /// <summary>
        /// The string Name is the key. Two settings that differ only in letter case are different
        /// entities, because string comparison here is ordinal.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                // Once attached, Name cannot change (Editable false), so the key stays fixed.
                if ((this._name != value)) {
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaisePropertyChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Value has no length or Required rule on the client, so any string, including null,
        /// passes validation here.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    // The only editable member. Changing it marks the attached entity as modified,
                    // so it is sent on the next SubmitChanges.
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the UserSetting instance.
        /// This value is used to assist with identity, caching, and change tracking.
        /// </summary>
        /// <returns>An object instance that represents the key of the current UserSetting instance.</returns>
        public override object GetIdentity() {
            // A null Name gives a null identity, so a new entity must get its Name before it is
            // added to the set.
            return this._name;
        }
    }
}
