/*
 * Lists one attachment of a document approval by id and revision, with a nullable upload date and
 * the file name; no database attributes are applied.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.FollowUp
{
    public class DocumentApprovalDocumentAttahcmentVisualization
    {
        public int Id { get; set; }

        public int Revision { get; set; }

        public DateTime? UploadDate { get; set; }

        public string FileName { get; set; }
    }
}
