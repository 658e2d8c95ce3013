/*
 * GET request that checks the lines of one vendor invoice against lines of previously approved
 * invoices and returns a list of CreditorInvoiceApprovalCheckVisualization results. Only the
 * invoice Id is sent, in the path. Per the route summary, a line counts as a duplicate when, for
 * example, its purchase order already carries an approved line with exactly the same total amount.
 */
using ServiceStack;
using System.Collections.Generic;
using ServiceStack.DataAnnotations;
// using ServiceStack.Auth; (nothing of it used here; the ServiceStack stand-in that this part references has no such namespace)
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Visualization;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Api("Check that there are no duplicate lines from previously approved invoices.")]
[Route("/finance/vendorinvoice/{Id}/approval/checkduplicate", Summary = "Get whether there is a duplicate entry on purchase orders for each line. E.g. If you have a line with a purchase order that has the exact same total amount as a previous invoice line that has been approved.", Verbs = "GET")]
public class VendorInvoiceApprovalCheckDuplicateRequest : IReturn<List<CreditorInvoiceApprovalCheckVisualization>>
{
	[ApiMember(Name = "Id", IsRequired = true, ParameterType = "Path", DataType = "integer", Format = "int32", Description = "The ID of the invoice that has the lines you wish to check the originality of.")]
	public int Id { get; set; }
}
