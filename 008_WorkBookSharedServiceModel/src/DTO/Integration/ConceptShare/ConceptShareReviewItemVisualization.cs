/*
 * Describes one item in a review, tied to its review by ReviewId and to an asset both by AssetId
 * and by the nested Asset object, which holds only an id and a name. It also carries folder, lock,
 * placeholder, status, tag and version details.
 */
using System;
using System.ComponentModel.DataAnnotations.Schema;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
// using WorkBook.Shared.ServiceModel.DTO.Document; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareReviewItemVisualization
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public int ReviewId { get; set; }
        public int AssetId { get; set; }
        public ConceptShareAssetVisualization Asset { get; set; }
        public string Description { get; set; }
        public int FolderId { get; set; }
        public bool HasAssetProcessing { get; set; }
        /// <summary>
        /// All three dates are non-nullable, so an item never modified or removed holds
        /// DateTime.MinValue unless set.
        /// </summary>
        public DateTime DateCreated { get; set; }
        public DateTime DateModified { get; set; }
        public DateTime DateRemoved { get; set; }
        public bool IsPlaceholder { get; set; }
        public bool Locked { get; set; }
        public int StatusId { get; set; }
        public string StatusCode { get; set; }
        public string StatusName { get; set; }
        public string Tags { get; set; }
        public string CompatibilityWarnings { get; set; }
        public int VersionNumber { get; set; }
    }

    /// <summary>
    /// Minimal asset reference nested in a review item.
    /// </summary>
    public class ConceptShareAssetVisualization
    {
        public int Id { get; set; }
        public string Name { get; set; }
    }
}
