using ServiceStack;
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
// using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GeneralLedger; (namespace held by no part)
using System.Linq;
using System.Collections.Generic;
using ServiceStack.OrmLite;
// using WorkBook.FinanceAdministration.Logic.Services.Approvals; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Services.Calculation; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Services.GeneralLedger; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Services.Logic.Common; (namespace held by no part)
// using WorkBook.Settings.Logic.Access; (namespace held by no part)
// using WorkBook.Settings.Logic.Security; (namespace held by no part)
// using WorkBook.Shared.Media.Logic; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Security; (namespace held by no part)
// using WorkBook.Utility.Abstractions.Services; (namespace held by no part)
// using WorkBook.Shared.Validation; (namespace held by no part)
// using WorkBook.Shared.ModuleTypes; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SquareGalleonI; (namespace held by no part)
using System.Linq.Expressions;
using System.Reflection;
// using WorkBook.FinanceAdministration.Logic.Services; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Services.GeneralLedger.RecurringEntries; (namespace held by no part)
// using WorkBook.RestEngine.Data; (namespace held by no part)
using WorkBook.RestEngine.Patching;
// using WorkBook.RestEngine.Utility; (namespace held by no part)
using WorkBook.Shared.DataAccess.Enums;
// using WorkBook.Shared.DataAccess.Models.Pagination; (namespace held by no part)
// using WorkBook.Shared.DataAccess.Models.Sorting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Admin; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Administration; (namespace held by no part)
using WorkBook.Utility;
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Accounting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Settings; (namespace held by no part)
// using WorkBook.Utility.Extensions; (namespace held by no part)

namespace WorkBook.FinanceAdministration.Module.Services.GeneralLedger
{
    public partial class FinanceJournalListService : WorkBookService
    {
        public async Task<List<FinanceJournalHeader>> Get(FinanceJournalHeaderRequests request)
        {
            await CheckAccessToFinance(request.CompanyId, true);

            var sqlExpression = Db.From<FinanceJournalHeader>()
                .Where(x => x.CompanyId == request.CompanyId);

            if (request.Automatic != null)
            {
                sqlExpression.Where(x => x.Automatic == request.Automatic);
            }
            if (request.Blocked != null)
            {
                sqlExpression.Where(x => x.Blocked == request.Blocked);
            }

            return await Db.SelectAsync<FinanceJournalHeader>(sqlExpression);
        }

        public async Task<FinanceJournalHeader> Get(FinanceJournalHeaderSingleRequest request)
        {
            var header = await Db.SingleByIdAsync<FinanceJournalHeader>(request.Id);
            if (header != null)
            {
                await CheckAccessToFinance(header.CompanyId, true);
            }
            return header;
        }

        public async Task<bool> Get(FinanceJournalIsBlockedRequest request)
        {
            var sqlExpression = Db.From<FinanceJournal>();
            sqlExpression.Where(x => x.JournalNumber == request.JournalNumber);
            sqlExpression.Select(x => new { x.Booked, x.CompanyId });
            var journal = (await Db.SelectAsync<FinanceJournal>(sqlExpression)).SingleOrDefault();
            await CheckAccessToFinance(journal.CompanyId, true);
            return journal.Booked;
        }
    }
}
