using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.Setup.EmployeeSettings.CapacityProfile {
    /// <summary>
    /// Class representing the 'capProfileExceptionResourceList' entity on the tier 1 Silverlight client.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.Setup.EmployeeSettings.Cap" +
        "acityProfile")]
    public sealed partial class CapProfileExceptionResourceList : Entity {
        
        private int _capProfileExceptionId;
        
        private bool _isAdded;
        
        private int _resourceId;
        
        private string _resourceName;
        
        /// <summary>
        /// Creates new <see cref="CapProfileExceptionResourceList"/> instance.
        /// </summary>
        public CapProfileExceptionResourceList() {
        }
        
        /// <summary>
        /// Both key properties use RaisePropertyChanged instead of RaiseDataMemberChanging/Changed,
        /// so setting them is not recorded as a change to the entity's data.
        /// </summary>
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int CapProfileExceptionId {
            get {
                return this._capProfileExceptionId;
            }
            set {
                // The equality guard skips validation and notification when the same id is
                // assigned again, so rebinding an unchanged value raises nothing.
                if ((this._capProfileExceptionId != value)) {
                    this.ValidateProperty("CapProfileExceptionId", value);
                    this._capProfileExceptionId = value;
                    this.RaisePropertyChanged("CapProfileExceptionId");
                }
            }
        }
        
        [DataMember()]
        public bool IsAdded {
            get {
                return this._isAdded;
            }
            set {
                // Changing and Changed wrap the field write so the entity can track the change and
                // the original value before it is overwritten.
                if ((this._isAdded != value)) {
                    this.RaiseDataMemberChanging("IsAdded");
                    this.ValidateProperty("IsAdded", value);
                    this._isAdded = value;
                    this.RaiseDataMemberChanged("IsAdded");
                }
            }
        }
        
        [DataMember()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
        [RoundtripOriginal()]
        public int ResourceId {
            get {
                return this._resourceId;
            }
            set {
                if ((this._resourceId != value)) {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        [DataMember()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                // String comparison here is by value, so assigning an equal but separate string
                // instance raises no events.
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Computes the identity of the current instance.
        /// This method is used internally by the DomainContext and should not normally be called directly.
        /// </summary>
        /// <returns>A <see cref="EntityKey"/> representing the identity.</returns>
        public override object GetIdentity() {
            // Identity is the pair of exception id and resource id, so the same resource may
            // appear once per exception; two rows with both ids equal count as one entity.
            return EntityKey.Create(this._capProfileExceptionId, this._resourceId);
        }
        
        /// <summary>
        /// Returns the string representation of the instance. This method is overridden to provide a more friendly
        /// string representation than the entity's AQTN for debugging and tracing purposes.
        /// </summary>
        /// <returns>String representation of the instance.</returns>
        public override string ToString() {
            // Returns null when ResourceName has not been set.
            return this.ResourceName;
        }
    }
}
