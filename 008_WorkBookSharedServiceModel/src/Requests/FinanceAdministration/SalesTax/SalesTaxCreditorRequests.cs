/*
 * Defines the creditor invoice sales tax requests: reading the tax lines of one invoice line,
 * reading or patching a single tax line, and resetting the tax lines of a line. The public list
 * request has an in-process-only subclass that adds two flags. That subclass is built either empty
 * or by copying the ids from a public request.
 */
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.SalesTax
{
    using System.Collections.Generic;

    using ServiceStack;

    using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.SalesTax;

    /// <summary>
    /// Both ids are filled from path segments. For example,
    /// /finance/creditorinvoice/12/line/3/salestaxes gives Id 12 and LineId 3.
    /// </summary>
    [Route("/finance/creditorinvoice/{Id}/line/{LineId}/salestaxes", "GET", Summary = "Gets sales tax lines for the creditor invoice with the given ID.")]
    public class VendorInvoiceSalesTaxesRequest : IReturn<List<CreditorInvoiceSalesTax>>
    {
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32", Description = "The Id of the vendor invoice to get sales tax lines of.")]
        public int Id { get; set; }

        [ApiMember(Name = "LineId", IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32", Description = "The id of the line that contains the applied taxes.")]
        public int LineId { get; set; }
    }

    /// <summary>
    /// Restrict hides this type from API metadata (VisibilityTo None) and accepts it only from
    /// calls made inside the same process, so it cannot be sent over HTTP.
    /// </summary>
    [Restrict(VisibilityTo = RequestAttributes.None, AccessTo = RequestAttributes.InProcess)]
    public class VendorInvoiceSalesTaxesRequestInternal : VendorInvoiceSalesTaxesRequest
    {
        /// <summary>
        /// UseLine is true after either constructor, because the property initializer runs before
        /// each constructor body.
        /// </summary>
        public bool UseLine { get; set; } = true;

        public VendorInvoiceSalesTaxesRequestInternal() { }

        /// <summary>
        /// Copies only Id and LineId, leaving UseLine true and SkipRecalc false. A null request
        /// throws NullReferenceException.
        /// </summary>
        public VendorInvoiceSalesTaxesRequestInternal(VendorInvoiceSalesTaxesRequest request)
        {
            Id = request.Id;
            LineId = request.LineId;
        }

        /// <summary>
        /// Defaults to false, and neither constructor sets it.
        /// </summary>
        public bool SkipRecalc { get; set; }
    }

    [Route("/finance/creditorinvoice/line/salestax/{Id}", "GET", Summary = "Gets sales tax lines for the creditor invoice with the given ID.")]
    public class VendorInvoiceSaleTaxRequest : IReturn<CreditorInvoiceSalesTax>
    {
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32", Description = "The id of the tax line to get.")]
        public int Id { get; set; }
    }

    [Route("/finance/creditorinvoice/line/salestax", "PATCH", Summary = "Patches the given sales tax line with the given patch data.")]
    public class VendorInvoiceSaleTaxPatchRequest : IReturn<CreditorInvoiceSalesTax>
    {
        /// <summary>
        /// The patch data is string keys with string values, so every field value arrives as text.
        /// </summary>
        public Dictionary<string, string> Patch { get; set; }
    }

    [Route("/finance/creditorinvoice/line/{Id}/salestaxlines/reset", "POST", Summary = "Resets the tax lines.")]
    public class VendorInvoiceSaleTaxResetRequest : IReturn<List<CreditorInvoiceSalesTax>>
    {
        [ApiMember(Name = "Id", IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32", Description = "The id of the tax line to get.")]
        public int Id { get; set; }
    }
}
