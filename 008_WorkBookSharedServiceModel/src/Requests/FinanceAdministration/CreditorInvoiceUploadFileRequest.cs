/*
 * A PUT that uploads a file for a creditor invoice. Id and FileExtension come from the route, and
 * because the type implements IRequiresRequestStream, ServiceStack leaves the body undeserialized
 * and passes it on as RequestStream.
 */
using System.IO;
using ServiceStack.Web;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/fileHandling/upload/{Id}/{FileExtension}", "PUT", Summary = "Gets paywhenpaid creditor invoices visualization")]
public class CreditorInvoiceUploadFileRequest : IReturnVoid, IRequiresRequestStream
{
    [ApiMember(Name = "Id", Description = "The creditor invoice Id the file belongs to.", IsRequired = true, ParameterType = "query", DataType = "integer", Format = "int32")]
    public int Id { get; set; }

    public string FileExtension { get; set; }

    [ApiMember(Name = "RequestStream", ParameterType = "body", DataType = "file", IsRequired = true, Description = "Multipart form upload / file")]
    public Stream RequestStream { get; set; }
}
