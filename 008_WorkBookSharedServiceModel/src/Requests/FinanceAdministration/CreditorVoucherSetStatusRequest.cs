using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Responses.Voucher;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration
{
    /// <summary>
    /// Status is a raw int from the path. Errors go into a response header unless ThrowOnError is
    /// true.
    /// </summary>
    [OpenApiExport]
    [Api("Set a voucher to a certain status.")]
    [Route("/finance/voucher/{Id}/status/{Status}", Summary = "Set voucher status.", Verbs = HttpMethods.Post)]
    public class CreditorVoucherSetStatusRequest : IReturn<CreditorVoucherApprovalResponse>
    {
        /// <summary>
        /// Status to set the voucher to.
        /// </summary>
        [ApiMember(Name = "Status", IsRequired = true, Description = "Status to set the voucher to.", DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, ParameterType = "path")]
        public int Status {get;set;}
        /// <summary>
        /// Id of the voucher to set the status on.
        /// </summary>
        [ApiMember(Name = "Id", IsRequired = true, Description = "The id of the voucher to set the status on.", DataType = Shared.Constants.AnnotationDataTypes.Integer, Format = Shared.Constants.AnnotationDataTypeFormat.Int32, ParameterType = "path")]
        public int Id {get;set;}
        /// <summary>
        /// If the stauts indicates approval, then force approve it.
        /// </summary>
        [ApiMember(Name = "ForceApprove", IsRequired = false, Description = "If the stauts indicates approval then force approve it.", DataType = Shared.Constants.AnnotationDataTypes.Boolean, ParameterType = "body")]
        public bool? ForceApprove { get; set; }
        /// <summary>
        /// Message used if the voucher is force approved.
        /// </summary>
        [ApiMember(Name = "ForceApproveMessage", IsRequired = false, Description = "Message used if the voucher is force approved.", DataType = Shared.Constants.AnnotationDataTypes.String, ParameterType = "body")]
        public string ForceApproveMessage { get; set; }
        /// <summary>
        /// Throw any errors instead of tossing them into a header.
        /// </summary>
        [ApiMember(Name = "ThrowOnError", IsRequired = false, Description = "Set this to true if you wish to throw errors instead of putting them into a header. Defaults to false.", DataType = Shared.Constants.AnnotationDataTypes.Boolean, ParameterType = "body")]
        public bool? ThrowOnError { get; set; }
    }
}
