/*
 * Holds one queued approval notice for a resource: the approval type, the referenced item, the
 * body and link text, and whether the notice has already gone into a mail. The key is
 * database-generated.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack.DataAnnotations;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    public class ApprovalMailNotification
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        public int ApproveType { get; set; }
        public int? ReferenceId { get; set; }
        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }
        public bool AddedToMail { get; set; }
        public string BodyString { get; set; }
        public string LinkString { get; set; }
    }
}
