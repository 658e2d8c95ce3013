/*
 * Client-side data contract for one storage provider setting: flags for hidden and required, plus
 * a name and a type string. Every setter follows one sequence: skip if the value is unchanged,
 * raise the changing notice, validate, store, then raise the changed notice. These calls feed the
 * ComplexObject base class's change notification and validation. The DataContract namespace must
 * match the one used when the object is serialized, or its members will not bind on
 * deserialization.
 */
namespace WorkBook.StorageProvider {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ProviderSetting' entity type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.StorageProvider")]
    public sealed class ProviderSetting : ComplexObject {
        
        /// <summary>
        /// The backing fields are private and written only by the setters below, so every change
        /// passes through notification and validation.
        /// </summary>
        private bool _hidden;

        private bool _isRequired;

        private string _name;

        private string _type;

        /// <summary>
        /// Initializes a new instance of the <see cref="ProviderSetting"/> class.
        /// </summary>
        public ProviderSetting() {
        }

        #region Properties
        
        /// <summary>
        /// Gets or sets the 'Hidden' value.
        /// </summary>
        [DataMember()]
        public bool Hidden {
            get {
                return this._hidden;
            }
            set {
                // The equality guard means assigning the current value raises no notices and runs
                // no validation, for example setting false when Hidden is already false.
                if ((this._hidden != value)) {
                    // Order matters: the changing notice fires while the old value is still
                    // stored, and the changed notice fires after the write, so listeners see the
                    // old value on the first and the new value on the second.
                    this.RaiseDataMemberChanging("Hidden");
                    this.ValidateProperty("Hidden", value);
                    this._hidden = value;
                    this.RaiseDataMemberChanged("Hidden");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IsRequired' value.
        /// </summary>
        [DataMember()]
        public bool IsRequired {
            get {
                return this._isRequired;
            }
            set {
                if ((this._isRequired != value)) {
                    this.RaiseDataMemberChanging("IsRequired");
                    this.ValidateProperty("IsRequired", value);
                    this._isRequired = value;
                    this.RaiseDataMemberChanged("IsRequired");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Name' value.
        /// </summary>
        [DataMember()]
        public string Name {
            get {
                return this._name;
            }
            set {
                // Strings compare by value here, ordinally and case-sensitively, so reassigning an
                // equal string does nothing, null to null does nothing, but "a" to "A" counts as a
                // change.
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Type' value.
        /// </summary>
        [DataMember()]
        public string Type {
            get {
                return this._type;
            }
            set {
                // Type is a plain string, not a System.Type, so it is compared and validated the
                // same way as Name.
                if ((this._type != value)) {
                    this.RaiseDataMemberChanging("Type");
                    this.ValidateProperty("Type", value);
                    this._type = value;
                    this.RaiseDataMemberChanged("Type");
                }
            }
        }

        #endregion
    }
}
