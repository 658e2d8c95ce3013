using System.Threading.Tasks;
using Microsoft.Extensions.Logging;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices.Search;
using WorkBook.RestEngine.Shared.Authentication;
using WorkBook.Shared.DataAccess;
using WorkBook.Utility.Abstractions;

namespace WorkBook.FinanceAdministration.Logic;

/// <summary>
/// The implementation of ICreditorInvoiceSearchLogic, which no file held; written from its callers (087's
/// CreditorInvoiceService constructor and its Get(CreditorVoucherSearchRequest)). Searches, within one company, the invoices that the session user may see
/// (018's CreditorInvoiceSearchHandler through the finance bus).
/// </summary>
public class CreditorInvoiceSearchLogic : ICreditorInvoiceSearchLogic
{
    private readonly IFinanceCqrsBus _bus;
    private readonly IUserSessionProvider _userSessionProvider;
    private readonly ILogger<CreditorInvoiceSearchLogic> _logger;

    public CreditorInvoiceSearchLogic(IDbConnector dbConnector, IUserSessionProvider userSessionProvider, ILogger<CreditorInvoiceSearchLogic> logger)
    {
        _bus = new FinanceCqrsBus(dbConnector);
        _userSessionProvider = userSessionProvider;
        _logger = logger;
    }

    public async Task<Result<CreditorInvoiceSearchResult>> Search(string voucherNumber, int companyId, string creditorInvoiceNumber)
    {
        var result = await _bus.Send(new CreditorInvoiceSearchQuery(creditorInvoiceNumber, voucherNumber, companyId, _userSessionProvider.UserSession.UserId));
        // Like the list lookup of CreditorInvoicesByIdsWithoutAccessCheckLogic, an empty list is still a success.
        if (result.Invoices.Count == 0 && _logger.IsEnabled(LogLevel.Information))
        {
            _logger.LogInformation("No creditor invoice found for voucher {VoucherNumber} / invoice {InvoiceNumber} in company {CompanyId}", voucherNumber, creditorInvoiceNumber, companyId);
        }

        return Result.Success(result);
    }
}
