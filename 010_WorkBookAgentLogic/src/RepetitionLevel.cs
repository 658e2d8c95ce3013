// Written for the build: how often an agent schedule repeats, as AgentManager.UpdateNextRun reads
// AgentSchedule.RepeatLevel (the first commit lacks it). Minute to Year carry the numbers of the
// shared AgentScheduleRepeatLevel (enumeration 181: 2 to 7); None is its "only once" (9) and
// NoneMustNowBeRemoved the number that enumeration skips (8).
namespace WorkBook.Agent.Logic
{
    public enum RepetitionLevel
    {
        Minute = 2,
        Hour = 3,
        Day = 4,
        Week = 5,
        Month = 6,
        Year = 7,
        NoneMustNowBeRemoved = 8,
        None = 9,
    }
}
