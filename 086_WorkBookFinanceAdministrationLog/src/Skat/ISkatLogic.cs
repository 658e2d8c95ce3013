/*
 * Declares Skat VAT return operations: listing returns by company or within an optional date
 * window, submitting a return, fetching its receipt, checking a file name and changing period
 * dates.
 */
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Skat;
using WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat;

namespace WorkBook.FinanceAdministration.Logic.Skat;

public interface ISkatLogic
{
    Task<List<SkatVatReturnDto>> GetSkatVatReturnCalendar(int companyId, DateTime? from, DateTime? to);
    Task<List<SkatVatReturnDto>> GetSkatVatReturns(int companyId);
    Task<SkatVatReturnDto> SubmitVatReturn(SkatCompanyVatReturnSubmitRequest request);
    Task<SkatVatReturnDto> GetVatReceipt(int skatVatReturnId);
    Task<bool> VatReturnExistsByCompanyIdAndFileName(int companyId, string fileName);
    Task<SkatVatReturnDto> UpdatePeriodDates(SkatVatReturnUpdatePeriodDatesRequest request);
}
