/*
 * Raised when an import batch is too large; the message arguments are the BatchTooLarge error code
 * string, then the current size and the maximum size as text, in that order.
 */
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;
using WorkBook.Shared.ServiceModel.Exceptions;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public class ImportBatchSizeExceededException : WorkBookMessageException
    {
        public ImportBatchSizeExceededException(int currentSize, int maxSize)
            : base(new TranslatableMessage(MessageEnum.FIXED_ASSET_IMPORT_BATCH_SIZE_EXCEEDED,
                [GetErrorCodeString(FixedAssetsImportErrorCode.BatchTooLarge), currentSize.ToString(), maxSize.ToString()]))
        {
        }

        /// <summary>
        /// Turns an error code enum into its string form by setting it on a ValidationError and
        /// reading ErrorCode back; internal so ImportBatchEmptyException can reuse it.
        /// </summary>
        internal static string GetErrorCodeString(FixedAssetsImportErrorCode errorCode)
        {
            var validationError = new ValidationError
            {
                ErrorCodeEnum = errorCode
            };
            
            return validationError.ErrorCode;
        }
    }
}
