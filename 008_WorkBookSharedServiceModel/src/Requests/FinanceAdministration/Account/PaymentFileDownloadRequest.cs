/*
 * Downloads one payment file with a GET, chosen by its file id together with the payment method
 * and company ids. The declared response type is ServiceStack's HttpResult rather than a data DTO.
 * All three ids sit outside the route path and bind as 0 when omitted.
 */
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("Download payment file")]
[Route("/finance/creditor/paymentproposal/file", "GET")]
public class PaymentFileDownloadRequest : IReturn<HttpResult>
{
    [ApiMember(Name = "FileId", Description = "Id of the payment file",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int FileId { get; set; }

    [ApiMember(Name = "PaymodeId", Description = "Id of the payment method",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int PaymodeId { get; set; }

    [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }
}
