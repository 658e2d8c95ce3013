/*
 * Exception for an out-of-range revaluation date; its message is the general
 * DATE_NOT_IN_RANGE_OF_HISTORY key, with no parameters.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class RevaluationDateOutOfRangeException : WorkBookMessageException
    {
        public RevaluationDateOutOfRangeException()
            : base(new TranslatableMessage(MessageEnum.DATE_NOT_IN_RANGE_OF_HISTORY))
        {
        }
    }
}
