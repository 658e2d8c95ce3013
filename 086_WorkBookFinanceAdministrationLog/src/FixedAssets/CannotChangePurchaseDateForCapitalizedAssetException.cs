/*
 * Raised when the purchase date of a capitalized fixed asset may not change; the message comes
 * from its translatable enum key, without parameters.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class CannotChangePurchaseDateForCapitalizedAssetException : WorkBookMessageException
    {
        public CannotChangePurchaseDateForCapitalizedAssetException()
            : base(new TranslatableMessage(MessageEnum.FIXED_ASSET_CANNOT_CHANGE_PURCHASE_DATE))
        {
        }
    }
}
