/*
 * Raised when an import has no assets; the message's single argument is the EmptyImport error code
 * string, built by the helper on ImportBatchSizeExceededException.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets;

public class ImportBatchEmptyException : WorkBookMessageException
{
    public ImportBatchEmptyException() :
        base(new TranslatableMessage(MessageEnum.FIXED_ASSETS_IMPORT_NO_ASSETS, [
            ImportBatchSizeExceededException.GetErrorCodeString(FixedAssetsImportErrorCode.EmptyImport)]))
    {
    }
}
