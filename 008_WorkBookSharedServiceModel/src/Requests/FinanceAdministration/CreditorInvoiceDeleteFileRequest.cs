/*
 * Carries only the invoice Id for removing its file; it declares no route and returns nothing.
 */
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

public class CreditorInvoiceDeleteFileRequest : IReturnVoid
{
    [ApiMember(Name = "Id", Description = "The creditor invoice Id the file belongs to.", IsRequired = true, ParameterType = "body", DataType = "integer", Format = "int32")]
    public int Id { get; set; }
}
