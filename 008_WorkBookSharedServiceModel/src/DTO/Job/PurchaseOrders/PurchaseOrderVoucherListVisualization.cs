using ServiceStack;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
// using WorkBook.Utility.Attributes; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.Job.PurchaseOrders
{
    /// <summary>
    /// Job purchase order voucher list virtualization DTO for JSON output
    /// </summary>
    public class PurchaseOrderVoucherListVisualization
    {
        /// <summary>
        /// Nullable, unlike CompanyId, so a row may carry no Id.
        /// </summary>
        public int? Id { get; set; }

        public string VoucherNumber { get; set; }

        public int? JournalNumber { get; set; }

        public int VoucherStatusId { get; set; }

        public int VoucherType { get; set; }

        public DateTime? Postdate { get; set; }

        /// <summary>
        /// This is text here, unlike the int CurrencyId on PurchaseOrder, so it cannot be matched
        /// against that ID without conversion.
        /// </summary>
        public string CurrencyId { get; set; }

        /// <summary>
        /// An amount in the currency named by CurrencyId; null means no amount was given.
        /// </summary>
        public decimal? NetCurrencyAmount { get; set; }

		[ForeignKeyInformation(typeof(Company), nameof(Company.Id), "")]
        public int CompanyId { get; set; }

    }
}
