/*
 * Declares the job reconciliation reports 581 to 584, each loaded asynchronously for a job, an
 * up-to date, a currency and a locale id. It also declares helpers for recognized revenue, for
 * converting a sales invoice row into a 583 row with an int-to-string dictionary, for an invoice
 * type sign, for remaining invoice amounts, and for checking report access by user account type.
 */
using WorkBook.Report.DataAccess.DTO;
using WorkBook.Shared.ServiceModel.DTO.Job.Adjustment;
using WorkBook.Shared.ServiceModel.DTO.Report;

namespace WorkBook.Report.Logic;

public interface IJobReconciliationReportLogic
{
    Task<List<Report581DTO>> GetReport581Data(int jobId, DateTime toDate, int currencyId, int lcid);

    Task<List<JobAdjustmentDetails>> GetRevenueRecognized(int jobId, DateTime toDate, int currencyId);

    Task<List<Report582DTO>> GetReport582Data(int jobId, DateTime toDate, int currencyId, int lcid);

    Task<List<Report583DTO>> GetReport583Data(int jobId, DateTime toDate, int currencyId, int lcid);

    Report583DTO convertJobReconciliationSalesInvoiceDTOToReport583DTO(
        JobReconciliationSalesInvoiceDTO item,
        Dictionary<int, string> enum444);

    int AssingPlusOrMinusSignToInvoiceType(int invoiceTypeId);

    decimal CalculateInvoiceRemainingAmount(decimal netAmount, decimal billedCompanyCurrency,
        decimal remainingCompanyCurrency);

    Task<List<Report584DTO>> GetReport584Data(int jobId, DateTime toDate, int currencyId, int lcid);

    void CheckReportAccessibility(int userAccountType);
}
