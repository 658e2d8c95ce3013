/*
 * Exception for disabled fixed assets, carrying the FIXED_ASSET_OPERATION_INVALID translatable
 * message with its enum named by full namespace.
 */
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class FixedAssetsDisabledException : WorkBookMessageException
    {
        public FixedAssetsDisabledException()
            : base(new TranslatableMessage(WorkBook.Shared.Constants.MessageEnum.FIXED_ASSET_OPERATION_INVALID))
        {

        }
    }
}
