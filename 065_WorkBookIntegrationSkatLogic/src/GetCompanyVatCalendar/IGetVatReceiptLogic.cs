/*
 * Declares the fetching of a submission's VAT receipt by its transaction id and SE number.
 */
using WorkBook.Integration.Skat.Logic.Types.GetVatReceipt.Response;

namespace WorkBook.Integration.Skat.Logic.GetCompanyVatCalendar
{
    public interface IGetVatReceiptLogic
    {
        Task<SkatResponse<SkatVatReceiptResponse>> GetVatReceipt(string submitedVatTransactionId, string seNumber, int userId);
    }
}
