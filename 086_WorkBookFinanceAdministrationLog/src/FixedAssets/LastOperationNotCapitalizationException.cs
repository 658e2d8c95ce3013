/*
 * Despite the class name, the message uses the FIXED_ASSET_NOT_UNDONE_LATEST_OPERATION key; the
 * constructor takes no parameters.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class LastOperationNotCapitalizationException : WorkBookMessageException
    {
        public LastOperationNotCapitalizationException()
            :base(new TranslatableMessage(MessageEnum.FIXED_ASSET_NOT_UNDONE_LATEST_OPERATION))
        {
            
        }
    }
}
