/*
 * Reads debtor data in three forms: due-invoice report rows grouped by account, one debtor's
 * invoicing email, and invoicing emails and names for a set of debtors. The report query starts
 * from a resolved job SQL expression. The email queries read DebtorModel directly with narrow
 * projections.
 */
using WorkBook.FinanceAdministration.DataAccess.Models.Debtor;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.Requests.Job;
namespace WorkBook.FinanceAdministration.DataAccess.Repositories;

public class DebtorRepository : Repository<DebtorModel>, IDebtorRepository
{
  private readonly PelreTiaResolver _workbookResolver;
  public DebtorRepository(IDbConnector dbConnector, PelreTiaResolver workbookResolver) : base(dbConnector)
  {
    _workbookResolver = workbookResolver;
  }

  public async Task<ILookup<int, DebtorDueInvoiceReportingModel>> GetDebtorsDueInvoicesForReportLinksLookup(HashSet<int> accountIds)
  {
    var query = await _workbookResolver.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
    
    query
      .Join<DebtorDueInvoiceReportingModel>((j, fp) => j.Id == fp.JobId)
      .WBIn<Job, DebtorDueInvoiceReportingModel>(
        x => x.AccountId, 
        accountIds);
    
    // The lookup is keyed by AccountId. An account with no rows yields an empty sequence, not a
    // missing-key error.
    return (await Db.WBSelectAsync<Job, DebtorDueInvoiceReportingModel>(query)).ToLookup(x => x.AccountId);
  }

  public async Task<DebtorModel> GetDebtorWithInvoicingEmailById(int id)
  {
    var query = Db.From<DebtorModel>();

    query.Where(x => x.Id == id);

    // Only Id and InvoicingEmail are selected, so the other properties are not loaded.
    query.Select(x => new { x.Id, x.InvoicingEmail });

    return await Db.SingleAsync(query);
  }

  public async Task<IReadOnlyCollection<DebtorModel>> GetDebtorsWithInvoicingEmailsByIds(HashSet<int> ids)
  {
    var data = new List<DebtorModel>();

    // An empty id set returns an empty list without touching the database.
    if (ids.Any())
    {
      var query = Db.From<DebtorModel>().WBIn(x => x.Id, ids);

      query.Select(x => new { x.Id, x.InvoicingEmail, x.Name });

      data = await Db.WBSelectAsync(query);
    }

    return data;
  }
}
