/*
 * Request DTO that fetches one phase translation, keyed by phase and language together.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// Both route segments fill properties: /core/activity/phase/3/language/2 gives PhaseId 3 and
    /// LanguageId 2.
    /// </summary>
    [Api("Get an activity phase by id")]
    [Route("/core/activity/phase/{PhaseId}/language/{LanguageId}", "GET")]
    public class ActivityPhaseLanguageRequest : IReturn<ActivityPhaseLanguage>
    {
        /// <summary>
        /// First half of the composite key, taken from the {PhaseId} segment.
        /// </summary>
        [ApiMember(Name = "PhaseId",
                   Description = "Phase Id",
                   ParameterType = "path",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int PhaseId { get; set; }

        /// <summary>
        /// Second half of the composite key, taken from the final path segment.
        /// </summary>
        [ApiMember(Name = "LanguageId",
                   Description = "Language Id",
                   ParameterType = "path",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int LanguageId { get; set; }
    }
}
