/*
 * Names the three states a scheduled task can take.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    public enum ScheduleTaskStatus
    {
        /// <summary>
        /// Numbering starts at 1, so a default zero value matches no state.
        /// </summary>
        Open = 1,
        OnHold = 2,
        Closed = 3
    }
}
