/*
 * GET request asking whether a resource has access to a voucher, answered with a bool. It uses the
 * same company and voucher number keys as the approver message requests, with ResourceId naming
 * the resource being checked.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/approver/access", Verbs = "GET", Summary = "Checks if the user has access to the voucher")]
public class VendorInvoiceApproverMessageAccessCheck : IReturn<bool>
{
	/// <summary>
	/// Marked optional, yet as an int it binds as 0 when omitted.
	/// </summary>
	[ApiMember(Name = "CompanyId", IsRequired = false, ParameterType = "Query", DataType = "integer", Format = "int32", Description = "The company where the voucher is.")]
	public int CompanyId { get; set; }

	[ApiMember(Name = "VoucherNumber", IsRequired = false, ParameterType = "Query", DataType = "string", Description = "The voucher number.")]
	public string VoucherNumber { get; set; }

	[ApiMember(Name = "ResourceId", IsRequired = true, ParameterType = "Query", DataType = "integer", Format = "int32", Description = "The resource we check access for.")]
	public int ResourceId { get; set; }
}
