/*
 * Builds the request that reads time entries for an approver and hands it to the time-registration
 * repository. Both public methods read the same two system variables on each call and add the
 * session user's id. They also copy the approver, resource, period and access-check fields from
 * the incoming request. One returns the matching entries, the other only whether any exist.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite.Dapper;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.DataAccess.Repositories;
using WorkBook.PersonalExpense.DataAccess.Repositories.Requests;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
// using WorkBook.Shared.Conditions; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;
// using WorkBook.Utility.Extensions; (namespace held by no part)

namespace WorkBook.PersonalExpense.Logic
{
    public class GetTimeEntryListLogic : IGetTimeEntryListLogic
    {
        private readonly ITimeRegistrationRepository _repository;
        private readonly IConfigurationFromDbGetter _configurationFromDb;
        private readonly IUserSessionProvider _userSessionProvider;

        public GetTimeEntryListLogic(
            IDbConnector dbConnector,
            IConfigurationFromDbGetter configurationFromDb,
            IUserSessionProvider userSessionProvider)
        {
            // The repository is built here from the connector rather than injected, so every
            // instance of this class owns its own repository.
            _repository = new TimeRegistrationRepository(dbConnector);
            _configurationFromDb = configurationFromDb;
            _userSessionProvider = userSessionProvider;
        }

        public async Task<IReadOnlyCollection<TimeEntryApproverDTO>> GetTimeEntryList(
            TimeEntryApproverRequest request)
        {
            // The own-drafts variable is stored as an integer; only 1 switches it on, so values
            // such as 2 or -1 count as off.
            var includeOwnDrafts = _configurationFromDb
                                .GetSystemVariable<int>(SystemVariableEnum.TimeEntryApprovalIncludeOwnDrafts);

            var includeFutureEntries = _configurationFromDb
                                .GetSystemVariable<int>(SystemVariableEnum.TimeEntryApprovalIncludeFutureEntries);

            return await _repository.GetTimeEntryList(new GetTimeEntryListRequest(
                userId: _userSessionProvider.UserSession.UserId,
                approverId: request.ApproverId,
                resourceId: request.ResourceId,
                start: request.Start,
                end: request.End,
                skipAccessCheck: request.SkipAccessCheck,
                timeEntryApprovalIncludeOwnDrafts: includeOwnDrafts == 1,
                timeEntryApprovalIncludeFutureEntries: includeFutureEntries));
        }

        public async Task<bool> AnyTimeEntryExist(TimeEntryApproverRequest request)
        {
            var includeOwnDrafts = _configurationFromDb
                                .GetSystemVariable<int>(SystemVariableEnum.TimeEntryApprovalIncludeOwnDrafts);

            var includeFutureEntries = _configurationFromDb
                                .GetSystemVariable<int>(SystemVariableEnum.TimeEntryApprovalIncludeFutureEntries);

            // These positional arguments must stay in the same order as the named ones in
            // GetTimeEntryList: user, approver, resource, start, end, access check, own drafts,
            // future entries.
            return await _repository.AnyTimeEntryExist(new GetTimeEntryListRequest(
                                _userSessionProvider.UserSession.UserId,
                                request.ApproverId,
                                request.ResourceId,
                                request.Start,
                                request.End,
                                request.SkipAccessCheck,
                                includeOwnDrafts == 1,
                                includeFutureEntries));
        }
    }
}
