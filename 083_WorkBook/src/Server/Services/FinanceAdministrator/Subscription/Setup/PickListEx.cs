/*
 * Holds one pick-list row on the client as a tracked entity: a text, three integers and a Guid
 * key. Each non-key setter skips equal values, signals the change before and after writing the
 * field, and validates in between, so change tracking sees both the old and the new value. The key
 * setter only validates, stores and raises a plain property change. GetIdentity hands the entity
 * container the Guid, and the container uses it to match instances.
 */
namespace WorkBook.Server.Services.FinanceAdministrator.Subscription.Setup {
    using System;
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'PickListEx' entity.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.FinanceAdministrat" +
        "or.Subscription.Setup")]
    public sealed class PickListEx : Entity {
        
        /// <summary>
        /// Unlike Id, none of the non-key members carries RoundtripOriginal or ConcurrencyCheck, so
        /// their original values are not sent back for comparison on submit.
        /// </summary>
        private string _description;
        
        private System.Guid _id;
        
        private int _lParam;
        
        private int _value;
        
        private int _wParam;
        
        public PickListEx() {
        }
        
        [DataMember()]
        public string Description {
            get {
                return this._description;
            }
            set {
                // Strings compare by value here, so assigning equal text raises no events and runs
                // no validation.
                if ((this._description != value)) {
                    this.RaiseDataMemberChanging("Description");
                    this.ValidateProperty("Description", value);
                    this._description = value;
                    this.RaiseDataMemberChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// The Guid may be assigned as an initial value, but Editable(false,
        /// AllowInitialValue=true) together with ReadOnly(true) refuses later edits.
        /// RoundtripOriginal sends its original value back on submit.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [ReadOnly(true)]
        [RoundtripOriginal()]
        public System.Guid Id {
            get {
                return this._id;
            }
            set {
                if ((this._id != value)) {
                    this.ValidateProperty("Id", value);
                    this._id = value;
                    this.RaisePropertyChanged("Id");
                }
            }
        }
        
        [DataMember()]
        public int lParam {
            get {
                return this._lParam;
            }
            set {
                if ((this._lParam != value)) {
                    this.RaiseDataMemberChanging("lParam");
                    this.ValidateProperty("lParam", value);
                    this._lParam = value;
                    this.RaiseDataMemberChanged("lParam");
                }
            }
        }
        
        [DataMember()]
        public int Value {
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
        
        [DataMember()]
        public int wParam {
            get {
                return this._wParam;
            }
            set {
                if ((this._wParam != value)) {
                    this.RaiseDataMemberChanging("wParam");
                    this.ValidateProperty("wParam", value);
                    this._wParam = value;
                    this.RaiseDataMemberChanged("wParam");
                }
            }
        }
        
        /// <summary>
        /// Computes the value that uniquely identifies this entity instance.
        /// </summary>
        /// <returns>The identity value.</returns>
        public override object GetIdentity() {
            // The boxed Guid is the identity, so two instances with equal Id values count as the
            // same entity to the container.
            return this._id;
        }
    }
}
