/*
 * Maps VendInvDtlCurrency, which holds the net and sale amounts of one vendor invoice detail line
 * in one currency.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Jobs.DataAccess.DirtyJobsContext.Models
{
    [Alias("VendInvDtlCurrency")]
    public class VendorInvoiceCurrencyDetailModel
    {
        /// <summary>
        /// Part of a composite key whose value comes from VendorInvoiceDetailsModel.Id.
        /// </summary>
        [PrimaryKey]
        [Alias("RecId")]
        [ForeignKeyInformation(typeof(VendorInvoiceDetailsModel), nameof(VendorInvoiceDetailsModel.Id))]
        public int Id { get; set; }

        /// <summary>
        /// Together with Id this forms the key, so a row is found by detail id and currency.
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(CurrencyModel), nameof(CurrencyDTO.Id))]
        public int CurrencyId { get; set; }

        /// <summary>
        /// Cost reads the AmtNet column and Sale reads AmtSale; both are null when the column holds
        /// no value.
        /// </summary>
        [Alias("AmtNet")]
        public decimal? Cost { get; set; }

        [Alias("AmtSale")]
        public decimal? Sale { get; set; }
    }
}
