/*
 * Shifts each task's start and end forward by a per-day offset looked up in a date-keyed table
 * supplied at construction. Each end of the task is looked up by its date part, and `AddDays`
 * keeps the time of day. A date missing from the table makes the dictionary throw
 * `KeyNotFoundException`.
 */
namespace WorkBook.Jobs.Logic
{
    public class DaysOffCompensator
    {
        private Dictionary<DateTime, int> _compensationDays;

        public DaysOffCompensator(Dictionary<DateTime, int> compensationDays)
        {
            _compensationDays = compensationDays;
        }

        public List<ScheduledJobPlanTask> AdjustTasksForWorkdays(IReadOnlyList<ScheduledJobPlanTask> tasks)
        {
            ArgumentNullException.ThrowIfNull(tasks, nameof(tasks));
            // An empty input gives a new empty list.
            if (tasks.Count == 0) return [];

            return tasks.Select(AdjustTaskDatesForWorkdays)
                        .ToList();
        }

        private ScheduledJobPlanTask AdjustTaskDatesForWorkdays(ScheduledJobPlanTask task)
        {
            // `with` copies the record and leaves all other properties as they were. The two ends
            // are looked up separately, so an end in a later off-day run can move further than the
            // start.
            return task with
            {
                StartDate = task.StartDate.AddDays(_compensationDays[task.StartDate.Date]),
                EndDate = task.EndDate.AddDays(_compensationDays[task.EndDate.Date])
            };
        }
    }
}
