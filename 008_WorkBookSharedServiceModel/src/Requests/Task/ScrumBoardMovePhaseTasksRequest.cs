/*
 * Request DTO that names a source plan phase through two route segments and a target sprint
 * through the query string; ServiceStack fills all three properties, and typed clients receive a
 * bool.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Task
{
    [Api("Move all tasks on a specific phase to a different scrum sprint")]
    [Route("/scrum/sprint/move/plan/{PlanId}/phase/{PhaseNumber}/tasks", VerbConstants.Post)]
    public class ScrumBoardMovePhaseTasksRequest : IReturn<bool>
    {
        /// <summary>
        /// Filled from the {PlanId} route segment, so the property name must keep matching the
        /// placeholder.
        /// </summary>
        [ApiMember(Name = "PlanId", Description = "Id of the plan to transfer tasks from", IsRequired = true, DataType = "integer",
            Format = "int32",ParameterType = "path" )]
        public int PlanId { get; set; }

        /// <summary>
        /// Filled from the {PhaseNumber} route segment; together with PlanId it picks the phase
        /// whose tasks move.
        /// </summary>
        [ApiMember(Name = "PhaseNumber", Description = "Phase number of the phase to transfer tasks from", IsRequired = true, DataType = "integer",
            Format = "int32", ParameterType = "path")]
        public int PhaseNumber { get; set; }

        /// <summary>
        /// Nullable so that leaving it out of the query yields null rather than 0, which keeps the
        /// remove case distinct from a sprint id.
        /// </summary>
        [ApiMember(Name = "ScrumSprintId", Description = "Id of the scrum sprint to transfer tasks to. If null, remove from scrum sprints", IsRequired = false, DataType = "integer",
           Format = "int32", ParameterType = "query")]
        public int? ScrumSprintId { get; set; }
    }
}
