/*
 * Decides whether the current session's user may open a given databoard. CheckDataboardAccess
 * reads the lazily created session and lets administrators and agents through. It refuses inactive
 * databoards to everyone else, and otherwise asks the data layer about the user id and the
 * databoard id. A refusal is thrown as a WorkBookMessageException carrying DataboardNoAccess
 * rather than returned.
 */
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.ServiceTools;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess.Databoards;
using WorkBook.Shared.ServiceModel.DTO.Databoards;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.Report.Server.Access
{
    public class DataboardReportAccessLogic : IDataboardReportAccessLogic
    {
        private readonly IDataboardAccess _databoardAccess;
        private readonly IMessageProvider _messageProvider;
        /// <summary>
        /// Lazy, so the session is not resolved until CheckDataboardAccess first reads Value.
        /// </summary>
        private readonly Lazy<WorkBookUserSession> _userSessionProvider;

        public DataboardReportAccessLogic(IDataboardAccess databoardAccess, IMessageProvider messageProvider, Lazy<WorkBookUserSession> userSessionProvider)
        {
            _databoardAccess = databoardAccess ?? throw new ArgumentNullException(nameof(databoardAccess));
            _messageProvider = messageProvider ?? throw new ArgumentNullException(nameof(messageProvider));
            _userSessionProvider = userSessionProvider ?? throw new ArgumentNullException(nameof(userSessionProvider));
        }

        public async Task<bool> CheckDataboardAccess(Databoard databoard)
        {
            if (_userSessionProvider.Value.UserAccountType == UserAccountTypeEnum.Administrator)
            {
                return true;
            }

            if (_userSessionProvider.Value.IsAgent())
            {
                return true;
            }

            // Reached only by users who are neither administrators nor agents, so those two roles
            // pass even for inactive databoards; a null databoard throws here, though the earlier
            // branches return without reading it.
            if (!databoard.Active)
            {
                throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.DataboardNoAccess), MessageEnum.DataboardNoAccess);
            }

            if (await _databoardAccess.HasAccessToDataboard(_userSessionProvider.Value.UserId, databoard.Id))
            {
                return true;
            }

            // Every path that does not return true ends in this exception, so callers never
            // receive false.
            throw new WorkBookMessageException(_messageProvider.GetMessage(MessageEnum.DataboardNoAccess), MessageEnum.DataboardNoAccess);
        }
    }
}
