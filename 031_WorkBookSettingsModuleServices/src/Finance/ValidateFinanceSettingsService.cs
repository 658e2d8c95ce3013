/*
 * Checks a company's finance project setup through the FinProjectCheckSetup stored procedure. Each
 * string row it returns becomes one validation error.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using WorkBook.RestEngine;
using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;

namespace WorkBook.Settings.Module.Services.Finance
{
    public class ValidateFinanceSettingsService : WorkBookService
    {
        #region Gets

        [RequiredRole("2")]
        public async Task<List<ValidatedFinanceErrors>> Get(ValidateFinanceSettingsRequest request)
        {
            // A CompanyId of 0 falls back to the caller's session company; this changes the
            // request object itself.
            if (request.CompanyId == 0)
            {
                request.CompanyId = UserSession.CompanyId;
            }

            var errors = new List<ValidatedFinanceErrors>();

            // The cast reaches ServiceStack's Db connection, and the using declaration disposes
            // the procedure command when the method exits.
            using var sp = ((ServiceStack.Service)this).Db.SqlProc("FinProjectCheckSetup", new
            {
                UserID = UserSession.UserId,
                CompanyID = request.CompanyId,
                RaiseError = request.RaiseError
            });

            // Each row is read as one string, so no rows gives an empty list.
            var tempData = await sp.ConvertToListAsync<string>();

            errors.AddRange(tempData.Select(x => new ValidatedFinanceErrors
            {
                ErrorMessage = x
            }));

            return errors;
        }

        #endregion
    }
}
