/*
 * Defines a client-side entity for a resource: an id, a display name of at most 513 characters and
 * a short type number. Setters skip unchanged values; non-key setters then notify, validate,
 * assign and notify again so the base Entity tracks edits, while the key setter only validates and
 * raises PropertyChanged. ToString returns the name for display, and GetIdentity returns the id.
 */
#region Usings

using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

#endregion

namespace WorkBook.Server.Services.PipelineManagement
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement")]
    public sealed class PipelineShareResourceList : Entity
    {
        private int _resourceId;
        private string _resourceName;
        private short _resourceTypeId;

        /// <summary>
        /// This key has no DatabaseGenerated attribute, so its value is supplied when the entity is
        /// created or loaded; Editable still permits only the initial assignment.
        /// </summary>
        [ConcurrencyCheck]
        [DataMember]
        [Editable(false, AllowInitialValue = true)]
        [Key]
        [RoundtripOriginal]
        public int ResourceId
        {
            get
            {
                return _resourceId;
            }
            set
            {
                if ((_resourceId != value))
                {
                    ValidateProperty("ResourceId", value);
                    _resourceId = value;
                    RaisePropertyChanged("ResourceId");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        [StringLength(513)]
        public string ResourceName
        {
            get
            {
                return _resourceName;
            }
            set
            {
                // StringLength(513) is checked by ValidateProperty before the field is assigned,
                // so a 514-character name fails validation and the field is not updated.
                if ((_resourceName != value))
                {
                    RaiseDataMemberChanging("ResourceName");
                    ValidateProperty("ResourceName", value);
                    _resourceName = value;
                    RaiseDataMemberChanged("ResourceName");
                }
            }
        }

        [ConcurrencyCheck]
        [DataMember]
        [RoundtripOriginal]
        public short ResourceTypeId
        {
            get
            {
                return _resourceTypeId;
            }
            set
            {
                // A plain short comparison: assigning the same type number again raises no events.
                if ((_resourceTypeId != value))
                {
                    RaiseDataMemberChanging("ResourceTypeId");
                    ValidateProperty("ResourceTypeId", value);
                    _resourceTypeId = value;
                    RaiseDataMemberChanged("ResourceTypeId");
                }
            }
        }

        public override object GetIdentity()
        {
            return _resourceId;
        }

        public override string ToString()
        {
            // Returns null until ResourceName is set, since no Required attribute applies to it.
            return ResourceName;
        }
    }
}
