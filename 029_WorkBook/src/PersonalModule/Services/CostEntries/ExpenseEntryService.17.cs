/*
 * Serves read-only expense entry lookups through OrmLite on the shared Db connection.
 * Single-record handlers match by request Id. List handlers build a query, add fixed filters, then
 * add optional employee or company filters only when those values are supplied, and run the query
 * asynchronously. The company-settings handler checks its request before querying.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.Shared.ServiceModel.Requests.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.RestEngine;
using System.Linq;
using ServiceStack.OrmLite;

namespace WorkBook.PersonalModule.Services.CostEntries
{
  [Authenticate]
  public partial class ExpenseEntryService : WorkBookService
  {

    public async Task<ExpenseEntryType> Get(ExpenseEntryTypeRequest request)
    {
      return await Db.SingleAsync<ExpenseEntryType>(x => x.Id == request.Id);
    }

    public async Task<EmployeeCreditorMappingVisualization> Get(EmployeeCreditorVisualizationRequest request)
    {
      return await Db.SingleAsync<EmployeeCreditorMappingVisualization>(x => x.Id == request.Id);
    }

    public async Task<List<EmployeeCreditorMappingVisualization>> Get(EmployeeCreditorVisualizationsRequest request)
    {
      var query = Db.From<EmployeeCreditorMappingVisualization>();
      // Successive Where calls on the same query are combined with AND, so every filter below
      // narrows the result.
      query.Where(x => !x.Blocked);
      query.Where(x => x.UseExpenseEntry && !x.OnlyImportedExpenseEntry);

      // Without EmployeeId or CompanyId, mappings for all employees and companies pass, limited
      // only by the fixed filters.
      if (request.EmployeeId != null)
      {
        query.Where(x => x.EmployeeId == request.EmployeeId.Value);
      }

      if (request.CompanyId != null)
      {
        query.Where(x => x.CompanyId == request.CompanyId.Value);
      }

      return await Db.SelectAsync(query);
    }

    public async Task<ReciptFileDTO> Get(RecieptfileRequest request)
    {
      return await Db.SingleAsync<ReciptFileDTO>(x => x.Id == request.Id);
    }

    public async Task<List<ReciptFileDTO>> Get(RecieptfilesRequest request)
    {
      var query = Db.From<ReciptFileDTO>();

      // Only receipt files whose UsedDate is still null are listed.
      query.Where(x => x.UsedDate == null);

      if (request.EmployeeId != null)
      {
        query.Where(x => x.EmployeeId == request.EmployeeId.Value);
      }

      return await Db.SelectAsync(query);
    }

    public async Task<List<ExpenseEntryTypeCompany>> Get(ExpenseEntryTypeCompanySettingsRequest request)
    {
      if (request == null)
      {
        throw new System.ArgumentNullException(nameof(request));
      }

      // An Id of zero or below is rejected before any query runs, so the caller gets a message
      // instead of an empty list.
      if (request.Id <= 0)
      {
        throw new Shared.ServiceModel.Exceptions.WorkBookMessageException("Id is required");
      }

      var query = Db.From<ExpenseEntryTypeCompany>();
      query.Where(x => x.ExpenseEntryTypeId == request.Id);

      return await Db.SelectAsync(query);
    }

  }
}
