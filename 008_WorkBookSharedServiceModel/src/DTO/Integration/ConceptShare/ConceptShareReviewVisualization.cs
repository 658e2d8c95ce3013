/*
 * Describes one review's header: title, creator name, status by id, code and name, creation and
 * due dates, text settings such as review type, auto-approve method, start rule and auto tags, and
 * its items. ChainId is a string, while the other ids are ints.
 */
using System;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.ConceptShare
{
    public class ConceptShareReviewVisualization
    {
        public int Id { get; set; }
        public string Title { get; set; }
        public string CreatedByName { get; set; }
        public string StatusName { get; set; }
        public int StatusId { get; set; }
        public string StatusCode { get; set; }
        public DateTime DateCreated { get; set; }
        /// <summary>
        /// The only nullable date here, so a review without a due date reports null rather than a
        /// default date.
        /// </summary>
        public DateTime? DueDate { get; set; }
        public string ReviewType { get; set; }
        public string AutoApproveMethod { get; set; }
        public string Description { get; set; }
        public string StartRule { get; set; }
        public string AutoTags { get; set; }
        public string ChainId { get; set; }

        public List<ConceptShareReviewItemVisualization> Items { get; set; }
    }
}
