/*
 * Client-side entity with the integer key ResourceTypeID and a required name. Each setter ignores
 * a value equal to the current one. Otherwise it calls its partial Changing hook, validates the
 * value against the property's attributes, stores it and calls its Changed hook. The name setter
 * also raises the data-member changing and changed notifications, while the key setter raises only
 * a plain property change. GetIdentity returns the key alone.
 */
namespace WorkBook.Server.Services {
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'ResourceType' entity class.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class ResourceType : Entity {
        
        private int _resourceTypeID;
        
        private string _resourceTypeName;
        
        #region Extensibility Method Definitions

        partial void OnResourceTypeIDChanging(int value);
        partial void OnResourceTypeIDChanged();
        partial void OnResourceTypeNameChanging(string value);
        partial void OnResourceTypeNameChanged();

        #endregion
        
        /// <summary>
        /// The key may be given an initial value but not edited afterwards, and its original value
        /// is sent back with updates for the concurrency check.
        /// </summary>
        [DataMember()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int ResourceTypeID {
            get {
                return this._resourceTypeID;
            }
            set {
                if ((this._resourceTypeID != value)) {
                    this.OnResourceTypeIDChanging(value);
                    // Validation runs before the store, so a value rejected by the attributes
                    // never reaches _resourceTypeID.
                    this.ValidateProperty("ResourceTypeID", value);
                    this._resourceTypeID = value;
                    this.RaisePropertyChanged("ResourceTypeID");
                    this.OnResourceTypeIDChanged();
                }
            }
        }
        
        /// <summary>
        /// ResourceTypeName must not be null or empty, but no length limit is applied.
        /// </summary>
        [DataMember()]
        [Required()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public string ResourceTypeName {
            get {
                return this._resourceTypeName;
            }
            set {
                if ((this._resourceTypeName != value)) {
                    this.OnResourceTypeNameChanging(value);
                    this.RaiseDataMemberChanging("ResourceTypeName");
                    // A rejected name is refused here, before _resourceTypeName changes, so the
                    // changed notification and hook do not run.
                    this.ValidateProperty("ResourceTypeName", value);
                    this._resourceTypeName = value;
                    this.RaiseDataMemberChanged("ResourceTypeName");
                    this.OnResourceTypeNameChanged();
                }
            }
        }

        /// <summary>
        /// Computes a value from the key properties of the ResourceType object.
        /// </summary>
        /// <returns>An object instance that contains the key property values.</returns>
        public override object GetIdentity() {
            // The identity is the single key value, so two instances with the same ResourceTypeID
            // give the same identity.
            return this._resourceTypeID;
        }
    }
}
