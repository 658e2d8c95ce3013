using System;
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    /// <summary>
    /// Flattened, non-stored view of an operation that adds depreciation results and invoice data;
    /// fields outside the current operation type stay null.
    /// </summary>
    [DatabaseTable(false)]
    public class FixedAssetOperationEntry
    {
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(FixedAsset), "Id")]
        public int FixedAssetId { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", wbEnumConstants.FixedAssetOperationType)]
        public FixedAssetOperationType OperationType { get; set; }

        /// <summary>
        /// Not nullable here, unlike FixedAssetOperation.CurrencyId, so a missing currency reads as
        /// 0.
        /// </summary>
        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int CurrencyId { get; set; }

        [ForeignKeyInformation(typeof(FinancePosting), "Id")]
        public int? RelatedTransactionId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UserId { get; set; }

        /// <summary>
        /// The date the operation was posted to the ledger.
        /// </summary>
        public DateTime? OperationDate { get; set; }
        // Common fields (most operations have these)
        /// <summary>
        /// The key operation amount.<br/>
        /// For initial recording and revaluation, this equals to operation value or delta.<br/>
        /// For capitalization, this equals the allocated value added to the asset.
        /// </summary>
        public decimal? Amount { get; set; }

        #region Different operation federated fields

        #region Initial recording fields

        /// <summary>
        /// Depreciation method (for initial operations)
        /// </summary>
        public DepreciationMethod? DepreciationMethod { get; set; }

        /// <summary>
        /// Asset lifetime in months (for initial operations)
        /// </summary>
        public int? AssetLifetime { get; set; }

        /// <summary>
        /// Depreciation percentage (for initial operations)
        /// </summary>
        public decimal? DepreciationPercentage { get; set; }

        /// <summary>
        /// Month used with the other initial-recording depreciation settings; null for all other
        /// operation types.
        /// </summary>
        public int? DepreciationMonth { get; set; }

        #endregion

        #region Depreciation/Accumulated depreciation operation fields

        // Uses Amount

        /// <summary>
        /// For depreciation run operations. The asset's total accumulated depreciation after the operation.
        /// </summary>
        public decimal? AccumulatedDepreciation { get; set; }
        /// <summary>
        /// For depreciation run operations. The asset's new book value after the operation.
        /// </summary>
        public decimal? CurrentBookValue { get; set; }

        #endregion

        #region Capitalization fields

        /// <summary>
        /// The voucher number of the expense reversal transaction.
        /// </summary>
        public string VoucherNumber { get; set; }

        // Inherits Amount field containing the allocated amount

        #endregion

        #region Disposal fields
        /// <summary>
        /// Proceeds from disposal.
        /// </summary>
        public decimal? DisposalProceeds { get; set; }

        [ForeignKeyInformation(typeof(Invoice), "Id")]
        public int? InvoiceId { get; set; }

        public string DisposalReason { get; set; }
        #endregion

        #region Write-off fields
        // Same as disposal.
        #endregion

        #region Revaluation fields
        // No additional fields.
        #endregion

        #endregion

        #region For disposal/write-off: field containing sales invoice number if applicable
        public string InvoiceNumber { get; set; }
        #endregion

        #region For disposal/write-off: job id if applicable
        // Asset sale invoice does not use subjob; user_savedview_assetsale references job table
        public int? JobId { get; set; }

        #endregion

        [ForeignKeyInformation(typeof(FixedAssetOperation), "Id")]
        public int? RelatedOperationId { get; set; }
    }
}
