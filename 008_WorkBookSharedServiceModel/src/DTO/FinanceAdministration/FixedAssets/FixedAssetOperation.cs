/*
 * Persisted record of one operation on a fixed asset, keyed by a database-generated Id. One shape
 * serves every operation type, so fields that only some types use are nullable and stay null
 * otherwise. References to the asset, company, currency, posting, user, invoice and another
 * operation are plain ids marked with ForeignKeyInformation.
 */
using ServiceStack.DataAnnotations;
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
    
    
    public class FixedAssetOperation
    {
        /// <summary>
        /// With OrmLite's AutoIncrement and PrimaryKey, the database assigns Id on insert, so a new
        /// row's Id is filled in by the database and not by the caller.
        /// </summary>
        [AutoIncrement]
        [PrimaryKey]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(FixedAsset), "Id")]
        public int FixedAssetId { get; set; }

        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", wbEnumConstants.FixedAssetOperationType)]
        public FixedAssetOperationType OperationType { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int? CurrencyId { get; set; }

        [ForeignKeyInformation(typeof(FinancePosting), "Id")]
        public int? RelatedTransactionId { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? UserId { get; set; }

        /// <summary>
        /// Unlike the nullable fields, OperationDate is required by its type; if left unset, it is
        /// DateTime.MinValue.
        /// </summary>
        public DateTime OperationDate { get; set; }

        public decimal? Amount { get; set; }

        public DepreciationMethod? DepreciationMethod { get; set; }

        public int? AssetLifetime { get; set; } // in months

        public decimal? DepreciationPercentage { get; set; }

        public int? DepreciationMonth { get; set; }

        public DateTime? FirstDepreciationDate { get; set; }
        /// <summary>
        /// Proceeds from disposal.
        /// </summary>
        public decimal? DisposalProceeds { get; set; }

        [ForeignKeyInformation(typeof(Invoice), "Id")]
        public int? InvoiceId { get; set; }

        public string DisposalReason { get; set; }

        /// <summary>
        /// Self-reference that links this operation to another row of the same type.
        /// </summary>
        [ForeignKeyInformation(typeof(FixedAssetOperation), "Id")]
        public int? RelatedOperationId { get; set; }
    }
}
