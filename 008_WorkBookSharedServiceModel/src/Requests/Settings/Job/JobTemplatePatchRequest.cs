/*
 * PATCH request DTO for a job template, answered with a Template.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Job;

namespace WorkBook.Shared.ServiceModel.Requests.Settings.Job
{
    [Route("/settings/job/template", Verbs = "PATCH")]
    public class JobTemplatePatchRequest : IReturn<Template>
    {
        /// <summary>
        /// Values are strings only and the route has no Id, so Patch is the request's sole content.
        /// </summary>
        [ApiMember(Name = "Patch", ParameterType = "query", Description = "Patch fields", DataType = "object", IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
