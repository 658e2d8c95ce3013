/*
 * Asks the finance settings service to validate a company's settings, with RaiseError set to true.
 * The method returns nothing.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using ServiceStack;
using WorkBook.RestEngine;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.Finance;
using WorkBook.Shared.ServiceModel.Requests.Settings.Finance;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class FinanceSettingsValidator : IFinanceSettingsValidator
{
    private readonly Resolver _resolver;

    public FinanceSettingsValidator(Resolver resolver)
    {
        _resolver = resolver;
    }

    public async Task ValidateFinanceSettings(int companyId)
    {
        // The returned list of errors is discarded, so callers only see problems that surface as
        // exceptions from the resolved request.
        await _resolver.ResolveAsync<List<ValidatedFinanceErrors>>(new ValidateFinanceSettingsRequest { CompanyId = companyId, RaiseError = true }, HttpMethods.Get);
    }
}
