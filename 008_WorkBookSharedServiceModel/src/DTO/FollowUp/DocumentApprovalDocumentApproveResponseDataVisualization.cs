/*
 * Reports the result for one item by Id, with an optional error number and error message.
 */
namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    public class DocumentApprovalDocumentApproveResponseDataVisualization
    {
        public int Id { get; set; }

        public int? ErrorId { get; set; }

        public string ErrorMessage { get; set; }
    }
}
