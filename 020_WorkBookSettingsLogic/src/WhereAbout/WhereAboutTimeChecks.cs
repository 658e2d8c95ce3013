/*
 * Decides from a company variable, and for one setting also from the employee's record, whether a
 * whereabout must carry times. The result is true when time is required and null otherwise; false
 * is never returned.
 */
using System.Threading.Tasks;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Settings.DataAccess.WhereAbout.Handlers;
using WorkBook.Settings.DataAccess.WhereAbout.Queries;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.Settings.Logic.WhereAbout
{
    public class WhereAboutTimeChecks : IWhereAboutTimeChecks
    {
        /// <summary>
        /// These are the recognised values of the company's whereabout time option. Any other value
        /// still triggers the employee query but ends in null.
        /// </summary>
        private const int NeverUseTime = 1;
        private const int AlwaysUseTime = 2;
        private const int NeedsToCheckEmployeeSettings = 3;

        private readonly IConfigurationFromDbGetter _configurationFromDb;
        private readonly IUserSessionProvider _userSessionProvider;
        private readonly ICqrsRequestBus _bus;

        public WhereAboutTimeChecks(IConfigurationFromDbGetter configurationFromDb, IUserSessionProvider userSessionProvider, ICqrsRequestBus bus)
        {
            _configurationFromDb = configurationFromDb;
            _userSessionProvider = userSessionProvider;
            _bus = bus;
        }

        public async Task<bool?> IsTimeRequired(int? companyId, int? employeeId, bool disregardIsTimeRequired = false)
        {
            if (disregardIsTimeRequired || !companyId.HasValue)
            {
                return null;
            }

            var companySetting = _configurationFromDb.GetCompanyVariable<int>(companyId.Value, CompanyVariableEnum.WhereaboutWithTimeOption);

            if (companySetting == NeverUseTime)
            {
                return null;
            }

            if (companySetting == AlwaysUseTime)
            {
                return true;
            }

            // The session user's id is passed alongside the target, which defaults to the session
            // user when employeeId is null.
            var employeeResult = await _bus.Send(new GetEmployeeQuery(_userSessionProvider.UserSession.UserId, employeeId ?? _userSessionProvider.UserSession.UserId));

            // Only setting 3 together with time tracking enabled on the employee gives true.
            return companySetting == NeedsToCheckEmployeeSettings && employeeResult.TimeTrackingEnabled ? true : null;
        }
    }
}
