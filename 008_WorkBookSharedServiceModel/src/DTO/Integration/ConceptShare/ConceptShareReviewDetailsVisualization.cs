/*
 * Bundles what belongs to one review: its header, items, members and responses, each list holding
 * the visualization type of matching name.
 */
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareReviewDetailsVisualization
    {
        public ConceptShareReviewVisualization Review { get; set; }
        public List<ConceptShareReviewItemVisualization> Items { get; set; }
        public List<ConceptShareReviewMemberVisualization> Members { get; set; }
        public List<ConceptShareResponseVisualization> Responses { get; set; }
    }
}
