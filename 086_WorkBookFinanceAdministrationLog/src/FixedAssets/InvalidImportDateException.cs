/*
 * Signals an invalid date in a fixed asset import, using the FIXED_ASSET_IMPORT_INVALID_DATE
 * translatable message without parameters.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class InvalidImportDateException : WorkBookMessageException
    {
        public InvalidImportDateException()
            : base(new TranslatableMessage(MessageEnum.FIXED_ASSET_IMPORT_INVALID_DATE))
        {
        }
    }
}
