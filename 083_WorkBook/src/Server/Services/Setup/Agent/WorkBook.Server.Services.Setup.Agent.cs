/*
 * Holds one pick-list entry for the agent setup service on the client as a tracked RIA entity,
 * keyed by the Guid Id that GetIdentity returns. Its setters skip an unchanged value, then run the
 * Changing hook, the changing notice, validation, the write, the changed notice and the Changed
 * hook, in that order.
 */
namespace WorkBook.Server.Services.Setup.Agent {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PickListEx' entity class.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.Agent")]
    public sealed partial class PickListEx : Entity {
        private string _description;
        
        private System.Guid _id;
        
        private System.Nullable<int> _value;
        
        public PickListEx() {
        }
        
        /// <summary>
        /// Description and Value carry neither RoundtripOriginal nor ConcurrencyCheck, so their
        /// original values are not sent back and take no part in an update's concurrency
        /// comparison.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Description {
            get {
                return this._description;
            }
            set {
                if ((this._description != value)) {
                    this.OnDescriptionChanging(value);
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                    this.OnDescriptionChanged();
                }
            }
        }
        
        /// <summary>
        /// ReadOnly(true) and Editable(false, AllowInitialValue=true) let Id take a first value and
        /// then keep it fixed. Setting it raises only PropertyChanged, not the data-member pair.
        /// </summary>
        [global::System.ComponentModel.DataAnnotations.EditableAttribute(false, AllowInitialValue=true)]
        [global::System.ComponentModel.ReadOnlyAttribute(true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.DataAnnotations.KeyAttribute()]
        [global::System.ComponentModel.DataAnnotations.RoundtripOriginalAttribute()]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.OnIdChanging(value);
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                    this.OnIdChanged();
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Value {
            get {
                return this._value;
            }
            set {
                // This uses the lifted int? compare: null over null is no change, while 0 over
                // null is a change.
                if ((this._value != value)) {
                    this.OnValueChanging(value);
                    this.RaiseDataMemberChanging("Value");
                    this.ValidateProperty("Value", value);
                    this._value = value;
                    this.RaiseDataMemberChanged("Value");
                    this.OnValueChanged();
                }
            }
        }
        
        /// <summary>
        /// Returns the Guid key, boxed, so two entries share an identity only when their Ids are
        /// equal.
        /// </summary>
        public override object GetIdentity() {
            return this._id;
        }
        
        partial void OnDescriptionChanged();
        
        partial void OnDescriptionChanging(string value);
        
        partial void OnIdChanged();
        
        partial void OnIdChanging(System.Guid value);
        
        partial void OnValueChanged();
        
        partial void OnValueChanging(System.Nullable<int> value);
    }
}
