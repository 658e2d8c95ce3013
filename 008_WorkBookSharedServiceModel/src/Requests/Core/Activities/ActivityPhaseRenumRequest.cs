/*
 * Request DTO that moves an activity phase up or down in its numbering and returns the phase after
 * the move.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;

namespace WorkBook.Shared.ServiceModel.Requests.Core.Activities
{
    [Api("Moves an activity phases number up or down")]
    [Route("/core/activity/phase/{Id}/renum", "POST")]
    public class ActivityPhaseRenumRequest : IReturn<Shared.ServiceModel.DTO.Core.Activities.ActivityPhase>
    {
        /// <summary>
        /// The Id of the activity.
        /// </summary>
        [ApiMember(Name = "Id",
                   Description = "Activity Id",
                   ParameterType = "path",
                   DataType = "integer",
                   Format = "int32",
                   IsRequired = true)]
        public int Id { get; set; }

        /// <summary>
        /// Nullable, so null, true and false stay distinct for the handler; the documentation maps
        /// 1 to up and 0 to down, and names up as the default when the value is left out.
        /// </summary>
        [ApiMember(Name = "MoveUp",
                   Description = "Moves phase up (0 = Down, 1 = up. Default 1)",
                   ParameterType = "Query",
                   DataType = "boolean",
                   IsRequired = false)]
        public bool? MoveUp { get; set; }
    }
}
