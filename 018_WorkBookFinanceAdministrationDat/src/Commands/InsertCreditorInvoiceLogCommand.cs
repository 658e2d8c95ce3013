/*
 * Immutable request carrying a batch of creditor invoice log models to insert; its result class is
 * empty, so a handler hands back no data.
 */
using System.Collections.Generic;

using WorkBook.FinanceAdministration.DataAccess.Models.CreditorInvoiceLogging;
using WorkBook.Shared.DataAccess.Utility.Scaffolding;

namespace WorkBook.FinanceAdministration.DataAccess.Commands
{
    public class InsertCreditorInvoiceLogCommand : IRequest<InsertCreditorInvoiceLogResult>
    {
        public InsertCreditorInvoiceLogCommand(IReadOnlyCollection<CreditorInvoiceLogModel> recordsToInsert)
        {
            // Stores the caller's collection reference as given, with no copy and no null check.
            Records = recordsToInsert;
        }

        public IReadOnlyCollection<CreditorInvoiceLogModel> Records { get; }
    }
    public class InsertCreditorInvoiceLogResult
    {
    }
}
