/*
 * Exception whose translatable message is FIXED_ASSET_DATE_UNAVAILABLE_FOR_NEW_OPERATIONS; the
 * constructor takes no arguments, so the message carries no details.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class DepreciatedFixedAssetCannotBeProcessedException : WorkBookMessageException
    {
        public DepreciatedFixedAssetCannotBeProcessedException()
            : base(new TranslatableMessage(MessageEnum.FIXED_ASSET_DATE_UNAVAILABLE_FOR_NEW_OPERATIONS))
        {
        }
    }
}
