/*
 * Describes a review chain with its title, start and completion rules, status and the items and
 * members it covers, reusing the same item, member and status types as a single review.
 */
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Document; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareReviewChainVisualization
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string StartRule { get; set; }
        public string CompletionRule { get; set; }
        public ConceptShareReviewStatus Status { get; set; }
        public List<ConceptShareReviewItemVisualization> Items { get; set; }
        public List<ConceptShareReviewMemberVisualization> Members { get; set; }
    }
}
