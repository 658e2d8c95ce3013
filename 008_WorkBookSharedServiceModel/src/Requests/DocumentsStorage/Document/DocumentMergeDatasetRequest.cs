/*
 * GET /documentcreation/merge/fields returns a list of MergeDataSet: the field tags and values
 * used to fill merge documents. Every id is nullable and optional. The descriptions declare a
 * precedence: JobId wins over ResourceId, and PipelineId is used only when ResourceId is absent.
 */
namespace WorkBook.Shared.ServiceModel.Requests.DocumentsStorage.Document
{
    using ServiceStack;
    using System.Collections.Generic;
    using WorkBook.Shared.ServiceModel.DTO.Settings.Document;

    [Api("Get a list with field tags and values")]
    [Route("/documentcreation/merge/fields", Verbs = "GET")]
    public class DocumentMergeDatasetRequest : IReturn<List<MergeDataSet>>
    {
        [ApiMember(Name = "JobId", Description = "Job id to get the information from")]
        public int? JobId { get; set; }

        [ApiMember(Name = "ResourceId", Description = "Resource id to get the information from - But if JobId is defined, it will use the client id from the job")]
        public int? ResourceId { get; set; }

        [ApiMember(Name = "PipelineId", Description = "If 'ResourceId' is not defined, it will take the resource responsible for the Pipeline, to get the information from")]
        public int? PipelineId { get; set; }

        /// <summary>
        /// The contact falls back to the job's contact person, then to the contact of ResourceId,
        /// when those ids are set.
        /// </summary>
        [ApiMember(Name = "ContactId", Description = "Contact id to get the information from - If 'JobId' is defined, it will use the contact person on the Job. If 'JobId' is null and 'ResourceId' is defined, it will use the contact person from the 'ResourceId'")]
        public int? ContactId { get; set; }
    }
}
