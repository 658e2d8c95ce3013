/*
 * A minimal RIA Services client entity pairing an int key with a required name. Only Name goes
 * through the data-member change notices, so editing it marks the entity as modified, while the
 * key setter only validates and raises PropertyChanged. Unlike the other entities in this set,
 * neither property carries ConcurrencyCheck.
 */
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Server.Services.PipelineManagement.ResourceSearches
{
    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/WorkBook.Server.Services.PipelineManagement.ResourceSearches")]
    public sealed class ResourceObject : Entity
    {
        private int _id;
        private string _name;

        public ResourceObject()
        {
        }

        [DataMember]
        [Key]
        [Editable(false, AllowInitialValue = true)]
        [RoundtripOriginal]
        public int ID
        {
            get { return _id; }
            set
            {
                if (_id != value)
                {
                    ValidateProperty("ID", value);
                    _id = value;
                    RaisePropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// Required with StringLength(255): null, empty, or more than 255 characters throws in
        /// ValidateProperty before the field changes.
        /// </summary>
        [DataMember]
        [Required]
        [StringLength(255)]
        [RoundtripOriginal]
        public string Name
        {
            get { return _name; }
            set
            {
                if (_name != value)
                {
                    RaiseDataMemberChanging("Name");
                    ValidateProperty("Name", value);
                    _name = value;
                    RaiseDataMemberChanged("Name");
                }
            }
        }

        /// <summary>
        /// Identity is the ID field alone, so two instances with the same ID count as the same
        /// entity in a set.
        /// </summary>
        public override object GetIdentity()
        {
            return _id;
        }
    }
}
