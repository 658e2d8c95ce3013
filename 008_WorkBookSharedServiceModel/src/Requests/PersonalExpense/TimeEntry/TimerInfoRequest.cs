/*
 * Takes no parameters and is answered with a single TaskTimerDTO.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.Shared.ServiceModel.Requests.PersonalExpense.TimeEntry
{
    [Api("Get active timers for current user")]
    [Route("/personalexpense/timeentry/timer/info", "GET")]
    public class TimerInfoRequest : IReturn<TaskTimerDTO>
    {
    }
}
