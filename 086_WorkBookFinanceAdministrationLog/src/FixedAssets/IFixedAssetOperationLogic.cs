/*
 * Contract for recording a fixed asset's operations, each insert answering the stored
 * FixedAssetOperation. Creation and group change carry the depreciation method with optional
 * useful-life months and percentage. Capitalization, depreciation, revaluation, disposal and undo
 * of a capitalization carry an amount in a currency. Operations are read back grouped per asset id
 * for many assets, or as entries for one asset.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets;

namespace WorkBook.FinanceAdministration.Logic.FixedAssets
{
    public interface IFixedAssetOperationLogic
    {
        Task<FixedAssetOperation> InsertCreation(
            int assetId,
            DateTime date,
            DepreciationMethod depreciationMethod,
            int? usefulLifeMonths,
            decimal? depreciationPercentage,
            int companyId);

        Task<FixedAssetOperation> InsertGroupChange(
            int assetId,
            DateTime date,
            DepreciationMethod depreciationMethod,
            int? usefulLifeMonths,
            decimal? depreciationPercentage,
            int companyId);

        /// <summary>
        /// Also takes an optional suspense account transaction id, plus a depreciation start date
        /// separate from the operation date.
        /// </summary>
        Task<FixedAssetOperation> InsertCapitalization(
            int assetId,
            DateTime date,
            decimal amount,
            int? suspenseAccountTransactionId,
            int companyId,
            int currencyId,
            DateTime depreciationStart);

        /// <summary>
        /// Repeats the depreciation method, useful-life months and percentage of creation, and adds
        /// a period number beside the amount.
        /// </summary>
        Task<FixedAssetOperation> InsertDepreciation(
            int assetId,
            DateTime date,
            decimal amount,
            DepreciationMethod depreciationMethod,
            int? usefulLifeMonths,
            decimal? depreciationPercentage,
            int period,
            int companyId,
            int currencyId);

        Task<FixedAssetOperation> InsertRevaluation(
            int assetId,
            DateTime date,
            decimal amount,
            int companyId,
            int currencyId);

        Task<FixedAssetOperation> InsertDisposal(
            int assetId,
            DateTime date,
            decimal amount,
            int companyId,
            int currencyId,
            string disposalReason);

        /// <summary>
        /// Unlike InsertDisposal, also takes the sales invoice id and the proceeds as a decimal
        /// separate from the amount.
        /// </summary>
        Task<FixedAssetOperation> InsertDisposalViaSalesInvoice(
            int assetId,
            DateTime date,
            decimal amount,
            int companyId,
            int currencyId,
            string disposalReason,
            int invoiceId,
            decimal proceeds);

        Task<Dictionary<int, List<FixedAssetOperation>>> GetByAssetIds(List<int> assetIds);

        Task<List<FixedAssetOperationEntry>> GetOperationsByAssetId(int assetId);

        /// <summary>
        /// Takes the id of the operation being undone in addition to the asset id.
        /// </summary>
        Task<FixedAssetOperation> InsertUndoCapitalization(
            int assetId,
            int operationId,
            DateTime date,
            decimal amount,
            int companyId,
            int currencyId);
    }
}
