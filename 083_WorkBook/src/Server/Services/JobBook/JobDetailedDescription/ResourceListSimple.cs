/*
 * Client-side entity for a resource in a short list: its id, name, type, sort position, active
 * flag and a UseAsVendor value. ResourceId is the database-generated key and also the identity,
 * and ToString returns the name for display. Data setters skip equal values, raise the changing
 * notice, validate against the attributes, store the value and raise the changed notice. The key
 * setter only validates and raises a property change.
 */
namespace WorkBook.Server.Services.JobBook.JobDetailedDescription {
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;


    /// <summary>
    /// The 'ResourceListSimple' domain class.
    /// </summary>
    [DataContractAttribute(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobDetailedDescription")]
    public sealed class ResourceListSimple : Entity {
        
        private bool _isActive;
        
        private int _resourceId;
        
        private string _resourceName;
        
        private short _resourceType;
        
        private int _sortIndex;
        
        private int _useAsVendor;

        /// <summary>
        /// Round-tripped and checked for concurrent edits like every other member of this entity.
        /// </summary>
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DataMemberAttribute()]
        public bool IsActive {
            get {
                return this._isActive;
            }
            set {
                if ((this._isActive != value)) {
                    this.RaiseDataMemberChanging("IsActive");
                    this.ValidateProperty("IsActive", value);
                    this._isActive = value;
                    this.RaiseDataMemberChanged("IsActive");
                }
            }
        }

        /// <summary>
        /// The database fills in this identity key on insert, and Editable(false,
        /// AllowInitialValue=true) accepts it only as an initial value.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [DataMemberAttribute()]
        [Editable(false, AllowInitialValue=true)]
        [Key()]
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

        /// <summary>
        /// Required and at most 257 characters, so a null or empty name fails validation.
        /// </summary>
        [DataMemberAttribute()]
        [Required()]
        [StringLength(257)]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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

        /// <summary>
        /// Stored as a short, so its values must fit between -32768 and 32767.
        /// </summary>
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        public short ResourceType {
            get {
                return this._resourceType;
            }
            set {
                if ((this._resourceType != value)) {
                    this.RaiseDataMemberChanging("ResourceType");
                    this.ValidateProperty("ResourceType", value);
                    this._resourceType = value;
                    this.RaiseDataMemberChanged("ResourceType");
                }
            }
        }

        /// <summary>
        /// Stored as a plain int; this entity does not order anything by it.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        public int SortIndex {
            get {
                return this._sortIndex;
            }
            set {
                if ((this._sortIndex != value)) {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }

        /// <summary>
        /// An int rather than a bool, and no range attribute limits it, so any integer is accepted.
        /// </summary>
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
        [RoundtripOriginal()]
        public int UseAsVendor {
            get {
                return this._useAsVendor;
            }
            set {
                if ((this._useAsVendor != value)) {
                    this.RaiseDataMemberChanging("UseAsVendor");
                    this.ValidateProperty("UseAsVendor", value);
                    this._useAsVendor = value;
                    this.RaiseDataMemberChanged("UseAsVendor");
                }
            }
        }

        /// <summary>
        /// Returns the boxed ResourceId, so equal ids mean the same entity on the client.
        /// </summary>
        public override object GetIdentity() {
            return this._resourceId;
        }

        /// <summary>
        /// Returns ResourceName so that controls displaying the object show the name.
        /// </summary>
        public override string ToString() {
            return this.ResourceName.ToString();
        }
    }
}
