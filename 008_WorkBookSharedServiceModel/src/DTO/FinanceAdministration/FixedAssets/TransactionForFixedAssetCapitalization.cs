/*
 * Lists a finance posting offered for capitalization into a fixed asset. It shows the company, an
 * optional creditor invoice voucher id, a voucher number, the voucher date, amount, currency by id
 * and ISO code, and a description. The Id is tagged as FinancePosting.Id, and CS1591 warnings are
 * off for the file.
 */
using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.GeneralLedger;

#pragma warning disable CS1591
namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    [DatabaseTable(isDataContract: false)]
    public class TransactionForFixedAssetCapitalization
    {
        [ForeignKeyInformation(typeof(FinancePosting), nameof(FinancePosting.Id))]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int CompanyId { get; set; }

        /// <summary>
        /// Nullable, so a posting without a creditor invoice leaves it null, while VoucherDate is
        /// still always present.
        /// </summary>
        [ForeignKeyInformation(typeof(CreditorInvoice), nameof(CreditorInvoice.Id))]
        public int? VoucherId { get; set; }

        public string VoucherNumber { get; set; }

        public DateTime VoucherDate { get; set; }

        public decimal Amount { get; set; }

        [ForeignKeyInformation(typeof(CurrencyDTO), nameof(CurrencyDTO.Id))]
        public int CurrencyId { get; set; }

        public string CurrencyIsoCode { get; set; }

        public string Description { get; set; }
    }
}
