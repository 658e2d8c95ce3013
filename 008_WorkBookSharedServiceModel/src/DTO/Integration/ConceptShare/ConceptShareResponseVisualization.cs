/*
 * Flattens one member's response to a review item: the asset and item, the member, the status
 * given with its code, name and colour, and when it was given.
 * ConceptShareReviewDetailsVisualization collects these in its Responses list.
 */
using System;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareResponseVisualization
    {
        public int AssetId { get; set; }
        public string AssetName { get; set; }
        public string MemberName { get; set; }
        public int ReviewItemId { get; set; }
        public int ReviewMemberId { get; set; }
        public int ReviewResponseId { get; set; }
        public int ReferenceId { get; set; }
        public int ReferenceType { get; set; }
        public int ItemStatusId { get; set; }
        public int StatusId { get; set; }
        public string StatusCode { get; set; }
        public string StatusName { get; set; }
        public string StatusColor { get; set; }
        public DateTime DateResponse { get; set; }
    }
}
