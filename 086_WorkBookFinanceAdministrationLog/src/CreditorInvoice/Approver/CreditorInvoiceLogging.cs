using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.FinanceAdministration.DataAccess.Commands;
using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoiceLogging;
using WorkBook.FinanceAdministration.Logic.Logging.DatabaseLogger;
using WorkBook.Shared.DataAccess;
using WorkBook.RestEngine.Shared.Authentication;
using Microsoft.Extensions.Logging;
using WorkBook.Utility.Abstractions;
using WorkBook.FinanceAdministration.BusinessModel;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Approver
{
    /// <summary>
    /// Records field-level changes on creditor invoices and their lines, stamping each change with
    /// the user from the current session.
    /// </summary>
    public class CreditorInvoiceLogging
    {
        private readonly IUserSessionProvider UserSessionProvider;
        private readonly ILogger<CreditorInvoiceLogging> _logger;
        private readonly IFinanceCqrsBus Bus;

        public CreditorInvoiceLogging(IDbConnector dbConnector, IUserSessionProvider userSessionProvider, ILogger<CreditorInvoiceLogging> logger)
        {
            UserSessionProvider = userSessionProvider;
            _logger = logger;

            // The bus is built here from the connector rather than injected, so every instance
            // gets its own handlers on the same connector.
            Bus = new FinanceCqrsBus(dbConnector);
        }

        /// <summary>
        /// Inserts a list of vendor invoice logs into the database.
        /// </summary>
        /// <param name="logsToInsert">The list of vendor invoice logs to insert.</param>
        /// <returns>A task representing the asynchronous operation.</returns>
        public async Task<Result<bool>> InsertLog(List<CreditorInvoiceLogModel> logsToInsert)
        {
            // The level check skips building the debug message when debug logging is off.
            if (_logger.IsEnabled(LogLevel.Debug))
            {
                _logger.LogDebug("Inserting vendInvLogs count: {LogsToInsert}", logsToInsert.Count);
            }
            // Any failure while sending is logged and turned into an error result, so callers must
            // check the result instead of catching exceptions.
            try
            {
                await Bus.Send(new InsertCreditorInvoiceLogCommand(logsToInsert));
                return Result.Success(true);
            }
            catch (Exception ex)
            {
                _logger.LogError(ex, "Failed to insert creditor invoice change logs.");
                return Result.Error<bool>($"CreditorInvoiceLogging {ex.Message}");
            }
        }

        /// <summary>
        /// Logs changes in vendor invoices by comparing the original and current versions.
        /// </summary>
        /// <param name="original">The original vendor invoice.</param>
        /// <param name="current">The current vendor invoice.</param>
        /// <returns>A task representing the asynchronous operation that returns a dictionary of logged changes.</returns>
        public async Task<Result<Dictionary<string, CreditorInvoiceLoggedChanges>>> LogCrediotorInvoiceChanges(CreditorInvoiceBO original,
            CreditorInvoiceBO current)
        {
            // The user id is read from the session when this runs, so a session must exist; the
            // insert strategy calls back into this instance to store the changes it finds.
            return await new DatabaseLogger<CreditorInvoiceBO, CreditorInvoiceLoggedChanges>().
                SetOriginal(original).
                SetCurrent(current).
                SetUserId(UserSessionProvider.UserSession.UserId).
                SetInsertStrategy(new CreditorInvoiceInsertLoggingStrategy(this)).
                SetGetChangesStrategy(new CreditorInvoiceGetChangesStrategy()).
                GenerateChangeLog();
        }

        /// <summary>
        /// Logs changes in vendor invoice details by comparing the original and current versions.
        /// </summary>
        /// <param name="original">The original vendor invoice detail.</param>
        /// <param name="current">The current vendor invoice detail.</param>
        /// <returns>A task representing the asynchronous operation that returns a dictionary of logged changes.</returns>
        public async Task<Result<Dictionary<string, CreditorInvoiceLoggedChanges>>> LogCreditorInvoiceDetailChanges(CreditorInvoiceLine original,
            CreditorInvoiceLine current)
        {
            // Same pipeline as for the invoice header, but with line-specific strategies for
            // finding and inserting changes.
            return await new DatabaseLogger<CreditorInvoiceLine, CreditorInvoiceLoggedChanges>().
                SetOriginal(original).
                SetCurrent(current).
                SetUserId(UserSessionProvider.UserSession.UserId).
                SetInsertStrategy(new CreditorInvoiceDetailInsertLoggingStrategy(this)).
                SetGetChangesStrategy(new CreditorInvoiceDetailGetChangesStrategy()).
                GenerateChangeLog();
        }
    }
}
