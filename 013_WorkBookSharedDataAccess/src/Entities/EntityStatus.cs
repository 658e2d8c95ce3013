namespace WorkBook.Shared.DataAccess.Entities
{
    /// <summary>
    /// The status of a <see cref="Job"/> (Job.Status). Closed is 3, the closed status of a job (JobStatusEnum.Closed).
    /// </summary>
    public enum JobStatus
    {
        Closed = 3
    }

    /// <summary>
    /// The status of a <see cref="Milestone"/> (Milestone.Status); no file names a member.
    /// </summary>
    public enum MilestoneStatus
    {
    }

    /// <summary>
    /// The code string that the Sage MAS 500 integration sends for a status: the member's name, or the number of a
    /// status that has none.
    /// </summary>
    public static class EntityStatusExtensions
    {
        public static string Code(this JobStatus status) => status.ToString();

        public static string Code(this MilestoneStatus status) => status.ToString();
    }
}
