/*
 * Request DTO that lists all translations of one activity phase as List<ActivityPhaseLanguage>.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// The route declares no verb, so ServiceStack accepts any HTTP method for it.
    /// </summary>
    [Api("Get all activity phase languages")]
    [Route("/core/activity/phase/{PhaseId}/languages")]
    public class ActivityPhaseLanguagesRequest : IReturn<List<ActivityPhaseLanguage>>
    {
        /// <summary>
        /// Taken from the {PhaseId} path segment.
        /// </summary>
        [ApiMember(Name = "PhaseId",
                   Description = "Phase Id",
                   ParameterType = "path",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int PhaseId { get; set; }
    }
}
