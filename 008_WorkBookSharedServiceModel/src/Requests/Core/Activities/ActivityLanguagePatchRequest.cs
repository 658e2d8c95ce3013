/*
 * Request DTO for a PATCH that updates one activity translation and returns the resulting
 * ActivityLanguage.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Api("Get an activity phase by id")]
    [Route("/core/activity/language", "PATCH")]
    public class ActivityLanguagePatchRequest : IReturn<ActivityLanguage>
    {
        /// <summary>
        /// Holds the changed fields as string pairs; it is documented as a required query
        /// parameter, so every value must already be a string when sent.
        /// </summary>
        [ApiMember(Name = "Patch",
                   Description = "Patch object",
                   ParameterType = "Query",
                   DataType = "Dictionary<string,string>",
                   IsRequired = true)]
        public Dictionary<string, string> Patch { get; set; }
    }
}
