/*
 * Builds the table used by `DaysOffCompensator`. It maps every calendar day from the interval
 * start up to the end plus the span plus 30 days to a cumulative forward offset. The offset grows
 * each time a day, already shifted by the offset so far, is not a workday. It grows by the length
 * of that off-day run. Workday checks go through `WorkdaysLogic` over a caching holiday provider
 * that reads from the database. The checks are awaited one day at a time, so the table is built in
 * date order.
 */
using WorkBook.RestEngine.Shared.WorkDays;
using WorkBook.Shared.DataAccess;

namespace WorkBook.Jobs.Logic
{
    public class JobPlanAIWorkdaysHandler : IJobPlanAIWorkdaysHandler
    {
        private Dictionary<DateTime, int> _compensationDays;

        private readonly IDbConnector _dbConnector;

        public JobPlanAIWorkdaysHandler(IDbConnector dbConnector)
        {
            // Placeholder until `CreateWorkdaysCompensator` runs. Each call overwrites the field,
            // and the compensator it returns receives the same dictionary instance.
            _compensationDays = null!;
            _dbConnector = dbConnector;
        }

        public async Task<DaysOffCompensator> CreateWorkdaysCompensator(CompanyOffdayConfiguration offDayType, EvaluationDateInterval interval)
        {
            _compensationDays = await CreateCompensationDictionary(offDayType, interval);
            return new DaysOffCompensator(_compensationDays);
        }

        private async Task<Dictionary<DateTime, int>> CreateCompensationDictionary(CompanyOffdayConfiguration offDayType, EvaluationDateInterval interval)
        {
            // Equal start and end are allowed, which gives a one-day interval plus the trailing
            // margin.
            if (interval.Start > interval.End)
                throw new ArgumentException("startDate must be on or before endDate");

            // A new reader and cache are built on every call, so cached holiday data lasts only
            // for this one table build.
            var calendarReader = new HolidayReader(_dbConnector.Db);
            var calendarProvider = new CachingHolidayInfoProvider(calendarReader);
            var workdayProvider = new WorkdaysLogic(calendarProvider);

            return await FillCompensationDays(workdayProvider, offDayType, interval);
        }

        private async Task<Dictionary<DateTime, int>> FillCompensationDays(
            WorkdaysLogic workdaysLogic,
            CompanyOffdayConfiguration offDayType,
            EvaluationDateInterval interval)
        {
            // assumptions: interval is always inclusive of start- and enddate

            Dictionary<DateTime, int> compensationDays = [];
            var intervalDays = (interval.End - interval.Start).TotalDays;
            // The margin lets shifted task dates past `End` still find a key. For example, a
            // 10-day span runs the table to 40 days after `End`. `TotalDays` can be fractional,
            // and the cast truncates it.
            var maxEndDate = interval.End.AddDays((int)intervalDays + 30);

            var currentCompensation = 0;
            var currentDate = interval.Start.Date;
            while (currentDate <= maxEndDate)
            {
                // The check uses the shifted date, so offsets accumulate. For example, with offset
                // 0, a Saturday finds Sunday off and Monday working, so it adds 2. That Saturday
                // maps to +2, and each later day keeps +2 until another off day is reached.
                var compensatedDate = currentDate.AddDays(currentCompensation);
                if (
                    !await workdaysLogic.GetIfDayIsWorkDay
                    (
                        offDayType.WeekendType,
                        offDayType.HolidayCalendarId,
                        false,
                        compensatedDate
                    )
                )
                {
                    currentCompensation +=
                        await FindAdditionalCompensationDays(workdaysLogic, offDayType, compensatedDate);
                }

                // The key is the unshifted date at midnight, which matches the `.Date` lookups in
                // `DaysOffCompensator`.
                compensationDays[currentDate] = currentCompensation;
                currentDate = currentDate.AddDays(1);
            }

            return compensationDays;
        }

        private async Task<int> FindAdditionalCompensationDays(
            WorkdaysLogic workdaysLogic,
            CompanyOffdayConfiguration offDayType,
            DateTime offDay)
        {
            // The off day itself counts as 1, and each following off day adds one more. The loop
            // stops once the count exceeds 30, so at most 31 is returned.
            var additionalDays = 1;
            var checkDate = offDay.AddDays(1);
            while (
                !await workdaysLogic.GetIfDayIsWorkDay
                (
                    offDayType.WeekendType,
                    offDayType.HolidayCalendarId,
                    false,
                    checkDate
                )
            )
            {
                additionalDays++;
                checkDate = checkDate.AddDays(1);
                if (additionalDays > 30)
                    break;
            }

            return additionalDays;
        }
    }
}
