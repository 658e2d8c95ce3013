/*
 * Request DTO that fetches a single ActivityLanguage record with a GET on its id.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    /// <summary>
    /// The Id property is filled from the {Id} route segment; for example,
    /// /core/activity/language/7 gives Id 7.
    /// </summary>
    [Api("Get an activity phase by id")]
    [Route("/core/activity/language/{Id}", "GET")]
    public class ActivityLanguageRequest : IReturn<ActivityLanguage>
    {
        /// <summary>
        /// The Id of the activity language.
        /// </summary>
        [ApiMember(Name = "id",
                   Description = "Activity language Id",
                   ParameterType = "path",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int Id { get; set; }
    }
}
