/*
 * Bundles data preloaded for costing-code validation: every costing code keyed by id, client and
 * company access lookups keyed by costing code id, and a CompanyVariable73 value for each company.
 */
using WorkBook.Settings.DataAccess.CostingCodes;
using WorkBook.Settings.DataAccess.CostingCodes.DTO;
using WorkBook.Shared.Constants;

namespace WorkBook.Settings.Logic.CostingCodes;

record ValidationContext
{
    internal required Dictionary<
        int,
        WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode
    > CostingCodes { get; init; }
    internal required ILookup<int, int> ClientAccessByCostingCodeLookup { get; init; }
    internal required ILookup<int, int> CompanyAccessByCostingCodeLookup { get; init; }
    internal required Dictionary<int, CompanyVariable73> CompanyVariable73Dictionary { get; init; }

    /// <summary>
    /// A null id returns null, while an id absent from CostingCodes throws ArgumentException
    /// instead of returning null.
    /// </summary>
    internal WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes.CostingCode? GetCostingCode(
        int? costingCodeId
    )
    {
        if (costingCodeId is null)
        {
            return null;
        }
        if (!CostingCodes.TryGetValue(costingCodeId.Value, out var rtn))
        {
            throw new ArgumentException("Unknown costing code id.");
        }

        return rtn;
    }
}
