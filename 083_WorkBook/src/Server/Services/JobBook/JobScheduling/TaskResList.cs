/*
 * Holds one scheduling resource row as a client-side RIA Services entity that a domain context
 * tracks, serializes and submits. Every setter follows the same order: skip if the value is
 * unchanged, raise the changing notice, validate, store, then raise the changed notice. If
 * validation throws, the field keeps its old value. GetIdentity returns ResourceID, so the entity
 * set treats rows with equal ResourceID as one entity.
 */
#pragma warning disable 1591

namespace WorkBook.Server.Services.JobBook.JobScheduling {
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using System.ServiceModel.DomainServices;
    using System.ServiceModel.DomainServices.Client;
    using System.ServiceModel.DomainServices.Client.ApplicationServices;
    using System.ComponentModel.DataAnnotations;
    
    
    /// <summary>
    /// The data-contract namespace must match the one used on the service side for the serializer
    /// to map these members.
    /// </summary>
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobScheduling")]
    public sealed class TaskResList : Entity {
        private bool _isActive;
        private int _resourceID;
        private string _resourceName;
        private int _rowId;
        /// <summary>
        /// ConcurrencyCheck with RoundtripOriginal sends the originally loaded value along with the
        /// new one on submit, so the server can compare them; all four members carry this pair.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                // The guard makes repeated writes free: setting true on a flag that is already
                // true raises no events and runs no validation.
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }
        
        /// <summary>
        /// As the key, ResourceID may take its first value but is declared non-editable after that.
        /// Its setter raises only a plain property-changed notice instead of the changing/changed
        /// pair the other members use.
        /// </summary>
        [DataMemberAttribute()]
        [KeyAttribute()]
        [ConcurrencyCheckAttribute()]
        [EditableAttribute(false, AllowInitialValue=true)]
        [RoundtripOriginalAttribute()]
        public int ResourceID {
            get {
                return this._resourceID;
            }
            set {
                if ((this._resourceID != value)) {
                    this.ValidateProperty("ResourceID", value);
                    this._resourceID = value;
                    this.RaisePropertyChanged("ResourceID");
                }
            }
        }
        
        /// <summary>
        /// Required makes ValidateProperty reject a null or empty name before the field is written.
        /// </summary>
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public string ResourceName {
            get {
                return this._resourceName;
            }
            set {
                if ((this._resourceName != value)) {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        [DataMemberAttribute()]
        [ConcurrencyCheckAttribute()]
        [RoundtripOriginalAttribute()]
        public int RowId {
            get {
                return this._rowId;
            }
            set {
                if ((this._rowId != value)) {
                    this.RaiseDataMemberChanging("RowId");
                    this.ValidateProperty("RowId", value);
                    this._rowId = value;
                    this.RaiseDataMemberChanged("RowId");
                }
            }
        }
        
        /// <summary>
        /// Boxes the key as the identity object; two rows with ResourceID 7 resolve to the same
        /// tracked entity.
        /// </summary>
        public override object GetIdentity() {
            return this._resourceID;
        }
    }
}
#pragma warning restore 1591
