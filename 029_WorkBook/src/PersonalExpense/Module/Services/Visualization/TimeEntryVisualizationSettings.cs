namespace WorkBook.PersonalExpense.Module.Services.Visualization
{
    using System;
    using System.Data;
    using System.Linq;
    using System.Threading.Tasks;

    using ServiceStack.OrmLite;

    using WorkBook.RestEngine.Shared.Configuration;
    using WorkBook.Shared.Constants;
    using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.Visualization;
    using WorkBook.Shared.ServiceModel.DTO.Resources.Capacities;

    /// <summary>
    /// Written for TimeEntryVisualizationService (its `settings`, which no part declares): the settings the statistics read
    /// besides the configuration from the database: how hours are rounded for the charts and the default work week.
    /// </summary>
    public class TimeEntryVisualizationSettings
    {
        private readonly Func<IDbConnection> _db;
        private readonly int? _companyId;

        public TimeEntryVisualizationSettings(IConfigurationFromDbGetter configuration, Func<IDbConnection> db, int? companyId)
        {
            Configuration = configuration;
            _db = db;
            _companyId = companyId;
        }

        /// <summary>
        /// The system, company and user variables.
        /// </summary>
        public IConfigurationFromDbGetter Configuration { get; }

        /// <summary>
        /// Hours as the charts show them: whole hours, rounded half away from zero.
        /// </summary>
        public int RoundedTimeValue(decimal hours)
        {
            return (int)Math.Round(hours, 0, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// The default work week of an employee: the standard capacity profile (ResCapProfileStandard) of employees in the
        /// user's company, else the one bound to no company; none gives an empty week.
        /// </summary>
        public async Task<WorkWeek> GetDefaultWorkWeek()
        {
            var profiles = await _db().SelectAsync(_db().From<CapacityProfileDefault>()
                .Where(x => x.ResourceType == ResourceTypeEnum.Employee && (x.CompanyId == _companyId || x.CompanyId == null)));
            var profile = profiles.FirstOrDefault(x => x.CompanyId != null) ?? profiles.FirstOrDefault();

            return profile == null
                ? new WorkWeek()
                : new WorkWeek
                {
                    Monday = profile.HoursNormalMonday,
                    Tuesday = profile.HoursNormalTuesday,
                    Wednesday = profile.HoursNormalWednesday,
                    Thursday = profile.HoursNormalThursday,
                    Friday = profile.HoursNormalFriday,
                    Saturday = profile.HoursNormalSaturday,
                    Sunday = profile.HoursNormalSunday,
                };
        }
    }
}
