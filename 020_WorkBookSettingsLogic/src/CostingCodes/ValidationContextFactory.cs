/*
 * Builds a ValidationContext by loading data once for a batch of jobs, tasks or purchase orders.
 * Each internal overload reduces its input to company ids and the two access options, then calls
 * the private Create. That method loads all costing codes and loads client or company access only
 * when the matching option is on. It then reads CompanyVariable73 from the configuration getter
 * once for each distinct company.
 */
using WorkBook.RestEngine.Shared.Configuration;
using WorkBook.Settings.DataAccess.CostingCodes;
using WorkBook.Settings.DataAccess.CostingCodes.DTO;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes;

namespace WorkBook.Settings.Logic.CostingCodes;

class ValidationContextFactory
{
    private readonly ICostingCodeDbContext _costingCodeDbContext;
    private readonly IConfigurationFromDbGetter _configurationFromDbGetter;

    internal ValidationContextFactory(
        ICostingCodeDbContext costingCodeDbContext,
        IConfigurationFromDbGetter configurationFromDbGetter
    )
    {
        _costingCodeDbContext = costingCodeDbContext;
        _configurationFromDbGetter = configurationFromDbGetter;
    }

    internal async Task<ValidationContext> Create(
        IReadOnlyCollection<JobForCostingCodeValidation> jobForCostingCodeValidation,
        CostingCodeUsageValidationOptions options
    )
    {
        return await Create(
            jobForCostingCodeValidation.Select(x => x.CompanyId).Distinct().ToList(),
            options.ValidateClientAccess,
            options.ValidateCompanyAccess
        );
    }

    internal async Task<ValidationContext> Create(
        IReadOnlyCollection<TaskForCostingCodeValidation> taskForCostingCodeValidation,
        CostingCodeUsageValidationOptions options
    )
    {
        return await Create(
            taskForCostingCodeValidation.Select(x => x.CompanyId).Distinct().ToList(),
            options.ValidateClientAccess,
            options.ValidateCompanyAccess
        );
    }

    internal async Task<ValidationContext> Create(
        IReadOnlyCollection<PurchaseOrderForCostingCodeValidation> poForCostingCodeValidation,
        CostingCodeUsageValidationOptions options
    )
    {
        return await Create(
            poForCostingCodeValidation.Select(x => x.CompanyId).Distinct().ToList(),
            options.ValidateClientAccess,
            options.ValidateCompanyAccess
        );
    }

    internal async Task<ValidationContext> Create(
        IReadOnlyCollection<JobForCostingCodeValidation> jobsForCostingCodeValidation,
        IReadOnlyCollection<TaskForCostingCodeValidation> tasksForCostingCodeValidation,
        IReadOnlyCollection<PurchaseOrderForCostingCodeValidation> purchaseOrdersForCostingCodeValidation,
        CostingCodeUsageValidationOptions options
    )
    {
        // Unlike the single-type overloads, this list is not de-duplicated here;
        // GetCompanyVariable73 applies Distinct, so company ids [4, 4, 9] from a job, a task and
        // an order still yield two entries.
        var companyIds = jobsForCostingCodeValidation
            .Select(x => x.CompanyId)
            .Concat(tasksForCostingCodeValidation.Select(x => x.CompanyId))
            .Concat(purchaseOrdersForCostingCodeValidation.Select(x => x.CompanyId))
            .ToList();
        return await Create(
            companyIds,
            options.ValidateClientAccess,
            options.ValidateCompanyAccess
        );
    }

    private async Task<ValidationContext> Create(
        IReadOnlyCollection<int> companyIds,
        bool includeClientsAccess,
        bool includeCompanysAccess
    )
    {
        var allCostingCode = await GetAllCostingCodes();
        // ToDictionary throws if two returned codes share an Id; this dictionary backs
        // ValidationContext.GetCostingCode.
        var costingCodeDictionary = allCostingCode.ToDictionary(x => x.Id, x => x);
        // When ValidateClientAccess is off, the lookup stays null and the null-forgiving operator
        // below stores it in a required property, so it can be read only when that option was
        // enabled.
        var clientAccessByCostingCodeLookup = includeClientsAccess
            ? (await _costingCodeDbContext.GetCostingCodeClientAccess()).ToLookup(
                access => access.CostingCodeId,
                access => access.ClientId
            )
            : null;
        // Same pattern for company access: keys are costing code ids, values are company ids, and
        // the lookup is null when ValidateCompanyAccess is off.
        var companyAccessByCostingCodeLookup = includeCompanysAccess
            ? (await _costingCodeDbContext.GetCostingCodeCompanyAccess()).ToLookup(
                access => access.CostingCodeId,
                access => access.CompanyId
            )
            : null;

        var companyVariable73Dictionary = GetCompanyVariable73(companyIds);

        return new ValidationContext
        {
            CostingCodes = costingCodeDictionary,
            ClientAccessByCostingCodeLookup = clientAccessByCostingCodeLookup!,
            CompanyAccessByCostingCodeLookup = companyAccessByCostingCodeLookup!,
            CompanyVariable73Dictionary = companyVariable73Dictionary,
        };
    }

    /// <summary>
    /// Distinct is needed because ToDictionary throws on a repeated key. Each value is read through
    /// GetCompanyVariable&lt;int&gt; and cast to CompanyVariable73.
    /// </summary>
    private Dictionary<int, CompanyVariable73> GetCompanyVariable73(IEnumerable<int> companyIds)
    {
        return companyIds
            .Distinct()
            .ToDictionary(
                id => id,
                id =>
                    (CompanyVariable73)
                        _configurationFromDbGetter.GetCompanyVariable<int>(
                            id,
                            CompanyVariableEnum.CompanyVariable73
                        )
            );
    }

    /// <summary>
    /// Both hide flags are false, so inactive and level-two codes are included, and no client,
    /// company or expense-type filter is set.
    /// </summary>
    private async Task<IReadOnlyCollection<CostingCode>> GetAllCostingCodes()
    {
        return (
            await GetCostingCodes(
                new CostingCodesOptions
                {
                    HideInactive = false,
                    HideLevelTwo = false
                }
            )
        ).ToList();
    }

    /// <summary>
    /// Arguments are passed in the order hide-inactive, hide-level-two, client, company and expense
    /// type, which differs from the property order in CostingCodesOptions.
    /// </summary>
    private async Task<IReadOnlyCollection<CostingCode>> GetCostingCodes(
        CostingCodesOptions options
    )
    {
        return await _costingCodeDbContext.GetCostingCodes(
            options.HideInactive,
            options.HideLevelTwo,
            options.ClientFilter,
            options.CompanyFilter,
            options.ExpenseTypeFilter
        );
    }
}
