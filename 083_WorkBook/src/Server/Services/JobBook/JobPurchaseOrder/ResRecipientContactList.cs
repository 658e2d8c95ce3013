/*
 * Defines a client-side entity that pairs a ResourceId key with a required ResourceName of up to
 * 250 characters. Both are round-tripped and concurrency-checked, so the original pair goes along
 * with any update.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.JobBook.JobPurchaseOrder
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.JobBook.JobPurchaseOrder")]
    public sealed class ResRecipientContactList : Entity
    {

        private int _resourceId;

        [DataMember()]
        [ConcurrencyCheck()]
        [Editable(false, AllowInitialValue = true)]
        [Key()]
        [RoundtripOriginal()]
        public int ResourceId
        {
            get
            {
                return this._resourceId;
            }
            set
            {
                // The key setter validates and raises only PropertyChanged, and the
                // Editable(false, AllowInitialValue = true) attribute above marks the key as set
                // once rather than edited.
                if ((this._resourceId != value))
                {
                    this.ValidateProperty("ResourceId", value);
                    this._resourceId = value;
                    this.RaisePropertyChanged("ResourceId");
                }
            }
        }

        private string _resourceName;

        [DataMember()]
        [ConcurrencyCheck()]
        [Required()]
        [RoundtripOriginal()]
        [StringLength(250)]
        public string ResourceName
        {
            get
            {
                return this._resourceName;
            }
            set
            {
                // Each change to ResourceName is wrapped in data-member changing/changed calls so
                // the base class records it as an edit, and an equal value returns early.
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
        /// Identity is the ResourceId alone, and the name plays no part in it.
        /// </summary>
        public override object GetIdentity()
        {
            return this._resourceId;
        }

        public override string ToString()
        {
            return this.ResourceName;
        }
    }
}
