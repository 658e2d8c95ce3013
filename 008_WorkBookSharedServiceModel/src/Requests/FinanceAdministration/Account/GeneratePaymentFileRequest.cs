/*
 * Asks the server, through a POST, to generate payment files for one journal, payment method and
 * company, and returns the resulting list of PaymentFile entries. All three ids are plain ints
 * outside the route path, so an omitted one binds as 0.
 */
using System.Collections.Generic;
using ServiceStack;
using WorkBook.Shared.Constants;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration.Account;

[Api("Generate a list of payment files")]
[Route("/finance/creditor/paymentproposal/files", "POST")]
public class GeneratePaymentFileRequest : IReturn<List<PaymentFile>>
{
    [ApiMember(Name = "JournalNumber", Description = "Number of the journal",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int JournalNumber { get; set; }

    [ApiMember(Name = "PaymodeId", Description = "Id of the payment method",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int PaymodeId { get; set; }

    [ApiMember(Name = "CompanyId", Description = "The company id of the creditor.",
        IsRequired = true, DataType = "integer", Format = "int32")]
    public int CompanyId { get; set; }
}
