/*
 * Declares the three service operations: getting the VAT calendar, getting a receipt for a
 * submission, and submitting VAT returns. Each returns a SkatResponse wrapping its own response
 * type.
 */
using WorkBook.Integration.Skat.Logic.Types.GetCalendar.Response;
using WorkBook.Integration.Skat.Logic.Types.GetVatReceipt.Response;
using WorkBook.Integration.Skat.Logic.Types.SubmitVatReturns.Response;

namespace WorkBook.Integration.Skat.Logic
{
    public interface ISkatIntegrationService
    {
        Task<SkatResponse<SkatGetCompanyCalendarResponse>> GetCalendar(string seNumber, DateTime from, DateTime to, int userId);
        Task<SkatResponse<SkatVatReceiptResponse>> GetVatReceipt(string submitedVatTransactionId, string seNumber, int userId);
        Task<SkatResponse<SkatVatReturnResponse>> SubmitVat(SubmitVatReturns.SkatVatReturnDTO data);
    }
}
