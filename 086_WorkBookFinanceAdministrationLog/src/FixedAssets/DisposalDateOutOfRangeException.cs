/*
 * Raised for a disposal date outside the allowed range, wrapping the DISPOSAL_DATE_OUT_OF_RANGE
 * translatable message with no parameters.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class DisposalDateOutOfRangeException : WorkBookMessageException
    {
        public DisposalDateOutOfRangeException()
            : base(new TranslatableMessage(MessageEnum.DISPOSAL_DATE_OUT_OF_RANGE))
        {
        }
    }
}
