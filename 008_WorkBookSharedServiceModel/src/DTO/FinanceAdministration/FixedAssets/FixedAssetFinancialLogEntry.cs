/*
 * Flat row for a fixed-asset financial log: each entry ties one operation on one asset to a date,
 * debit and credit amounts, a currency, a ledger account, a journal and the acting resource. The
 * asset name and book value are nullable extras.
 */
using ServiceStack;
using System;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(false)]
    public class FixedAssetFinancialLogEntry
    {
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        public DateTime Date { get; set; }

        [ForeignKeyInformation(typeof(FixedAsset), "Id")]
        public int FixedAssetId { get; set; }

        public string? FixedAssetName { get; set; }

        /// <summary>
        /// Debit, Credit and Amount are stored independently; nothing in this type derives one from
        /// the others.
        /// </summary>
        public decimal Debit { get; set; }

        public decimal Credit { get; set; }

        public decimal Amount { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO), "Id")]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Unlike the plain id references, this one points at wbEnum by HeaderId and carries an
        /// extra constant argument.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", wbEnumConstants.FixedAssetOperationType)]
        public FixedAssetOperationType OperationType { get; set; }

        public decimal? BookValue { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int ResourceId { get; set; }

        public string AccountNumber { get; set; }

        public string AccountName { get; set; }

        public int JournalNumber { get; set; }

        [ForeignKeyInformation(typeof(FixedAssetOperation), "Id")]
        public int OperationId { get; set; }
    }
}
