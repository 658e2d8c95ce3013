/*
 * Holds an asset id with a message exception; both values can be set only from within this
 * assembly.
 */
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class AssetEligibility
{
    public int AssetId { get; internal set; }
    public WorkBookMessageException Error { get; internal set; }
}
