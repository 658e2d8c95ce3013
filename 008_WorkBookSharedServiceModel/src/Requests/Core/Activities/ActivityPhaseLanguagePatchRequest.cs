/*
 * Request DTO for a PATCH that updates one activity phase translation and returns the
 * ActivityPhaseLanguage.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Api("Update an activity phase translation")]
    [Route("/core/activity/phase/language", "PATCH")]
    public class ActivityPhaseLanguagePatchRequest : IReturn<ActivityPhaseLanguage>
    {
        /// <summary>
        /// The changed fields arrive as string pairs, documented as a required query parameter.
        /// </summary>
        [ApiMember(Name = "Patch",
                   Description = "Patch object",
                   ParameterType = "Query",
                   DataType = "Dictionary<string,string>",
                   IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
