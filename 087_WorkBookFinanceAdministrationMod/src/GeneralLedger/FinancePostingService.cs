/*
 * Returns posting visualization rows for one journal number, limited to a single company: the
 * request's company when given, otherwise the session user's company. Callers must be
 * authenticated, and finance access for that same company is checked before any query runs.
 */
using ServiceStack;
using ServiceStack.OrmLite;

using System;
using System.Collections.Generic;
using System.Threading.Tasks;

// using WorkBook.Constants; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.RestEngine.Exceptions;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;

namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger
{
    [Authenticate]
    public class FinancePostingService : WorkBookService
    {
        [RequiredRole("2")]
        public async Task<List<FinancePostingVisualization>> Get(JournalBookingVisualizationRequests request)
        {
            // The fallback mirrors the query's company filter below, so access is checked for
            // exactly the company whose rows are read.
            await CheckAccessToFinance(request.CompanyId ?? UserSession.CompanyId, true);

            var email = Db.From<FinancePostingVisualization>().Where(x => x.JournalNumber == request.JournalNumber);

            // Without a company, only the session company's rows for this journal number are returned.
            if (request.CompanyId != null)
            {
                // Where appends to the same OrmLite expression, so its return value need not be
                // kept.
                email.Where(x => x.CompanyId == request.CompanyId);
            }
            else
            {
                var sessionCompanyId = UserSession.CompanyId;
                email.Where(x => x.CompanyId == sessionCompanyId);
            }

            // A journal number with no matching rows yields an empty list.
            return await Db.SelectAsync(email);
        }
    }
}
