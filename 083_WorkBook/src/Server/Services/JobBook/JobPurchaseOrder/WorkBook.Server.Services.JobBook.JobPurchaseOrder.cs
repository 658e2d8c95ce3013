/*
 * Holds one client-side row pairing a ReqId with a resource, identified by the two together.
 * Non-key setters wrap each write in RaiseDataMemberChanging and RaiseDataMemberChanged so the
 * base Entity can track the edit. The two key setters raise only PropertyChanged, since
 * Editable(false, AllowInitialValue=true) lets a key take just its initial value. Every member
 * carries RoundtripOriginal and ConcurrencyCheck, so its original value travels back with an
 * update and takes part in the concurrency comparison.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobReqContactResourceList' domain entity. DataContract with an implicit System.Runtime.Serialization contract. Members that are not decorated with a System.Runtime.Serialization attribute are not included in the contract.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class JobReqContactResourceList : Entity
    {
        
        /// <summary>
        /// Nullable, so the setter treats null and 0 as different values.
        /// </summary>
        private Nullable<int> _compId;
        
        private int _reqId;
        
        private int _resourceId;
        
        private string _resourceName;
        
        private int _sortIndex;
        
        public JobReqContactResourceList()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'CompId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> CompId
        {
            get
            {
                return this._compId;
            }
            set
            {
                // Nullable comparison is lifted: null to null counts as unchanged and raises no
                // events, while null to 0 counts as a change.
                if ((this._compId != value))
                {
                    // Raised before validation and the write, so the base entity sees the state as
                    // it was before this edit.
                    this.RaiseDataMemberChanging("CompId");
                    // Validation runs before the field is written, so a check that throws leaves
                    // the old value in place.
                    this.ValidateProperty("CompId", value);
                    this._compId = value;
                    this.RaiseDataMemberChanged("CompId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int ReqId
        {
            get
            {
                return this._reqId;
            }
            set
            {
                if ((this._reqId != value))
                {
                    // Key setter: there is no changing notification, because the key is editable
                    // only for its initial value.
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaisePropertyChanged("ReqId");
                }
            }
        }
        
        /// <summary>
        /// Second half of the composite key; changing it changes what GetIdentity returns for this
        /// instance.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                if ((this._resourceId != value))
                {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }
        
        /// <summary>
        /// ValidateProperty applies StringLength(512), so a longer name fails; null passes because
        /// the property has no Required attribute.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(512)]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                if ((this._resourceName != value))
                {
                    this.RaiseDataMemberChanging("ResourceName");
                    this.ValidateProperty("ResourceName", value);
                    this._resourceName = value;
                    this.RaiseDataMemberChanged("ResourceName");
                }
            }
        }
        
        /// <summary>
        /// Plain tracked member with no validation attribute of its own; the setter raises no
        /// events when the value is unchanged.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public int SortIndex
        {
            get
            {
                return this._sortIndex;
            }
            set
            {
                if ((this._sortIndex != value))
                {
                    this.RaiseDataMemberChanging("SortIndex");
                    this.ValidateProperty("SortIndex", value);
                    this._sortIndex = value;
                    this.RaiseDataMemberChanged("SortIndex");
                }
            }
        }
        
        /// <summary>
        /// Computes a key that uniquely identifies this domain object.
        /// </summary>
        public override object GetIdentity()
        {
            // Composite identity built in ReqId, ResourceId order: ReqId 7 with ResourceId 3 gives
            // the key (7, 3), which differs from (3, 7), and two instances holding the same pair
            // share one identity.
            return EntityKey.Create(this._reqId, this._resourceId);
        }
        
        /// <summary>
        /// Returns the string representation for this object.
        /// </summary>
        public override string ToString()
        {
            // A null ResourceName yields an empty string, never null.
            return this.ResourceName ?? string.Empty;
        }
    }
}
