/*
 * Client-side entity for a resource entry carrying its name, type, sort position, active flag and
 * vendor setting, keyed by a nullable ResourceId. Each scalar setter returns early on an unchanged
 * value. Otherwise it raises the changing notification, validates against the property's
 * attributes, stores the value and raises the changed notification. The wbMat association ties
 * ResourceId to a wbMat's VendorResourceId: setting it rewrites ResourceId and the wbMat's
 * back-reference, and FilterwbMat lets the lazily built EntityRef pick the matching loaded wbMat.
 * GetIdentity and ToString expose the key and the name for lookup and display.
 */
namespace WorkBook.Server.Services.JobBook.JobPrice {
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Diagnostics.CodeAnalysis;
    using System.ServiceModel.DomainServices.Client;
    using System.Runtime.Serialization;
    
    
    [DataContractAttribute(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPrice")]
    public sealed class ResourceListSimple : Entity {
        
        private bool _isActive;
        
        /// <summary>
        /// Nullable, so an entry can exist before the database assigns its identity value; until
        /// then GetIdentity returns null.
        /// </summary>
        private System.Nullable<int> _resourceId;
        
        private string _resourceName;
        
        private short _resourceType;
        
        private int _sortIndex;
        
        private int _useAsVendor;
        
        /// <summary>
        /// Null until the wbMat getter first runs and creates it.
        /// </summary>
        private EntityRef<wbMat> _wbMat;
        
        public ResourceListSimple() {
        }
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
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
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [DatabaseGeneratedAttribute(DatabaseGeneratedOption.Identity)]
        [KeyAttribute()]
        [ConcurrencyCheck()]
        public System.Nullable<int> ResourceId {
            get {
                return this._resourceId;
            }
            set {
                // The lifted comparison on int? treats null and any number as different, so
                // assigning a first value over null always raises the notifications.
                if ((this._resourceId != value)) {
                    this.RaiseDataMemberChanging("ResourceId");
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaiseDataMemberChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty in the setter checks Required and the length limit, so a null, empty or
        /// over-length name is rejected before it is stored.
        /// </summary>
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [RequiredAttribute()]
        [StringLengthAttribute(257)]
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
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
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
        
        [RoundtripOriginal()]
        [DataMemberAttribute()]
        [ConcurrencyCheck()]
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
        
        [AssociationAttribute("wbMat_ResourceListSimple", "ResourceId", "VendorResourceId", IsForeignKey=true)]
        public wbMat wbMat {
            get {
                if ((this._wbMat == null)) {
                    this._wbMat = new EntityRef<wbMat>(this, "wbMat", this.FilterwbMat);
                }
                return this._wbMat.Entity;
            }
            set {
                // Going through the getter guarantees _wbMat has been created before it is used
                // below.
                wbMat previousValue = this.wbMat;
                if ((previousValue != value)) {
                    this.ValidateProperty("wbMat", value);
                    // Unlink the previous wbMat on both ends before attaching the new one.
                    if ((previousValue != null)) {
                        this._wbMat.Entity = null;
                        previousValue.ResourceListSimple = null;
                    }
                    // ResourceId is the key. Assigning a wbMat whose VendorResourceId is 12 sets
                    // ResourceId to 12 and changes this entry's identity to 12; clearing the
                    // association sets it to null.
                    if ((value != null)) {
                        this.ResourceId = value.VendorResourceId;
                    }
                    else {
                        this.ResourceId = default(Nullable<int>);
                    }
                    this._wbMat.Entity = value;
                    if ((value != null)) {
                        value.ResourceListSimple = this;
                    }
                    // Only a property-changed notification is raised, because the association is
                    // not a serialized data member.
                    this.RaisePropertyChanged("wbMat");
                }
            }
        }
        
        /// <summary>
        /// A loaded wbMat matches when its VendorResourceId equals this entry's ResourceId.
        /// </summary>
        private bool FilterwbMat(wbMat entity) {
            return (entity.VendorResourceId == this.ResourceId);
        }
        
        /// <summary>
        /// Boxes the nullable key, so an entry without a ResourceId yields null.
        /// </summary>
        public override object GetIdentity() {
            return this._resourceId;
        }
        
        /// <summary>
        /// Returns the name as stored, with no fallback value.
        /// </summary>
        public override string ToString() {
            return this.ResourceName;
        }
    }
}
