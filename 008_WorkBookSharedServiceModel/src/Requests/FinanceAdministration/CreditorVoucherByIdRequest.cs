/*
 * Describes the GET that loads one creditor voucher by record id and answers with a
 * CreditorInvoice.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration {

    [OpenApiExport]
    [Api("Get a certain creditor voucher by id.")]
    [Route("/finance/voucher/{Id}", Summary = "Get a distinct voucher based on voucher id.", Verbs = HttpMethods.Get)]
    public class CreditorVoucherByIdRequest : IReturn<CreditorInvoice>
    { 
        /// <summary>
        /// Bound from the {Id} segment. CreditorVoucherRequest reaches the same kind of voucher by
        /// company id and voucher number instead.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "Record id of the voucher you wish to get.", DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, ParameterType = "path")]
        public int Id { get; set; }
    }
}
