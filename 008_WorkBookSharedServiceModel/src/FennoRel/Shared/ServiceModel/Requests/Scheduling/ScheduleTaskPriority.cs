/*
 * Task priorities Low, Medium and High valued 1 to 3; the default 0 has no name.
 */
namespace WorkBook.Shared.ServiceModel.Requests.Scheduling
{
    public enum ScheduleTaskPriority
    {
        Low = 1,
        Medium = 2,
        High = 3
    }
}
