/*
 * Client entity for one system setting row, loaded by the list manager context through
 * GetSystemSettingsQuery into a set that allows no local changes. Each setter does nothing when
 * the value is unchanged; otherwise it validates the new value and raises change notifications.
 * GetIdentity returns Id, so repeated loads of the same row resolve to one cached instance. All
 * four members carry ConcurrencyCheck and RoundtripOriginal, so their original values would go
 * back with any update for comparison.
 */
namespace WorkBook.Server.Services.ListManager {
    
    
    /// <summary>
    /// The 'SystemSetting' entity with server data annotations applied
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.ListManager")]
    public sealed class SystemSetting : global::System.ServiceModel.DomainServices.Client.Entity {
        
        /// <summary>
        /// Nullable, so null is a valid stored value, distinct from 0.
        /// </summary>
        private global::System.Nullable<byte> _dataType;
        
        private int _id;
        
        private string _name;
        
        private string _value;
        
        /// <summary>
        /// Initializes a new instance of the SystemSetting class.
        /// </summary>
        public SystemSetting() {
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<byte> DataType {
            get {
                return this._dataType;
            }
            set {
                // Lifted comparison: null compared with null counts as equal and skips the update,
                // while null to 0, or 3 to null, counts as a change.
                if ((this._dataType != value)) {
                    // Changing is raised before validation and assignment so the base class can
                    // note the value as it was before the change.
                    this.RaiseDataMemberChanging("DataType");
                    this.ValidateProperty("DataType", value);
                    this._dataType = value;
                    this.RaiseDataMemberChanged("DataType");
                }
            }
        }
        
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int Id {
            get {
                return this._id;
            }
            set {
                // The key setter uses RaisePropertyChanged instead of the changing/changed pair
                // the other members use. Together with Editable(false, AllowInitialValue=true),
                // the Id is meant to be set once as an initial value rather than edited.
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        /// <summary>
        /// Required and StringLength(100) are checked by ValidateProperty in the setter. A null or
        /// empty name, or one of 101 characters, is reported as invalid.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RequiredAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(100)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Name {
            get {
                return this._name;
            }
            set {
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Value has a 500-character limit but no Required, so null is accepted.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.ConcurrencyCheckAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        [global::System.ComponentModel.DataAnnotations.StringLengthAttribute(500)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Value {
            get {
                return this._value;
            }
            set {
                if ((this._value != value)) {
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                }
            }
        }
        
        /// <summary>
        /// Computes a value from the key properties of the SystemSetting instance.
        /// This value is used to assist with identity, caching, and change tracking.
        /// </summary>
        /// <returns>An object instance that represents the key of the current SystemSetting instance.</returns>
        public override object GetIdentity() {
            // The boxed Id is the identity: two loads that both return Id 7 resolve to the same
            // cached entity in the set instead of two copies.
            return this._id;
        }
    }
}
