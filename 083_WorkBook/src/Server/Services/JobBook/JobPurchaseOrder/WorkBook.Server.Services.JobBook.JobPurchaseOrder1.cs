/*
 * Holds one detail row tied to a ReqId, identified only by RecId, which carries DatabaseGenerated
 * Identity. Most setters run the same sequence: return early on an equal value, raise the changing
 * notification, validate against the property's attributes, store, then raise the changed
 * notification. RecId is the only exception, because it is the key and can take only an initial
 * value. All members are RoundtripOriginal and ConcurrencyCheck, so original values go back with
 * updates for the concurrency comparison. Contents and Subject are the only members with length
 * limits.
 */
namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Runtime.Serialization;
    using System.ServiceModel.DomainServices.Client;
    
    
    /// <summary>
    /// The 'JobReqDtl' domain entity. DataContract with an implicit System.Runtime.Serialization contract. Members that are not decorated with a System.Runtime.Serialization attribute are not included in the contract.
    /// </summary>
    [DataContract(Namespace="http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class JobReqDtl : Entity
    {
        
        /// <summary>
        /// Limited to 2000 characters by the StringLength attribute on Contents; null passes.
        /// </summary>
        private string _contents;
        
        /// <summary>
        /// Nullable; clearing it to null from a number counts as a change and raises both
        /// notifications.
        /// </summary>
        private Nullable<int> _indexNo;
        
        /// <summary>
        /// Defaults to false on a new instance, like VendorVis.
        /// </summary>
        private bool _packinglistVis;
        
        /// <summary>
        /// Holds 0 on a new instance; the Identity option marks the real value as one the database
        /// supplies on insert.
        /// </summary>
        private int _recId;
        
        /// <summary>
        /// Unlike the ReqId on the other entities, this ReqId is not a key here, so edits to it go
        /// through full change tracking.
        /// </summary>
        private int _reqId;
        
        private string _subject;
        
        private Nullable<int> _sysJobTypeDetailId;
        
        private Nullable<int> _valueId;
        
        private bool _vendorVis;
        
        public JobReqDtl()
        {
        }
        
        /// <summary>
        /// Gets or sets the 'Contents' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(2000)]
        public string Contents
        {
            get
            {
                return this._contents;
            }
            set
            {
                // String inequality compares by content, so assigning an equal string held in a
                // different instance raises no events.
                if ((this._contents != value))
                {
                    this.RaiseDataMemberChanging("Contents");
                    // Fails for text over 2000 characters; the check runs before the write.
                    this.ValidateProperty("Contents", value);
                    this._contents = value;
                    this.RaiseDataMemberChanged("Contents");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'IndexNo' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> IndexNo
        {
            get
            {
                return this._indexNo;
            }
            set
            {
                // Lifted Nullable comparison: null to null raises nothing, while 5 to null raises
                // both notifications.
                if ((this._indexNo != value))
                {
                    this.RaiseDataMemberChanging("IndexNo");
                    this.ValidateProperty("IndexNo", value);
                    this._indexNo = value;
                    this.RaiseDataMemberChanged("IndexNo");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'PackinglistVis' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool PackinglistVis
        {
            get
            {
                return this._packinglistVis;
            }
            set
            {
                // Bool values only change between true and false, so assigning the same flag again
                // raises no events.
                if ((this._packinglistVis != value))
                {
                    this.RaiseDataMemberChanging("PackinglistVis");
                    this.ValidateProperty("PackinglistVis", value);
                    this._packinglistVis = value;
                    this.RaiseDataMemberChanged("PackinglistVis");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'RecId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [DatabaseGenerated(DatabaseGeneratedOption.Identity)]
        [Key()]
        [Editable(false, AllowInitialValue=true)]
        public int RecId
        {
            get
            {
                return this._recId;
            }
            set
            {
                // The key setter raises PropertyChanged only, with no data member changing
                // notification before it.
                if ((this._recId != value))
                {
                    // Validation also covers the Editable(false, AllowInitialValue=true) rule,
                    // which allows only the initial value.
                    this.ValidateProperty("RecId", value);
                    this._recId = value;
                    this.RaisePropertyChanged("RecId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ReqId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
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
                    // An ordinary tracked member here, so the changing notification precedes
                    // validation.
                    this.RaiseDataMemberChanging("ReqId");
                    this.ValidateProperty("ReqId", value);
                    this._reqId = value;
                    this.RaiseDataMemberChanged("ReqId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'Subject' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        [StringLength(255)]
        public string Subject
        {
            get
            {
                return this._subject;
            }
            set
            {
                if ((this._subject != value))
                {
                    this.RaiseDataMemberChanging("Subject");
                    // StringLength(255) applies; null is accepted because there is no Required
                    // attribute.
                    this.ValidateProperty("Subject", value);
                    this._subject = value;
                    this.RaiseDataMemberChanged("Subject");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'SysJobTypeDetailId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> SysJobTypeDetailId
        {
            get
            {
                return this._sysJobTypeDetailId;
            }
            set
            {
                if ((this._sysJobTypeDetailId != value))
                {
                    this.RaiseDataMemberChanging("SysJobTypeDetailId");
                    // Nullable id with no validation attribute, so any int or null passes.
                    this.ValidateProperty("SysJobTypeDetailId", value);
                    this._sysJobTypeDetailId = value;
                    this.RaiseDataMemberChanged("SysJobTypeDetailId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'ValueId' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public Nullable<int> ValueId
        {
            get
            {
                return this._valueId;
            }
            set
            {
                if ((this._valueId != value))
                {
                    this.RaiseDataMemberChanging("ValueId");
                    // Same pattern as SysJobTypeDetailId: nullable with no limits of its own.
                    this.ValidateProperty("ValueId", value);
                    this._valueId = value;
                    this.RaiseDataMemberChanged("ValueId");
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the 'VendorVis' value.
        /// </summary>
        [DataMember()]
        [RoundtripOriginal()]
        [ConcurrencyCheck()]
        public bool VendorVis
        {
            get
            {
                return this._vendorVis;
            }
            set
            {
                if ((this._vendorVis != value))
                {
                    this.RaiseDataMemberChanging("VendorVis");
                    // Only the attributes shared by every member apply here, so validation adds no
                    // length or required check.
                    this.ValidateProperty("VendorVis", value);
                    this._vendorVis = value;
                    this.RaiseDataMemberChanged("VendorVis");
                }
            }
        }
        
        /// <summary>
        /// Computes a key that uniquely identifies this domain object.
        /// </summary>
        public override object GetIdentity()
        {
            // Identity is the boxed RecId alone; two unsaved instances that both hold 0 report the
            // same identity.
            return this._recId;
        }
    }
}
