/*
 * Request DTO that replaces one activity phase with another and reports the outcome as a bool.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Api("Replace an activity phase with another activity by id")]
    [Route("/core/activity/phase/{Id}/replace", "POST")]
    public class ActivityPhaseReplaceRequest : IReturn<bool>
    {
        /// <summary>
        /// The phase being replaced, taken from the {Id} route segment.
        /// </summary>
        [ApiMember(Name = "Id",
                   Description = "Activity Id",
                   ParameterType = "path",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// The replacing phase id, required and read from the query string; for POST
        /// /core/activity/phase/4/replace?ReplacementId=9, Id is 4 and ReplacementId is 9.
        /// </summary>
        [ApiMember(Name = "ReplacementId",
                   Description = "Activity phase replacement id",
                   ParameterType = "Query",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int ReplacementId { get; set; }
    }
}
