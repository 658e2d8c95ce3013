/*
 * Agent request to create a creditor invoice from a file, naming its directory, company and
 * storage provider. Restrict with VisibilityTo None hides it from the service metadata.
 */
using WorkBook.FinanceAdministration.Module.Responses;
using WorkBook.Shared.ServiceModel.Attributes;
using ServiceStack;

namespace WorkBook.FinanceAdministration.Module.Requests;

[AgentRequest]
[Restrict(VisibilityTo = RequestAttributes.None)]
public class CreateCreditorInvoiceOcrAgentRequest : IReturn<CreateCreditorInvoiceOcrAgentResponse>
{
	public string DirectoryPath { get; set; }
	public int CompanyId { get; set; }
	public string FileName { get; set; }
	public int StorageProviderId { get; set; }
}
