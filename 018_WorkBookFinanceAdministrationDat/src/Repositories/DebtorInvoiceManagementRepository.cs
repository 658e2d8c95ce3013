/*
 * Reads and updates debtor invoice data for electronic invoicing. Most queries start from a job
 * SQL expression resolved through _workbookResolver, join it to debtor invoice rows, and filter by
 * id sets with WBIn. GenerateDebtorElectronicInvoice first narrows the requested ids through
 * GetAccessIds with finance access. It then requires the remaining rows to share one company and
 * runs the xml_invoice procedure once per id. GetDebtorElectronicInvoiceContent later reads the
 * stored XML values by the XMLId that the procedure returns. UpdateElectronicTransferDate and
 * IncludesPageroInvoice act directly on Invoice rows and their FinancialPartner debtors.
 */
using System.Data;
using WorkBook.Shared.DataAccess.Extensions;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.Exceptions;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Debtor;
using WorkBook.Shared.ServiceModel.Requests.Job;
using WorkBook.RestEngine;
using WorkBook.FinanceAdministration.DataAccess.Models.DebtorInvoice;
using WorkBook.FinanceAdministration.DataAccess.DTO;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Debtor;
using WorkBook.RestEngine.ServiceTools;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.RestEngine.Shared.ServiceTools;
namespace WorkBook.FinanceAdministration.DataAccess.Repositories;

public class DebtorInvoiceManagementRepository : Repository<DebtorInvoiceManagementModel>, IDebtorInvoiceManagementRepository
{
  private readonly PelreTiaResolver _workbookResolver;
  private readonly ISettingsAccessChecker _settingsAccessChecker;
  private readonly IUserSessionProvider _userSessionProvider;
  /// <summary>
  /// Kept beside the inherited Db because several queries are built from dbConnector.Db.From and
  /// then run through Db.
  /// </summary>
  private readonly IDbConnector dbConnector;
  private readonly IMessageProvider _messageProvider;

  public DebtorInvoiceManagementRepository(IDbConnector dbConnector, PelreTiaResolver workbookResolver, ISettingsAccessChecker settingsAccessChecker, IUserSessionProvider userSessionProvider, IMessageProvider messageProvider) : base(dbConnector)
  {
    _workbookResolver = workbookResolver;
    _settingsAccessChecker = settingsAccessChecker;
    _userSessionProvider = userSessionProvider;
    this.dbConnector = dbConnector;
    _messageProvider = messageProvider;
  }

  /// <summary>
  /// Joins jobs to debtor invoices on JobId and keeps rows in both the finance-access companies and
  /// the requested ids. Only the five projected columns are filled in the returned models.
  /// </summary>
  public async Task<IReadOnlyList<DebtorInvoiceManagementModel>> GetDebtorsInvoicesBeforeSentToPagero(HashSet<int> ids, HashSet<int> companiesWithFinanceAcces)
  {
    var query = await _workbookResolver.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
    query
      .Join<DebtorInvoiceManagementModel>((j, d) => j.Id == d.JobId)
      .WBIn(x => x.CompanyId, companiesWithFinanceAcces)
      .WBIn<Job, DebtorInvoiceManagementModel>(x => x.Id, ids);
    query
      .Select<DebtorInvoiceManagementModel>(x =>
      new
      {
        x.Id,
        x.AccountName,
        x.CurrencyId,
        x.AmountTotalCurrency,
        x.InvoiceNumber
      });
    return await Db.SelectAsync<DebtorInvoiceManagementModel>(query);
  }

  /// <summary>
  /// Checks whether the company has a public registration number
  /// </summary>
  public async Task<bool> CompanyPubRegNumbersExist(int companyId)
  {
    var companyData = await Db.SingleByIdAsync<Company>(companyId);
    if (companyData == null)
      throw new WorkBookMessageException($"{_messageProvider.GetMessage(MessageEnum.CompanyNotFound)}:{companyId}", MessageEnum.CompanyNotFound);
    // Null and empty PublicRegNo both give false. A missing company throws, with its id appended
    // after a colon, such as ":42".
    return string.IsNullOrEmpty(companyData.PublicRegNo) ? false : true;
  }

  public async Task<List<int>> GetInvoiceIdsWithValidDebtor(HashSet<int> invoiceIds)
  {
    // The inner join drops invoices with no matching FinancialPartner. The Where then keeps only
    // debtors whose registration number is neither null nor "".
    var sqlExpression = dbConnector.Db.From<Invoice>()
        .WBIn(x => x.Id, invoiceIds)
        .Join<FinancialPartner>((i, fpt) => i.DebtorId == fpt.Id)
        .Where<FinancialPartner>(fpt => fpt.PublicRegistrationNumber != null && fpt.PublicRegistrationNumber != "")
        .Select(i => i.Id);

    return await Db.SelectAsync<int>(sqlExpression);

  }

