using ServiceStack;
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Report
{
    /// <summary>
    /// WorkBook report 582 - 'Job - purchase orders'.
    /// </summary>
    [DatabaseTable(useValidationByDefault: false)]
    public class Report582DTO : IHasActivity
    {
        /// <summary>
        /// The identifier of the external purchase. Nullable.
        /// </summary>
        public int PurchaseOrderId { get; set; }

        /// <summary>
        /// The identifier of the external purchase. Nullable.
        /// </summary>
        public int? PriceQuoteId { get; set; }

        /// <summary>
        /// The external purchase invoice number. Nullable.
        /// </summary>
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// The identifier of the external purchase's supplier.
        /// </summary>
        public int? SupplierId { get; set; }

        /// <summary>
        /// The name of the supplier. Limited to 255 characters. Nullable.
        /// </summary>
        public string Supplier { get; set; }

        /// <summary>
        /// The identifier of the group of activity. Values 1-99.
        /// </summary>
        public int ActivityId { get; set; }

        /// <summary>
        /// The specific name of the respective activity. If text is longer than 200 characters, the text is aggregated and the first line of text from the individual task is selected. Limited to 200 characters.
        /// </summary>
        public string ActivityText { get; set; }

        /// <summary>
        /// The actual profit margin from the external purchase.
        /// </summary>
        public decimal? ProfitMargin { get; set; }

        /// <summary>
        /// The sum of cost for the external purchases.
        /// </summary>
        public decimal? PurchaseOrderCost { get; set; }

        /// <summary>
        /// The sum of sales value for the external purchases.
        /// </summary>
        public decimal? PurchaseOrderSale { get; set; }

        /// <summary>
        /// The amount for purchase orders not yet accounted for.
        /// </summary>
        public decimal? OpenPurchaseOrderCost { get; set; }

        /// <summary>
        /// The amount for purchase orders not yet accounted for's sales value.
        /// </summary>
        public decimal? OpenPurchaseOrderSale { get; set; }

        /// <summary>
        /// The expenditure for external purchases.
        /// </summary>
        public decimal? ExternalPurchasesCost { get; set; }
    }
}
