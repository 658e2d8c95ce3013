/*
 * Shapes the results of a fixed asset import. Each ImportedFixedAsset pairs the import item with
 * the asset and group built from it and with a list of validation errors. It counts as valid only
 * while that list is empty. The preview form adds the planned operations and the
 * account-to-account transactions, each transaction linked to one operation. Every list starts
 * empty, so callers can add to it without a null check.
 */
using ServiceStack;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(isDataContract: false)]
    public class FixedAssetsImportPreviewResponse
    {
        public List<ImportedFixedAssetPreview> Assets { get; set; } = new List<ImportedFixedAssetPreview>();
    }

    [DatabaseTable(isDataContract: false)]
    public class FixedAssetsImportResponse
    {
        public List<ImportedFixedAsset> Assets { get; set; } = new List<ImportedFixedAsset>();
    }

    [DatabaseTable(isDataContract: false)]
    public class ImportedFixedAssetPreview : ImportedFixedAsset
    {
        public List<FixedAssetImportOperation> Operations { get; set; } = new List<FixedAssetImportOperation>();

        public List<FixedAssetImportTransaction> Transactions { get; set; } = new List<FixedAssetImportTransaction>();
    }

    [DatabaseTable(isDataContract: false)]
    public class ImportedFixedAsset
    {
        public FixedAssetImportItem ImportItem { get; set; } = null;

        public FixedAsset Asset { get; set; } = null;

        public FixedAssetsGroup AssetGroup { get; set; } = null;

        public List<ValidationError> Errors { get; set; } = new List<ValidationError>();

        /// <summary>
        /// Reads Errors.Count, so Errors must not be set to null. With no errors added the value is
        /// true.
        /// </summary>
        public bool IsValid => this.Errors.Count == 0;
    }

    [DatabaseTable(isDataContract: false)]
    public class ValidationError
    {
        public string Field { get; set; } = null;

        /// <summary>
        /// Built from the enum's integer value padded to at least three digits. For example, 7
        /// gives FA_IMPORT_007, 42 gives FA_IMPORT_042 and 1234 stays FA_IMPORT_1234.
        /// </summary>
        public string ErrorCode => $"FA_IMPORT_{(int)this.ErrorCodeEnum:D3}";

        public string Message { get; set; }

        /// <summary>
        /// Left out by serializers that honor IgnoreDataMember, so clients see only the ErrorCode
        /// string derived from it.
        /// </summary>
        [System.Runtime.Serialization.IgnoreDataMember]
        public FixedAssetsImportErrorCode ErrorCodeEnum { get; set; }
    }

    [DatabaseTable(isDataContract: false)]
    public class FixedAssetImportOperation
    {
        public Shared.Constants.FixedAssetOperationType OperationType { get; set; }

        public decimal? Amount { get; set; } = null;

        public int? DepreciationMonth { get; set; } = null;
    }

    [DatabaseTable(isDataContract: false)]
    public class FixedAssetImportTransaction
    {

        /// <summary>
        /// Each side of the transaction keeps both the account id and the account number.
        /// </summary>
        public int FromAccountId { get; set; }
        public string FromAccountNumber { get; set; }

        public int ToAccountId { get; set; }
        public string ToAccountNumber { get; set; }

        public decimal Amount { get; set; }

        /// <summary>
        /// Links the transaction to one of the preview's operations.
        /// </summary>
        public FixedAssetImportOperation RelatedOperation { get; set; }
    }
}
