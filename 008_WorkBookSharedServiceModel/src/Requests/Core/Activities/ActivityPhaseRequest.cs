/*
 * Request DTO that fetches a single activity phase by the id in its route.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Api("Get an activity phase by id")]
    [Route("/core/activity/phase/{Id}", "GET")]
    public class ActivityPhaseRequest : IReturn<Shared.ServiceModel.DTO.Core.Activities.ActivityPhase>
    {
        /// <summary>
        /// Bound from {Id}; for example, /core/activity/phase/5 gives Id 5.
        /// </summary>
        [ApiMember(Name = "id",
                   Description = "Activity Id",
                   ParameterType = "path",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int Id { get; set; }
    }
}
