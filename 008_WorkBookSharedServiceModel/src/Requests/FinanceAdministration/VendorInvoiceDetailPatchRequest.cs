using ServiceStack;
using System.Collections.Generic;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    /// <summary>
    /// The voucher line is not named in the route, so it has to be identified inside Patch. Every
    /// value is sent as a string.
    /// </summary>
    [OpenApiExport]
    [Route("/finance/voucher/detail", Summary = "Update a voucher line based on detail id", Verbs = HttpMethods.Patch)]
    public class VendorInvoiceDetailPatchRequest : IReturn<CreditorInvoiceDetail> {
        /// <summary>
        /// Name value collection of what properties should be set on the voucher detail.
        /// </summary>
        [ApiMember(Name = "Patch", DataType = Shared.Constants.AnnotationDataTypes.Object, IsRequired = true, Description = "Patch voucher line's fields", ParameterType = "body")]
        public Dictionary<string, string> Patch { get; set; }
    }
}
