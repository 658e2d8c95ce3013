/*
 * Describes the POST that changes the line type of one voucher line, found by detail id, and
 * answers with the updated CreditorInvoiceDetail.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    /// <summary>
    /// Both members are query parameters, and the route itself carries no id.
    /// </summary>
    [OpenApiExport]
    [Route("/finance/voucher/detail/linetype", Summary = "Change line type on a a voucher line based on detail id", Verbs = "POST")]
    public class VendorInvoiceDetailLineTypeRequest : IReturn<CreditorInvoiceDetail>
    {
        /// <summary>
        /// Id of the voucher line to change type for
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, DataType = @"integer", Format = @"int32", ParameterType = @"query", Description = "Id of the voucher line to change type for")]
        public int Id { get; set; }

        /// <summary>
        /// The new line type
        /// </summary>
        [ApiMember(Name = "LineType", IsRequired = true, DataType = @"integer", Format = @"int32", ParameterType = @"query", Description = "The new line type")]
        public int LineType { get; set; }
    }
}
