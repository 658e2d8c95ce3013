/*
 * Client-side data contract describing a storage provider by name, class name and its sequence of
 * ProviderSetting items. Each setter skips unchanged values, then raises the changing notice,
 * validates, stores and raises the changed notice, in that order, feeding the ComplexObject base
 * class's change notification.
 */
namespace WorkBook.StorageProvider {
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'StorageProviderInfo' entity type.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.StorageProvider")]
    public sealed class StorageProviderInfo : ComplexObject {
        
        private string _className;

        private string _name;

        /// <summary>
        /// Held as a plain IEnumerable, so adding or removing items inside the sequence is never
        /// seen here; only replacing the whole sequence reaches the setter.
        /// </summary>
        private System.Collections.Generic.IEnumerable<ProviderSetting> _providerSettings;

        /// <summary>
        /// Initializes a new instance of the <see cref="StorageProviderInfo"/> class.
        /// </summary>
        public StorageProviderInfo() {
        }

        #region Properties
        
        /// <summary>
        /// Gets or sets the 'ClassName' value.
        /// </summary>
        [DataMember()]
        public string ClassName {
            get {
                return this._className;
            }
            set {
                // Strings compare by value, so assigning an equal string from another instance
                // skips both notices and validation.
                if ((this._className != value)) {
                    this.RaiseDataMemberChanging("ClassName");
                    this.ValidateProperty("ClassName", value);
                    this._className = value;
                    this.RaiseDataMemberChanged("ClassName");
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
                if ((this._name != value)) {
                    this.RaiseDataMemberChanging("Name");
                    this.ValidateProperty("Name", value);
                    this._name = value;
                    this.RaiseDataMemberChanged("Name");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ProviderSettings' value.
        /// </summary>
        [DataMember()]
        [Display(AutoGenerateField=false)]
        public System.Collections.Generic.IEnumerable<ProviderSetting> ProviderSettings {
            // The Display attribute above stops UI controls that auto-generate fields from
            // creating one for this sequence.
            get {
                return this._providerSettings;
            }
            set {
                // This is a reference comparison: assigning a different collection with identical
                // items still counts as a change, while mutating the same collection does not.
                if ((this._providerSettings != value)) {
                    this.RaiseDataMemberChanging("ProviderSettings");
                    this.ValidateProperty("ProviderSettings", value);
                    this._providerSettings = value;
                    this.RaiseDataMemberChanged("ProviderSettings");
                }
            }
        }

        #endregion
    }
}
