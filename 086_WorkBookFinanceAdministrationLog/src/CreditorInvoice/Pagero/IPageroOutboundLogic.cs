/*
 * Contract that builds an application response for a voucher number in a company, then sends that
 * built response for the company.
 */
using System.Threading.Tasks;
using WorkBook.Integration.Pagero.Logic.Conversion.ApplicationResponse.Contracts;

namespace WorkBook.FinanceAdministration.Logic.CreditorInvoice.Pagero;

public interface IPageroOutboundLogic
{
    Task<ApplicationResponseDTO> BuildApplicationResponse(string voucherNumber, int companyId);
    Task<bool> SendApplicationResponse(ApplicationResponseDTO applicationResponse, int companyId);
}
