/*
 * Approve-and-finalize requests share their fields through an abstract base class. The public
 * request gets the /finalize POST route. The internal request has no route, is limited to
 * in-process calls and is hidden from metadata, and it adds one flag the public request lacks.
 * Both return InvoiceFinalizeResponse.
 */
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

using System.ComponentModel;

namespace WorkBook.Shared.ServiceModel.Requests.Job.Invoices
{
    /// <summary>
    /// Abstract, so it is never a request DTO itself; derived types inherit Id and InvoiceNumber
    /// from it.
    /// </summary>
    [Description("NoTest")]
    public abstract class InvoiceFinalizeApproveRequestParameters
    {
        [ApiMember(
            Name = "Id",
            DataType = "integer",
            Format = "int32",
            IsRequired = true,
            ParameterType = "Query",
            Description = "The id of the invoice")]
        public int Id { get; set; }

        [ApiMember(
            Name = "InvoiceNumber",
            DataType = "string",
            IsRequired = false,
            ParameterType = "Query",
            Description = "The manually specified invoice number. Only allowed if company variable 30 is enabled.")]
        public string InvoiceNumber { get; set; }
    }

    [Route("/job/invoice/{Id}/finalize", "POST", Summary = "Approve and finalize the invoice")]
    public class InvoiceFinalizeApproveRequest : InvoiceFinalizeApproveRequestParameters, IReturn<InvoiceFinalizeResponse>
    {
    }

    /// <summary>
    /// Restrict allows only in-process calls, such as one service calling another through the
    /// gateway, and hides this request from metadata pages.
    /// </summary>
    [Restrict(AccessTo = RequestAttributes.InProcess, VisibleLocalhostOnly = true, VisibilityTo = RequestAttributes.None)]
    public class InvoiceFinalizeApproveInternalRequest : InvoiceFinalizeApproveRequestParameters, IReturn<InvoiceFinalizeResponse>
    {
        [ApiMember(
            Name = "IgnoreSystemVariable12",
            IsRequired = false,
            Description = "Ignore system variable 12, advanced user finalizing. Defaults to false.")]
        public bool? IgnoreSystemVariable12 { get; set; }
    }
}
