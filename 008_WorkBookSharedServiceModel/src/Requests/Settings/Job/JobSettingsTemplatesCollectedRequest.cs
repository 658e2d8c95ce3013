/*
 * GET request DTO for templates arranged as TemplateCollectionVisualization entries, taking three
 * optional query values: Type, CompanyId and JobId.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    [Route("/settings/job/templates/visualization/collected", Verbs = "GET", Summary = "Get all templates")]
    public class JobSettingsTemplatesCollectedRequest : IReturn<List<TemplateCollectionVisualization>>
    {
        /// <summary>
        /// Every input here is an int?, so each absent value stays null.
        /// </summary>
        [ApiMember(Name = "Type", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int? Type { get; set; }

        /// <summary>
        /// CompanyId and JobId may both be sent, and the DTO itself enforces no choice between
        /// them.
        /// </summary>
        [ApiMember(Name = "CompanyId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query")]
        public int? CompanyId { get; set; }

        [ApiMember(Name = "JobId", IsRequired = false, DataType = "integer", Format = "int32", ParameterType = "Query", Description = "Used to find CompanyId if no CompanyId was provided.")]
        public int? JobId { get; set; }
    }
}
