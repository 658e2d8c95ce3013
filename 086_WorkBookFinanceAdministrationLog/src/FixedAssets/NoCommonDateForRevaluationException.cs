/*
 * Raised with the NO_COMMON_FIXED_ASSET_REVALUATION_DATE translatable message; the constructor
 * takes no arguments, so the message has no details.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class NoCommonDateForRevaluationException : WorkBookMessageException
    {
        public NoCommonDateForRevaluationException()
            : base(new TranslatableMessage(MessageEnum.NO_COMMON_FIXED_ASSET_REVALUATION_DATE))
        {
        }
    }
}
