/*
 * Holds an Approvable flag for the item Id and the resource ResourceId, with Message as text to go
 * with that flag.
 */
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp.Visualization
{
    public class DocumentApprovableVisualization
    {
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        public bool Approvable { get; set; }

        public string Message { get; set; }
    }
}
