/*
 * Looks up creditor invoices through a bus built over the injected database connector and wraps
 * each query result in a Result. The single-id lookup turns a missing invoice into an error
 * message code. The multi-id lookup returns Success and only logs when nothing matched. Neither
 * method consults a user or session before querying.
 */
using Microsoft.Extensions.Logging;
using WorkBook.FinanceAdministration.DataAccess.Queries;
using WorkBook.FinanceAdministration.DataAccess.Queries.CreditorInvoices;
using WorkBook.Shared.Constants;
using WorkBook.Shared.DataAccess;
using WorkBook.Utility.Abstractions;
using WorkBook.FinanceAdministration.Logic.Cqrs.CreditorInvoiceCqrs;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice
{
    public class CreditorInvoicesByIdsWithoutAccessCheckLogic : ICreditorInvoicesByIdsWithoutAccessCheckLogic
    {
        private readonly ICreditorInvoiceCqrsBus _bus;
        private readonly ILogger<CreditorInvoicesByIdsWithoutAccessCheckLogic> _logger;

        public CreditorInvoicesByIdsWithoutAccessCheckLogic(IDbConnector dbConnector, ILogger<CreditorInvoicesByIdsWithoutAccessCheckLogic> logger)
        {
            // The bus is constructed here from the connector rather than injected, so both lookups
            // run against that connector.
            _bus = new CreditorInvoiceCqrsBus(dbConnector);
            _logger = logger;
        }

        public async Task<Result<GetCreditorInvoiceByIdResult>> GetCreditorInvoiceById(int id)
        {
            var result = await _bus.GetInvoiceById(id);
            // Not-found is detected by a null Invoice on the query result and maps to the
            // NoCreditorInvoicesWereFound message id.
            if (result.Invoice == null)
            {
                return Result.Error<GetCreditorInvoiceByIdResult>((int)MessageEnum.NoCreditorInvoicesWereFound);
            }
            return Result.Success(result);
        }

        public async Task<Result<GetCreditorInvoiceByIdsResult>> GetCreditorInvoicesByIds(int[] ids)
        {
            var result = await _bus.GetInvoicesByIds(ids);
            // An empty list is not an error: callers get Success with zero invoices, and the
            // IsEnabled check skips the log call when information logging is off.
            if (result.CreditorInvoices.Count == 0 && _logger.IsEnabled(LogLevel.Information))
            {
                _logger.LogInformation("No creditor invoice(s) found with provided id(s)");
            }
            return Result.Success(result);
        }
    }
}
