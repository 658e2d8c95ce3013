/*
 * Writes confirmation log rows for time entries that the current user confirms. The caller passes
 * time-entry ids, and the method reads the user session. It stops unless the company's
 * store-confirmation-log variable is non-zero, then asks the data context which of the ids are
 * valid entries. It builds one row per valid entry, inserts the whole list in one call and returns
 * that same list, so an empty list means nothing was stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using WorkBook.PersonalExpense.DataAccess;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.Configuration;
// using WorkBook.RestEngine.WorkBookRegistrations; (namespace held by no part)
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.TimeEntry;

namespace WorkBook.PersonalExpense.Logic
{
    public class ConfirmationLogLogic : IConfirmationLogLogic
    {
        private readonly IConfirmationLogDbContext _dbContext;
        private readonly IConfigurationFromDbGetter _configurationFromDbGetter;
        private readonly IUserSessionProviderAsync _userSessionProvider;

        public ConfirmationLogLogic(IConfirmationLogDbContext dbContext, 
            IConfigurationFromDbGetter configurationFromDbGetter, IUserSessionProviderAsync userSessionProvider)
        {
            _dbContext = dbContext;
            _configurationFromDbGetter = configurationFromDbGetter;
            _userSessionProvider = userSessionProvider;
        }

        public async Task<List<ConfirmationLog>> LogResourceConfirmation(IEnumerable<int> timeRegIds)
        {
            var confirmationLogs = new List<ConfirmationLog>();
            // Null or empty input returns before any session or database access.
            if (timeRegIds == null || !timeRegIds.Any()) return confirmationLogs;
            var userSession = await _userSessionProvider.GetUserSessionAsync();
            // A value of 0 turns logging off for the session's company; any other value keeps it
            // on.
            if (_configurationFromDbGetter.GetCompanyVariable<int>(userSession.CompanyId, 
                CompanyVariableEnum.StoreConfirmationLog) == 0) return confirmationLogs;
            var validtimeRegIds = await _dbContext.GetValidTimeEntries(timeRegIds);
            if (validtimeRegIds == null) return confirmationLogs;
            foreach (var timeReg in validtimeRegIds)
            {
              // The owner comes from the stored entry and the confirmer is the session user; each
              // row gets its own UtcNow reading.
              confirmationLogs.Add(new ConfirmationLog()
              {
                  TimeEntryId = timeReg.Id,
                  TimeEntryOwnerResourceId = timeReg.ResourceId,
                  ConfirmationResourceId = userSession.UserId,
                  ConfirmationDate = DateTime.UtcNow
              });
            }
            await _dbContext.InsertAllConfirmationLogs(confirmationLogs);
            return confirmationLogs;
        }        
    }
}
