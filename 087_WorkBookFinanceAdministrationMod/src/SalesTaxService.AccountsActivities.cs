/*
 * Answers sales tax lookups for tax code accounts, tax code activities, tax codes, a single
 * expense entry tax row, and a visualization of an expense entry's sales tax. Most handlers build
 * a query against Db and run it. Some queries come from shared filter helpers defined elsewhere in
 * this partial class. The account handlers use the WB-prefixed query extensions, while the others
 * call OrmLite directly. The visualization handler hands the work to the SalesTaxExpense executor,
 * which loads the entry and its taxes before combining them.
 */
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants.Security;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.DataAccess.Models.Metadata;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax;
using WorkBook.Utility.Extensions;
using WorkBook.Shared.ServiceModel.Responses;
using WorkBook.Shared.DataAccess.Models.Runtime;
using SqlData = WorkBook.DataAccess.SqlData;
using Newtonsoft.Json;
using WorkBook.FinanceAdministration.Logic.Utils;
using WorkBook.FinanceAdministration.BusinessModel.PeriodicTasks.EoyAndYear2;
using EoyAndYear = WorkBook.DataAccess.BusinessModel.EoyAndYear.V1;
using WorkBook.FinanceAdministration.Logic.EoyAndYear.V1;
using WorkBook.FinanceAdministration.Logic.EoyAndYear.V2;
using ServiceStack.NativeTypes;
using WorkBook.Shared.ServiceModel.Requests.Settings.RunTimeBatch;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.Settings;
using WorkBook.Utility;
using WorkBook.Shared.ServiceModel.DTO.KnowledgeBase;
using WorkBook.Shared.ServiceModel.DTO.DefaultLines;
using WorkBook.Shared.ServiceModel.DTO.Settings.ChartofAccount;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.CompanyCurrency;
using WorkBook.Integration.Pagero.Logic.Executors.ExpenseEntry;
using WorkBook.FinanceAdministration.BusinessModel.SalesTax;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Payment;
using WorkBook.Shared.ServiceModel.DTO.PreAccounted;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.FinanceAdministration.Logic.Executors.ExpenseEntry;
using WorkBook.FinanceAdministration.Logic.Executors.SalesTax;
using WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.SalesTax.EntryAccountSalesTax;

namespace WorkBook.FinanceAdministration.Module.Services
{
  [Authenticate]
  public partial class SalesTaxService : WorkBookService
  {
    public async Task<List<SalesTaxCodeAccount>> Get(SalesTaxCodeAccountsRequest request)
    {
      // The helper supplies the whole filter; this method only executes the resulting expression.
      var q = await getFilteredTaxCodeAccountExpression(request);
      return await Db.WBSelectAsync<SalesTaxCodeAccount>(q);
    }

    /// <summary>
    /// Despite being a POST, this only reads: it returns the accounts whose Id appears in the
    /// request array and whose company is in the caller's writeable finance companies. For example,
    /// if ids 1 and 2 are sent and only row 1's company qualifies, just row 1 comes back. Unknown
    /// ids are left out with no error.
    /// </summary>
    public async Task<List<SalesTaxCodeAccount>> Post(SalesTaxCodeAccountRequest[] requests)
    {
      var q = Db.From<SalesTaxCodeAccount>();
      q.WBIn<SalesTaxCodeAccount>(x => x.Id, requests.Select(x => x.Id));

      // The returned company id list feeds the company filter below, so the query combines the id
      // match and the company match.
      var companyIds = await CheckAccessToFinance(onlyOwned: false, onlyWriteable: true);
      q.WBIn<SalesTaxCodeAccount,List<int>>(x => x.CompanyId, companyIds);
      return await Db.WBSelectAsync<SalesTaxCodeAccount>(q);
    }

    public async Task<SalesTaxCodeActivity> Get(SalesTaxCodeActivityRequest requst)
    {
      // The access check runs before the read. SingleByIdAsync yields null when no activity has
      // this id.
      await CheckForFinanceAccessInAnyCompanyAsync();
      return await Db.SingleByIdAsync<SalesTaxCodeActivity>(requst.Id);
    }

    public async Task<List<SalesTaxCodeActivity>> Get(SalesTaxCodeActivitiesRequest request)
    {
      var q = Db.From<SalesTaxCodeActivity>();
      // Without TaxCodeId, every activity row is returned. With it, only that tax code's
      // activities are returned.
      if (request.TaxCodeId.HasValue)
      {
        q.Where(x => x.TaxCodeId == request.TaxCodeId);
      }
      return await Db.SelectAsync<SalesTaxCodeActivity>(q);
    }


    public async Task<ExpenseEntrySalesTax> Get(SalesTaxExpenseEntrySingleRequest request)
    {
      return await Db.SingleByIdAsync<ExpenseEntrySalesTax>(request.Id);
    }

    public async Task<List<SalesTaxCodeDTO>> Get(SalesTaxCodesRequest request)
    {
      var q = await getFilteredExpression(request);
      return await Db.SelectAsync<SalesTaxCodeDTO>(q);
    }

    public async Task<List<SalesTaxVisualization>> Get(SalesTaxExpenseEntryRequest request)
    {
      // The executor is built on this service's Db, so both loads below use the same connection.
      var executor = new SalesTaxExpense(Db);
      var expenseEntry = await executor.GetSingleExpenseEntryAsync(new SingleExpenseEntryRequest(request.Id));
      var salesTax = await executor.GetSalesTaxesAsync(new ExpenseEntryIdSalesTaxRequest(request.Id));
      // Both the entry and its sales tax rows are fully loaded before being merged into the
      // visualization list.
      return executor.GetVisualization(expenseEntry, salesTax);
    }
  }
}
