/*
 * Raised for revaluing a fully depreciated asset; passes a plain English string instead of a
 * translatable message.
 */
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class AssetFullyDepreciatedException : WorkBookMessageException
{
    public AssetFullyDepreciatedException() :
        base("Fully depreciated assets cannot be revalued.")
    {
    }
}
