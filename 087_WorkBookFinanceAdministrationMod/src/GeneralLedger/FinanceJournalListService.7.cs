using ServiceStack;
using System;
using System.Threading.Tasks;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.GeneralLedger;
using System.Linq;
using System.Collections.Generic;
using ServiceStack.OrmLite;
using WorkBook.FinanceAdministration.Logic.Services.Approvals;
using WorkBook.FinanceAdministration.Logic.Services.Calculation;
using WorkBook.FinanceAdministration.Logic.Services.GeneralLedger;
using WorkBook.FinanceAdministration.Logic.Services.Logic.Common;
using WorkBook.Settings.Logic.Access;
using WorkBook.Settings.Logic.Security;
using WorkBook.Shared.Media.Logic;
using WorkBook.Shared.ServiceModel.Security;
using WorkBook.Utility.Abstractions.Services;
using WorkBook.Shared.Validation;
using WorkBook.Shared.ModuleTypes;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.General;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SquareGalleonI;
using System.Linq.Expressions;
using System.Reflection;
using WorkBook.FinanceAdministration.Logic.Services;
using WorkBook.FinanceAdministration.Logic.Services.GeneralLedger.RecurringEntries;
using WorkBook.RestEngine.Data;
using WorkBook.RestEngine.Patching;
using WorkBook.RestEngine.Utility;
using WorkBook.Shared.DataAccess.Enums;
using WorkBook.Shared.DataAccess.Models.Pagination;
using WorkBook.Shared.DataAccess.Models.Sorting;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Admin;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Administration;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Accounting;
using WorkBook.Shared.ServiceModel.Settings;
using WorkBook.Utility.Extensions;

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
            return await Db.SingleByIdAsync<FinanceJournalHeader>(request.Id);
        }

        public async Task<bool> Get(FinanceJournalIsBlockedRequest request)
        {
            var sqlExpression = Db.From<FinanceJournal>();
            sqlExpression.Where(x => x.JournalNumber == request.JournalNumber);
            sqlExpression.Select(x => x.Booked);
            return (await Db.SelectAsync<FinanceJournal>(sqlExpression)).SingleOrDefault().Booked;
        }
    }
}
