/*
 * Checks a VAT number and returns either a nullable validity flag or a full response.
 */
using System.Threading.Tasks;

namespace WorkBook.FinanceAdministration.Module.ExternalViesVatService;

public interface IVatServiceClient
{
    Task<bool?> CheckVatNumberAsync(string countryCode, string vatNumber);
    Task<CheckVatNumberResponse> CheckVatNumberAsync(CheckVatNumberRequest request);
}
