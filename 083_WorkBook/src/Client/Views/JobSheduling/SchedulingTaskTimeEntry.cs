namespace WorkBook.Client.Views.JobSheduling
{
    /// <summary>
    /// The time entry tab of the scheduling (in no file of the first commit): Scheduling's view places it on its "Time
    /// entry" tab and no file reads or sets a member of it, so it holds nothing of its own.
    /// </summary>
    public class SchedulingTaskTimeEntry : BaseUserControlView
    {
    }
}
