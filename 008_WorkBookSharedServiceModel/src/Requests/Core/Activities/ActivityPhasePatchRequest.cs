/*
 * Request DTO for a PATCH that updates one activity phase and returns it.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// The return type is written with its full namespace rather than the imported short name.
    /// </summary>
    [Api("Update an activity phase")]
    [Route("/core/activity/phase", "PATCH")]
    public class ActivityPhasePatchRequest : IReturn<Shared.ServiceModel.DTO.Core.Activities.ActivityPhase>
    {
        /// <summary>
        /// The changed fields as string pairs, documented as a required query parameter.
        /// </summary>
        [ApiMember(Name = "Patch",
                   Description = "Patch object",
                   ParameterType = "Query",
                   DataType = "Dictionary<string,string>",
                   IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