  public async Task<List<GenerateDebtorElectronicInvoiceResultDTO>> GenerateDebtorElectronicInvoice(List<int> invoiceIds, int companyId)
  {
    var result = new List<GenerateDebtorElectronicInvoiceResultDTO>();

    var accessIds = await GetAccessIds(invoiceIds, financeAccess: true);

    var query = dbConnector.Db.From<DebtorInvoiceManagement>().WBIn(x => x.Id, accessIds);
    // Grouping by CompanyId yields one row per distinct company among the accessible ids.
    query.GroupBy(x => x.CompanyId).Select(x => x.CompanyId);

    // Exactly one row is required: ids spread over two companies give 2 and throw, and an empty
    // access list gives 0 and also throws.
    if ((await Db.WBSelectAsync(query)).Count() != 1)
    {
      throw new WorkBookServerException("Company does not match all provided Ids");
    }

    // Each id is handled on its own, so one failing invoice does not stop the rest. The result
    // holds one entry per access id.
    foreach (var InvoiceId in accessIds)
    {
      try
      {
        using var cmd = Db.SqlProc("xml_invoice", new
        {
          UserId = _userSessionProvider.UserSession.UserId,
          CompanyId = companyId,
          InvoiceId = InvoiceId,
        });

        // The output parameters are read only after ExecuteNonQueryAsync, when the procedure has
        // set them. A conversion failure happens inside the try and becomes an error entry.
        var tmpFileName = cmd
          .AddParam("XML_File", null, ParameterDirection.Output, DbType.String);

        var tmpFileNo = cmd
          .AddParam("XML_File_No", null, ParameterDirection.Output, DbType.Int32);

        await cmd.ExecuteNonQueryAsync();

        var results = new GenerateDebtorElectronicInvoiceResultDTO
        {
          Id = InvoiceId,
          FileName = Convert.ToString(tmpFileName.Value),
          XMLId = Convert.ToInt32(tmpFileNo.Value)
        };

        result.Add(results);

      }
      catch (Exception e)
      {
        var extractedMessage = e.ParseServerMessage().Value;
        // Error entries carry only the id and the parsed message; FileName and XMLId are left
        // unset.
        var errorResult = new GenerateDebtorElectronicInvoiceResultDTO
        {
          IsError = true,
          ErrorMessage = extractedMessage,
          Id = InvoiceId
        };
        result.Add(errorResult);
      }
    }

    return result;
  }

  public async Task<List<XmlValues>> GetDebtorElectronicInvoiceContent(string variableType, int xmlId)
  {
    // Both null and "" are rejected with ArgumentNullException.
    if (string.IsNullOrEmpty(variableType))
      throw new ArgumentNullException(nameof(variableType));

    var query = dbConnector.Db.From<XmlValues>()
      .Where(x => x.VariableType == variableType && x.XmlId == xmlId)
      .OrderBy(x => x.LineNumber);

    return await Db.SelectAsync(query);
  }

  /// <summary>
  /// Get the ids for which the user has access rights
  /// Checks the following
  /// 1. User job access
  /// 2. Finance setting access
  /// 3. Invoice number is not null
  /// 4. User scope
  /// </summary>
  /// <param name="invoiceIds">Invoice ids requested</param>
  public async Task<List<int>> GetAccessIds(List<int>? invoiceIds, int? scope = null, bool? financeAccess = false, bool requireInvoiceNumber = false)
  {
    // A null list short-circuits to an empty result without querying.
    if (invoiceIds == null)
      return new List<int>();

    var query = await _workbookResolver.ResolveAsync<SqlExpression<Job>>(new JobSqlExpressionRequest());
    query
      .Join<DebtorInvoiceManagement>((j, di) => j.JobID == di.JobId)
      .WBIn<Job, DebtorInvoiceManagement>(x => x.Id, invoiceIds);

    // A null financeAccess counts as false. When true, rows are limited to the companies returned
    // by CheckAccessToFinance.
    if (financeAccess ?? false)
      query.WBIn(x => x.CompanyId, await _settingsAccessChecker.CheckAccessToFinance());

    if (requireInvoiceNumber)
      query.Where<DebtorInvoiceManagement>(x => x.InvoiceNumber != null);

    var ids = await Db.WBSelectAsync<Job, int>(query.Select<DebtorInvoiceManagement>(x => x.Id));
    // The hash set removes duplicate ids, so the returned list does not keep the input order.
    var accessIds = ids.ToWBHashSet();

    // With a scope, the access ids are intersected with the ids resolved by a POST filter request.
    // For example, access {1,2,3} and scope {2,3,9} give {2,3}.
    if (scope != null)
    {
      var scopeIds = (await _workbookResolver
        .ResolveAsync<List<int>>(new DebtorInvoiceManagementFilterRequest() { Scope = scope.Value }, "POST"))
          .ToWBHashSet();
      accessIds = accessIds.Where(x => scopeIds.Contains(x)).ToWBHashSet();

    }

    return accessIds.ToList();
  }

  public async Task UpdateElectronicTransferDate(HashSet<int> invoiceIds, DateTime? transferDate)
  {
    // Writes only eTransferDate and eTransferResId on every listed invoice and stamps the current
    // user. A null transferDate stores null.
    await Db.WBUpdateOnlyAsync(
      new Invoice() { eTransferDate = transferDate, eTransferResId = _userSessionProvider.UserSession.UserId },
      x => new { x.eTransferDate, x.eTransferResId },
      Db.From<Invoice>().WBIn(x => x.Id, invoiceIds));
  }

  public async Task<bool> IncludesPageroInvoice(HashSet<int> invoiceIds)
  {
    var query = new List<int>();
    // A null or empty set returns false without a query. Otherwise the result is true when any
    // listed invoice's debtor has the delivery type compared below.
    if (invoiceIds?.Any() ?? false)
    {
      var sqlExpression = dbConnector.Db.From<Invoice>()
          .WBIn(x => x.Id, invoiceIds)
          .Join<FinancialPartner>((i, fpt) => i.DebtorId == fpt.Id)
          .Where<FinancialPartner>(fpt => fpt.InvoiceDeliveryType == (int)InvoiceDeliveryTypeEnum.Pagero_BilagBill)
          .Select(i => i.Id);
      query = await Db.SelectAsync<int>(sqlExpression);
    }
    return query.Any();
  }

}
