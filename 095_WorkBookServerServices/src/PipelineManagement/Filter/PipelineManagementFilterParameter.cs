using System;
using System.ComponentModel.DataAnnotations;

namespace WorkBook.Server.Services.PipelineManagement
{
    /// <summary>
    /// The pipeline overview's filter values (the client's PipelineManagementFilterParameter: key ParameterId); held by
    /// the client, mapped to no table.
    /// </summary>
    public class PipelineManagementFilterParameter
    {
        [Key]
        public int? ParameterId { get; set; }

        public int? ResourceId { get; set; }

        public int? ResponsibleResourceId { get; set; }

        public int? RatingId { get; set; }

        public int? StatusId { get; set; }

        public bool? ActivePipeline { get; set; }

        public DateTime? From { get; set; }

        public DateTime? To { get; set; }
    }
}
