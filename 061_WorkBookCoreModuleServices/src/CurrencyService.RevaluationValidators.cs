/*
 * Validation checks for currency revaluations and default currency settings. Each method asks the
 * database whether a matching row exists and throws a message exception when the rule is broken.
 * Nullable IDs that are null skip their check.
 */
using System;
using System.Linq;
using System.Runtime;
using System.Threading.Tasks;

using Microsoft.Extensions.Logging;

using ServiceStack;
using ServiceStack.OrmLite;

using WorkBook.Core.Logic.Abstractions;
using WorkBook.Core.Module.Abstractions;
using WorkBook.Resources;
using WorkBook.RestEngine;
using WorkBook.RestEngine.Crud;
using WorkBook.Shared.Constants;
using WorkBook.Shared.Constants.Queries;
using WorkBook.Shared.Factories;
using WorkBook.Shared.ModelHandler;
using WorkBook.Shared.ServiceModel.DTO;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.RestRequests.Core;
using WorkBook.Shared.ServiceModel.RestResponses.Core;

namespace WorkBook.Core.Module.Services;

public partial class CurrencyService : WorkBookService
{
    /// <summary>
    /// Blocks having two open revaluations of the same type in one company. Excluding current.Id
    /// lets an existing record be re-saved. For example, saving Id 5 while Id 7 has the same type
    /// and company and is not closed throws.
    /// </summary>
    public async Task ValidateRevaluation(CurrencyRevaluation current)
    {
        var query = Db.From<CurrencyRevaluation>();
        query.Where(x =>
            x.TypeId == current.TypeId &&
            x.CompanyId == current.CompanyId &&
            x.Id != current.Id &&
            x.StatusId < (int)CurrencyRevaluationStatus.Closed
        );

        var existing = await ServiceStackHacks.ExistsAsync(Db, query);

        if (existing)
            throw new WorkBookMessageException(GetMessage(MessageEnum.CORE_REVALUATION_OPEN_FOUND));
    }

    public async Task ValidateAccountGroupId(int companyId, int? accountingGroupId)
    {
        // A null group means none was chosen, so it passes without a query.
        if (accountingGroupId.HasValue)
        {
            // The check is scoped by company, so a group Id from another company fails.
            var exists = await Db.ExistsAsync<AccountGroup>(x => x.CompanyId == companyId
                                                && x.Id == accountingGroupId);

            if (!exists)
            {
                throw MessageException(MessageEnum.CORE_DEFAULT_CURRENCY_ACCOUNT_NO_RESULTS);
            }
        }
    }

    public async Task ValidateCurrencyId(int? currencyId)
    {
        if (currencyId.HasValue)
        {
            // Unlike the group checks, the currency lookup is not filtered by company.
            var exists = await Db.ExistsAsync<CurrencyDTO>(x => x.Id == currencyId);

            if (!exists)
            {
                throw MessageException(MessageEnum.CORE_DEFAULT_CURRENCY_NO_RESULTS);
            }
        }
    }

    public async Task ValidateReportingGroupId(int companyId, int? reportingGroupId)
    {
        if (reportingGroupId.HasValue)
        {
            // A null reportingGroupId passes unchecked, the same as for account groups.
            var exists = await Db.ExistsAsync<ReportingGroup>(x => x.CompanyId == companyId
                                                               && x.Id == reportingGroupId);

            if (!exists)
            {
                throw MessageException(MessageEnum.CORE_DEFAULT_CURRENCY_ACCOUNT_NO_RESULTS);
            }
        }
    }
}
