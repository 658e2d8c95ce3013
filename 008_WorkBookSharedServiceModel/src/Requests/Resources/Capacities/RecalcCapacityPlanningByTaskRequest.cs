using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Resources.Capacities
{
    /// <summary>
    /// Written for the build (055's MoveTask and task link insert send it after a task's sort index changed): the
    /// capacity planning of the employees booked on the task is brought up to date over the task's period.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InternalNetworkAccess)]
    public class RecalcCapacityPlanningByTaskRequest : IReturn<bool>, IGet
    {
        /// <summary>
        /// When true the planning of every task's employees is recalculated, not only TaskId's.
        /// </summary>
        public bool All { get; set; }

        /// <summary>
        /// The task whose employees' planning is recalculated.
        /// </summary>
        public int TaskId { get; set; }
    }
}
