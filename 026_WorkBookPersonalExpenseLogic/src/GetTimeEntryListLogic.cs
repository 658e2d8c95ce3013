using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack.OrmLite.Dapper;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.PersonalExpense.DataAccess.Repositories;
using WorkBook.PersonalExpense.DataAccess.Repositories.Requests;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Shared.Conditions;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.FollowUp;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.FollowUp;
using WorkBook.Utility.Extensions;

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
            _repository = new TimeRegistrationRepository(dbConnector);
            _configurationFromDb = configurationFromDb;
            _userSessionProvider = userSessionProvider;
        }

        public async Task<IReadOnlyCollection<TimeEntryApproverDTO>> GetTimeEntryList(
            TimeEntryApproverRequest request)
        {
            var mobileEnabled = _configurationFromDb
                                .GetSystemVariable<int>(SystemVariableEnum.MobileCoreEnabled);

            var days = _configurationFromDb
                                .GetSystemVariable<int>(SystemVariableEnum.DefaultTimeEntryRegistrationWindow);

            return await _repository.GetTimeEntryList(new GetTimeEntryListRequest(
                loggedInUser: _userSessionProvider.UserSession.UserId,
                approver: request.ApproverId,
                resourceId: request.ResourceId,
                start: request.Start,
                end: request.End,
                skipAccessCheck: request.SkipAccessCheck,
                mobileCoreEnabled: mobileEnabled == 1,
                defaultTimeEntryRegistrationWindow: days));
        }

        public async Task<bool> AnyTimeEntryExist(TimeEntryApproverRequest request)
        {
            var mobileEnabled = _configurationFromDb
                                .GetSystemVariable<int>(SystemVariableEnum.MobileCoreEnabled);

            var days = _configurationFromDb
                                .GetSystemVariable<int>(SystemVariableEnum.DefaultTimeEntryRegistrationWindow);

            return await _repository.AnyTimeEntryExist(new GetTimeEntryListRequest(
                                _userSessionProvider.UserSession.UserId,
                                request.ApproverId,
                                request.ResourceId,
                                request.Start,
                                request.End,
                                request.SkipAccessCheck,
                                mobileEnabled == 1,
                                days));
        }
    }
}
