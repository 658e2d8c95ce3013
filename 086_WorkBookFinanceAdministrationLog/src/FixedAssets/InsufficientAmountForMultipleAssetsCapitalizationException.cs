/*
 * Exception for capitalizing several assets when the amount is not enough, built from the matching
 * translatable message key with no parameters.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class InsufficientAmountForMultipleAssetsCapitalizationException : WorkBookMessageException
    {
        public InsufficientAmountForMultipleAssetsCapitalizationException()
            : base(new TranslatableMessage(MessageEnum.INSUFFICIENT_AMOUNT_FOR_MULTIPLE_ASSET_CAPITALIZATION))
        {
        }
    }
}
