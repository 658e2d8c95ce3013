using ServiceStack.OrmLite;
using ServiceStack;
// using WorkBook.Constants.Services.FinanceAdministration; (namespace held by no part)
// using WorkBook.FinanceAdministration.BusinessModel.Debtor; (namespace held by no part)
// using WorkBook.FinanceAdministration.DataAccess.Interfaces.Debtor; (namespace held by no part)
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.ReceivablePayable;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Utility;
using static ServiceStack.OrmLite.OrmLiteReadApiAsync;
// using static ServiceStack.OrmLite.OrmLiteResultsFilterExtensions; (namespace held by no part)
// using static ServiceStack.OrmLite.OrmLiteResultsFilterExtensionsAsync; (namespace held by no part)
// using WorkBook.FinanceAdministration.DataAccess.Interfaces; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Responses.Companies.Division; (namespace held by no part)
using WorkBook.Shared.ServiceModel.DTO.Resources;
// using WorkBook.FinanceAdministration.Logic.Services; (namespace held by no part)
using static ServiceStack.OrmLite.SqlExpressionExtensions;
// using WorkBook.FinanceAdministration.Logic.MessageProducers; (namespace held by no part)
// using WorkBook.Integration.Skat.Logic.Models.Response; (namespace held by no part)
// using WorkBook.FinanceAdministration.DataAccess.Logic.Debtor; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.ReceivablePayable;
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Accounting.DimensionAPI; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Accounting; (namespace held by no part)
// using WorkBook.FinanceAdministration.Logic.Services.Accounting; (namespace held by no part)
// using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Creditor; (namespace held by no part)
using ServiceStack.OrmLite.SqlServer.Data;
// using WorkBook.FinanceAdministration.DataAccess.Logic.Creditor; (namespace held by no part)
using System.Linq.Expressions;

namespace WorkBook.FinanceAdministration.Module.Services.Debtor;

/// <summary>
/// Handles all debtor API-calls. These are primarily used in the main debtor-screens.
/// </summary>
public partial class DebtorService : WorkBookService
{
    public async Task<List<DebtorCustomersVisualization>> Get(DebtorCustomersVisualizationRequest request)
    {
        // Check if debtor exists.
        if (!await ServiceStackHacks.ExistsAsync(Db,
              Db
                .From<DebtorList>()
                .Where(x => x.Id == request.Id)))
        {
            throw new WorkBookMessageException(GetMessage(MessageEnum.WorkBookLocalizedEN_FinanceAdministration_WorkBookMessage_DebtorCardCouldNotBeFoundByTheId));
        }

        var customersDebtorsQuery = Db.From<CustomerDebtor>();
        // This is an inner join, so a link row whose customer is missing is left out of the
        // result.
        customersDebtorsQuery.Join<WorkBook.Shared.ServiceModel.DTO.Resources.Customer>((x, y) => x.CustomerId == y.Id);
        customersDebtorsQuery
            .Where(x => x.DebtorId == request.Id);
        customersDebtorsQuery.OrderBy<WorkBook.Shared.ServiceModel.DTO.Resources.Customer>(x => x.Name);
        // Id comes from the link row, not from the customer, so callers get CustomerDebtor ids.
        // Active and Name come from the customer.
        customersDebtorsQuery.Select<CustomerDebtor, WorkBook.Shared.ServiceModel.DTO.Resources.Customer>((cd, c) =>
            new
            {
                Id = cd.Id,
                Active = c.Active,
                Name = c.Name
            });
        return await Db.SelectAsync<DebtorCustomersVisualization>(customersDebtorsQuery);
    }

    /// <summary>
    /// BC - Equalization visualization for entire account transaction
    /// </summary>
    public async Task<List<FinanceDebtorEqualizationVisualization>> Get(FinanceDebtorEqualizationsRequest request)
    {
        // A missing parent transaction falls through to the server exception below.
        var parentAccountTransaction = await Db.SingleByIdAsync<AccountReceivableTransactions>(request.ParentAccountTransactionId);
        if (parentAccountTransaction != null)
        {
            // Access is checked against the parent transaction's company before any matching
            // entries are loaded.
            await CheckAccessToFinance(parentAccountTransaction.CompanyId, true);
            // The procedure returns only open matching entries for the parent transaction. The
            // call is disposed at the end of this scope, after the results have been read.
            using var customDb = Db.SqlProc("ArpTransEqList", new { UserId = UserSession.UserId, ParentAccountTransactionId = request.ParentAccountTransactionId, OnlyOpen = true });
            List<FinanceDebtorEqualizationVisualization> results = await customDb.ConvertToListAsync<FinanceDebtorEqualizationVisualization>();
            HashSet<int> companiesWithAccessToFinance = await Db.ColumnDistinctAsync<int>(Db.From<EmployeeCompany>().Where(x => x.EmployeeId == UserSession.UserId && x.AllowFinance == true).Select(x => x.CompanyId));
            if (companiesWithAccessToFinance.Count() > 0)
            {
                // Matching entries from companies where the user lacks finance rights are dropped.
                // If the user has no such company at all, the set is empty and the list is
                // returned unfiltered.
                results.RemoveAll(item => !companiesWithAccessToFinance.Contains(item.CompanyId));
            }
            return results;
        }
        else
        {
            throw new WorkBookServerException("AccountReceivableTransaction does not exist");
        }
    }

    public async Task<IEnumerable<Company>> Get(AccountReceivableCompaniesFinanceAccessRequest request)
    {
        var query = Db.From<Company>();
        // The join and both filters limit the result to companies where the current user has
        // finance rights. A user with none gets an empty list.
        query.Join<Company, EmployeeCompany>((comp, empComp) => comp.Id == empComp.CompanyId);
        query.Where<EmployeeCompany>(x => x.AllowFinance == true);
        query.Where<EmployeeCompany>(x => x.EmployeeId == UserSession.UserId);
        query.Select(x => new
        {
            x.Id,
            x.Name,
            x.Initials,
            x.Active,
            x.CurrencyID
        });
        var allCompanies = await Db.SelectAsync(query);
        // The list is sorted by name in memory after the query. The ordering is deferred and runs
        // when the caller enumerates the result.
        var orderedCompanies = allCompanies.OrderBy(x => x.Name);
        return orderedCompanies;
    }
}
