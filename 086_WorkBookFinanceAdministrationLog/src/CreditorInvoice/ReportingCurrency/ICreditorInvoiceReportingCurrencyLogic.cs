/*
 * Contract that inserts dirty jobs from an int-to-int map, tagged with a detail action type and a
 * reference type.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.ReportingCurrency
{
    public interface ICreditorInvoiceReportingCurrencyLogic
    {
        Task InsertDirtyJobs(Dictionary<int, int> invoiceDetailWithJob, CreditorInvoiceDetailActionType action, int refType);
    }
}
