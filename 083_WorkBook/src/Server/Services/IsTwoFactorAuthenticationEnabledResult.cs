/*
 * A complex-type result carrying two flags about two-factor authentication: whether it is enabled
 * and whether it is disabled on a private network. It has no key or identity. Each setter skips
 * equal values, then raises RaiseDataMemberChanging, validates, stores and raises
 * RaiseDataMemberChanged.
 */
namespace WorkBook.Server.Services {
    using System.ComponentModel.DataAnnotations;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// The 'IsTwoFactorAuthenticationEnabledResult' structural type.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services")]
    public sealed partial class IsTwoFactorAuthenticationEnabledResult : ComplexObject {
        
        /// <summary>
        /// Defaults to false, as does _enabled, until a setter or deserialization assigns it.
        /// </summary>
        private bool _disabledOnPrivateNetwork;
        
        private bool _enabled;
        
        public IsTwoFactorAuthenticationEnabledResult() {
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool DisabledOnPrivateNetwork {
            get {
                return this._disabledOnPrivateNetwork;
            }
            set {
                // Setting the same bool again raises no events and runs no validation.
                if ((this._disabledOnPrivateNetwork != value)) {
                    this.RaiseDataMemberChanging("DisabledOnPrivateNetwork");
                    // Validation comes before the field is written, so a rejected value leaves the
                    // old flag in place.
                    this.ValidateProperty("DisabledOnPrivateNetwork", value);
                    this._disabledOnPrivateNetwork = value;
                    this.RaiseDataMemberChanged("DisabledOnPrivateNetwork");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Enabled {
            get {
                return this._enabled;
            }
            set {
                if ((this._enabled != value)) {
                    this.RaiseDataMemberChanging("Enabled");
                    // The same compare, notify, validate and store order as
                    // DisabledOnPrivateNetwork applies here.
                    this.ValidateProperty("Enabled", value);
                    this._enabled = value;
                    this.RaiseDataMemberChanged("Enabled");
                }
            }
        }
    }
}
