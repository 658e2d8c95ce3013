namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using System;

    using WorkBook.RestEngine.Shared.Configuration;

    using WorkBook.Shared.Constants;

    /// <summary>
    /// Written for the approval statistics moved from the main piece (left out: see the csproj): the members they call,
    /// which no part declares.
    /// </summary>
    public partial class TimeEntryVisualizationService
    {
        /// <summary>
        /// The user's current company (the statistics narrow the company's employees by the user's own access to it).
        /// </summary>
        private int? CompanyId => UserSession?.CompanyId;

        /// <summary>
        /// The settings the statistics and the task resource sum read (the configuration from the database, the rounding of
        /// hours, the default work week).
        /// </summary>
        private TimeEntryVisualizationSettings settings => new TimeEntryVisualizationSettings(_configurationFromDb, () => Db, CompanyId);

        /// <summary>
        /// The user's state as the time entry sheets read it (the access level they pass to the sheet functions, and how
        /// JobLogic sees a job).
        /// </summary>
        private TimeEntryUserState UserState => new TimeEntryUserState(UserSession);

        /// <summary>
        /// The date <paramref name="count"/> strides of <paramref name="stride"/> units before today: 0 is today, 1 the start
        /// of the last stride, and so on (the statistics ask for the periods [GetDate(i + 1), GetDate(i)) of the last strides).
        /// </summary>
        private static DateTime GetDate(StrideTimeTypeEnum strideTimeType, int stride, int count)
        {
            var today = DateTime.Today;
            var units = stride * count;

            switch (strideTimeType)
            {
                case StrideTimeTypeEnum.Week:
                    return today.AddDays(-7 * units);
                case StrideTimeTypeEnum.Month:
                    return today.AddMonths(-units);
                case StrideTimeTypeEnum.Year:
                    return today.AddYears(-units);
                default:
                    return today.AddDays(-units);
            }
        }
    }
}
