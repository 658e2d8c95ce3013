/*
 * Reports an invalid fixed asset operation date; the message enum is written with its full
 * namespace because this file does not import Constants.
 */
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class FixedAssetOperationDateInvalidException : WorkBookMessageException
    {
        public FixedAssetOperationDateInvalidException()
            :base(new TranslatableMessage(WorkBook.Shared.Constants.MessageEnum.FIXED_ASSET_OPERATION_DATE_INVALID))
        {
            
        }
    }
}
