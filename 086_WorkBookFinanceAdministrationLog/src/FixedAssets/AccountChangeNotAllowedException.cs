/*
 * Signals a refused account change on a fixed asset, carrying the
 * FIXED_ASSET_ACCOUNT_CHANGE_NOT_ALLOWED translatable message with no parameters.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class AccountChangeNotAllowedException : WorkBookMessageException
    {
        public AccountChangeNotAllowedException() : 
            base(new TranslatableMessage(MessageEnum.FIXED_ASSET_ACCOUNT_CHANGE_NOT_ALLOWED))
        {
        }
    }
}
