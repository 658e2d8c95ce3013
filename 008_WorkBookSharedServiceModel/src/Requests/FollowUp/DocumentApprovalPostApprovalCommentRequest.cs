using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FollowUp;

namespace WorkBook.Shared.ServiceModel.Requests.FollowUp
{
    /// <summary>
    /// The internal request with which 062's FollowUpService posts the approval comment after documents were approved
    /// (Post(DocumentApprovalApproveDocumentRequest[])). Written from its caller and handler: no route, internal only.
    /// </summary>
    public class DocumentApprovalPostApprovalCommentRequest
    {
        public DocumentApprovalApproveDocumentRequest[] ApproveRequests { get; set; }

        public List<DocumentApprovalDocument> AllDocuments { get; set; }

        public List<DocumentApprovalDocument> ApprovedDocumentsWithoutComment { get; set; }
    }
}
