using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Skat;
using ServiceStack;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Skat
{
    /// <summary>
    /// Requests receipt for a given vat return
    /// </summary>
    [Route("/finance/skat/returns/{SkatVatReturnId}/receipt/", "GET", Summary = "Returns receipt for a given vat return.")]
    public class SkatGetVatReturnReceiptRequest : IReturn<SkatVatReturnDto>
    {
        /// <summary>
        /// The vat return id.
        /// </summary>
        [ApiMember(Name = "SkatVatReturnId", ParameterType = "path", DataType = "integer",
            IsRequired = true, Description = "Id of the VAT return.")]
        public int SkatVatReturnId { get; set; }
    }
}
