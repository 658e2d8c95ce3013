/*
 * One pipeline share row: a resource's optional SharePercent of a pipeline, with a comment and who
 * last updated it. The POST route takes PipelineId from the path, and the RecordId key is
 * generated by the database.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    [Alias("PipelineShare")]
    [Route("/pipeline/{PipelineId}/share", "POST", Summary = "Update an existing pipeline share")]
    public class PipelineShare
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { set; get; }

        [ForeignKeyInformation(typeof(Pipeline))]
        public int PipelineId { set; get; }

        [ForeignKeyInformation(typeof(Resource))]
        public int ResourceId { set; get; }

        public decimal? SharePercent { set; get; }
        public string Comment { set; get; }

        [ForeignKeyInformation(typeof(Resource))]
        public int? UpdateResourceId { set; get; }
        public DateTime? UpdateDate { set; get; }
    }
}
