/*
 * POST or PUT request that copies a price quote into the invoice in the path and returns a bool
 * for the outcome. Every option is nullable, so a field left out of the query stays null, and the
 * service can tell an unsent option from an explicit false or zero. The Copy flags pick which
 * parts of the quote move over, and Share limits the amount copied. The UpdatePrice group decides
 * whether prices are refreshed from the price list while copying.
 */
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [Route("/job/invoice/{Id}/copy/price", "PUT,POST", Summary = "Copy a price quote to invoice.")]
    public class CopyPriceToInvoiceRequest : IReturn<bool>
    {
        [ApiMember(
            Name = "Id",
            IsRequired = true,
            DataType = "integer",
            Format = "int32",
            ParameterType = "Path",
            Description = "The invoice id")]
        public int? Id { get; set; }

        /// <summary>
        /// The route template has no {PriceId} segment, so this value reaches the request from the
        /// query string or the body.
        /// </summary>
        [ApiMember(
            Name = "PriceId",
            IsRequired = false,
            DataType = "integer",
            Format = "int32",
            ParameterType = "Path",
            Description = "Price quote id")]
        public int? PriceId { get; set; }

        /// <summary>
        /// CopyHeader, CopyDetails and CopyNotes each select one part of the quote; null means the
        /// caller made no choice for that part.
        /// </summary>
        [ApiMember(
            Name = "CopyHeader",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Copy the header")]
        public bool? CopyHeader { get; set; }

        [ApiMember(
            Name = "CopyDetails",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Copy the details.")]
        public bool? CopyDetails { get; set; }

        [ApiMember(
            Name = "ExcludeOutOfScopeActivities",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "If the invoice is created on the master job, and mixed retainer is enabled, this flag will ensure that out-of-scope activities are not copied over")]
        public bool? ExcludeOutOfScopeActivities { get; set; }

        [ApiMember(
            Name = "CopyNotes",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Copy notes.")]
        public bool? CopyNotes { get; set; }

        /// <summary>
        /// Decimal rather than double, so a percentage such as 33.33 keeps its exact decimal
        /// digits, even though the API docs advertise it as a double.
        /// </summary>
        [ApiMember(
            Name = "Share",
            IsRequired = false,
            DataType = "number",
            Format = "double",
            ParameterType = "Query",
            Description = "Percentage of the total price quote amount to copy to the new invoice")]
        public decimal? Share { get; set; }

        /// <summary>
        /// General price refresh flag; the fields after it split the refresh into hours, materials,
        /// profit margin and purchases.
        /// </summary>
        [ApiMember(
            Name = "UpdatePrice",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "If the new price quote's prices should be updated.")]
        public bool? UpdatePrice { get; set; }

        /// <summary>
        /// A null here is what lets the documented default of true apply; send false to skip
        /// refreshing this kind of price.
        /// </summary>
        [ApiMember(
            Name = "UpdatePriceHours",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Update Hourly rate from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePriceHours { get; set; }

        [ApiMember(
            Name = "UpdatePriceMaterials",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Update Materials from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePriceMaterials { get; set; }

        [ApiMember(
            Name = "UpdatePriceProfitMargin",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Update Profit Margin from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePriceProfitMargin { get; set; }

        [ApiMember(
            Name = "UpdatePricePurchases",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Update Purchases from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePricePurchases { get; set; }

        /// <summary>
        /// Null leaves the documented default of false in force, so values are refreshed whether or
        /// not they are already set.
        /// </summary>
        [ApiMember(
            Name = "UpdatePriceOnlyNullOrZero",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "Query",
            Description = "Only update if value is not null or 0. Defaults to false.")]
        public bool? UpdatePriceOnlyNullOrZero { get; set; }
    }
}
