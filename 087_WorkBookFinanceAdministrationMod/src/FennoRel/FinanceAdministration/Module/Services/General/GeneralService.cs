/*
 * Reads finance postings, either by company and journal number after an access check, or by id
 * through the shared base query from getFinancePostings. The single-id lookup reruns the access
 * check when that query finds nothing.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using ServiceStack;
using ServiceStack.OrmLite;
using FennoRel.RestEngine;
using FennoRel.Shared.DataAccess.Extensions.WBIds;
using FennoRel.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using FennoRel.Shared.ServiceModel.Requests.FinanceAdministration.General;

namespace FennoRel.FinanceAdministration.Module.Services.General
{
    public partial class GeneralService : FennoRelService
    {
        private async Task<List<FinancePosting>> FinancePostingsByJournalNumber(FinancePostingsByJournalNumberRequest request)
        {
            await CheckAccessToFinance(request.CompanyId);

            var qry = Db.From<FinancePosting>()
                        .Where(x => x.CompanyId == request.CompanyId && x.JournalNumber == request.JournalNumber);

            return await Db.SelectAsync(qry);
        }

        public async Task<List<FinancePosting>> Get(params FinancePostingRequest[] requests)
        {
            var qry = getFinancePostings().WBIn(x => x.Id, requests.Select(x => x.Id));
            return await Db.WBSelectAsync(qry);
        }

        public async Task<FinancePosting> Get(FinancePostingRequest request)
        {
            // SingleOrDefault gives null when no row matches and throws if more than one does.
            var dbPst = (await Get(new FinancePostingRequest[] { request })).SingleOrDefault();
            if (dbPst == null)
            {
                // On a miss, the company is read straight from the table, outside the base query.
                var qry = Db.From<FinancePosting>()
                            .Where(x => x.Id == request.Id);
                qry.Select(x => x.CompanyId);

                int? companyId = await Db.ScalarAsync<int?>(qry);

                // With no row at all the scalar is null, so the session's company is checked; if
                // the check returns, null is returned.
                await CheckAccessToFinance(companyId ?? UserSession.CompanyId, true);
            }

            return dbPst;
        }
    }
}
