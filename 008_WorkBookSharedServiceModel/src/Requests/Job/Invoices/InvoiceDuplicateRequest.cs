/*
 * PUT request that copies an existing invoice, named by the {OriginalInvoiceId} path segment, and
 * returns the Invoice that receives the copy. The target is an existing invoice when InvoiceId is
 * given; otherwise a new invoice is created on JobId. Every option is nullable, so an omitted
 * query value stays null and its documented default can apply. The options fall into groups: price
 * refresh, header and notes, removal of existing lines and phases, and what to copy.
 */
using System;

using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    [OpenApiExport]
    [Route("/job/invoice/{OriginalInvoiceId}/duplicate", "PUT", Summary = "Create a new invoice")]
    public class InvoiceDuplicateRequest : IReturn<Invoice>
    {
        [ApiMember(
            Name = "OriginalInvoiceId",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "path",
            Description = "The id of the original Invoice")]
        public int OriginalInvoiceId { get; set; }

        /// <summary>
        /// Example: InvoiceId 12 copies into invoice 12 and JobId is ignored; null creates a new
        /// invoice instead.
        /// </summary>
        [ApiMember(
            Name = "InvoiceId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            ParameterType = "query",
            Description = "The invoice id of the invoice you wish to copy to. Leave null to create a new invoice.")]
        public int? InvoiceId { get; set; }

        [ApiMember(
            Name = "JobId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            ParameterType = "query",
            Description = "The job id that the new invoice should be created on. Only used if InvoiceId is null.")]
        public int? JobId { get; set; }

        /// <summary>
        /// Same price refresh options as CopyPriceToInvoiceRequest; the four flags after it split
        /// the refresh by kind of price, and each null keeps its documented default.
        /// </summary>
        [ApiMember(
            Name = "UpdatePrice",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "query",
            Description = "If the new price quote's prices should be updated.")]
        public bool? UpdatePrice { get; set; }

        [ApiMember(
            Name = "UpdatePriceHours",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "query",
            Description = "Update Hourly rate from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePriceHours { get; set; }

        [ApiMember(
            Name = "UpdatePriceMaterials",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "query",
            Description = "Update Materials from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePriceMaterials { get; set; }

        [ApiMember(
            Name = "UpdatePriceProfitMargin",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "query",
            Description = "Update Profit Margin from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePriceProfitMargin { get; set; }

        [ApiMember(
            Name = "UpdatePricePurchases",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "query",
            Description = "Update Purchases from the pricelist on the price quote. Defaults to true.")]
        public bool? UpdatePricePurchases { get; set; }

        [ApiMember(
            Name = "UpdatePriceOnlyNullOrZero",
            IsRequired = false,
            DataType = "boolean",
            ParameterType = "query",
            Description = "Only update if value is not null or 0. Defaults to false.")]
        public bool? UpdatePriceOnlyNullOrZero { get; set; }

        /// <summary>
        /// Nullable, so leaving it out is distinct from sending 0, and that is what lets the type
        /// of the original invoice be kept.
        /// </summary>
        [ApiMember(
            Name = "InvoiceTypeId",
            DataType = "integer",
            Format = "int32",
            IsRequired = false,
            ParameterType = "query",
            Description = "Invoice type for the new invoice. Defaults to the original invoice type if left blank.")]
        public int? InvoiceTypeId { get; set; }

        /// <summary>
        /// Documented as a date-time string; ServiceStack parses the query text into a DateTime,
        /// and null keeps the original date.
        /// </summary>
        [ApiMember(
            Name = "InvoiceDate",
            DataType = "string",
            Format = "date-time",
            IsRequired = false,
            ParameterType = "query",
            Description = "Invoice date for the new invoice. Defaults to the original invoice date if left blank.")]
        public DateTime? InvoiceDate { get; set; }

        /// <summary>
        /// CopyNotes and CopyHeader both default to true when null, so a caller sends false to
        /// leave that part out.
        /// </summary>
        [ApiMember(
            Name = "CopyNotes",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query",
            Description = "Copy notes. Defaults to true")]
        public bool? CopyNotes { get; set; }

        [ApiMember(
            Name = "CopyHeader",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query",
            Description = "Copy header data. Defaults to true")]
        public bool? CopyHeader { get; set; }

        /// <summary>
        /// With its default of true, existing lines and phases on the target are cleared before
        /// copying; send false to keep them.
        /// </summary>
        [ApiMember(
            Name = "RemoveExistingLinesAndPhases",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query",
            Description = "Removes all existing lines and phases. Defaults to true")]
        public bool? RemoveExistingLinesAndPhases { get; set; }

        /// <summary>
        /// Unlike the flags around it, this one has no documented default, so what a null does is
        /// left to the service.
        /// </summary>
        [ApiMember(
            Name = "RemoveUnusedPhases",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query",
            Description = "Removes unused phases before copying lines and phases.")]
        public bool? RemoveUnusedPhases { get; set; }

        /// <summary>
        /// CopyLines decides whether lines and phases are copied at all; CopyMaterialCalculation,
        /// also true when null, covers the material calculation.
        /// </summary>
        [ApiMember(
            Name = "CopyLines",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query",
            Description = "Copy lines and phases. Defaults to true")]
        public bool? CopyLines { get; set; }

        [ApiMember(
            Name = "CopyMaterialCalculation",
            DataType = "boolean",
            IsRequired = false,
            ParameterType = "query",
            Description = "Copy material Calculation. Defaults to true")]
        public bool? CopyMaterialCalculation { get; set; }

        /// <summary>
        /// Only applied when the target job differs from the original, so it is ignored for a copy
        /// within the same job.
        /// </summary>
        [ApiMember(
            Name = "Headline",
            IsRequired = false,
            DataType = "string",
            ParameterType = "query",
            Description = "The headline of the new price quote. Only updated if job id is different than the original.")]
        public string Headline { get; set; }
    }
}
