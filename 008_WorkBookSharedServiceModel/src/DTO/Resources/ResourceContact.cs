/*
 * Extends ResourceCommonDTO with a contact's parent resource and communication permission flags.
 * The ParentResId column maps to ParentResourceId, which may be null, and UserPW is left out of
 * data-contract serialization.
 */
using ServiceStack.DataAnnotations;
using System.Runtime.Serialization;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.DTO.Resources
{
    public class ResourceContact : ResourceCommonDTO
    {
        [Alias("ParentResId")]
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ParentResourceId { get; set; }
        public bool AllowMail { get; set; }
        public bool AllowEmail { get; set; }
        public bool AllowBulkEmail { get; set; }
        public bool AllowPhone { get; set; }
        public bool AllowSms { get; set; }
        public bool AllowSendMarketing { get; set; }
        public string UserLogin { get; set; }
        [IgnoreDataMember]
        public string UserPW { get; set; }
    }
}
