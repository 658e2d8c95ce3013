/*
 * POST request that changes where one approver stands in a voucher's approval order, replying with
 * an int. Every value comes from the route path, including the new Priority. The voucher is found
 * by CompanyId and VoucherNumber and the approver by ResourceId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

/// <summary>
/// The four path placeholders must keep matching the property names below for ServiceStack to bind
/// them.
/// </summary>
[Api("Switch approval previlgies between two resoruces based on their respective resource ids.")]
[Route("/finance/{CompanyId}/voucher/{VoucherNumber}/approver/{ResourceId}/priority/{Priority}",
	   "POST",
	   Summary = "Set the approval priority of the approver resource.")]
public class CreditorVoucherSetApproverPriorityRequest : IReturn<int>
{
	[ApiMember(
		Name = "CompanyId",
		IsRequired = true,
		Description = "Id of the company that owns the voucher.",
		DataType = "integer",
		ParameterType = "path",
		Format = "int32")]
	public int CompanyId { get; set; }

	/// <summary>
	/// Taken from a single path segment as a string, so the voucher number is passed as given
	/// rather than parsed to a number.
	/// </summary>
	[ApiMember(
		Name = "VoucherNumber",
		IsRequired = true,
		Description = "The voucher number of the voucher you wish to find the approver resource from.",
		DataType = "String",
		ParameterType = "path")]
	public string VoucherNumber { get; set; }

	[ApiMember(
		Name = "ResourceId",
		IsRequired = true,
		Description = "The id of the approver that you wish to edit the priority of..",
		DataType = "integer",
		ParameterType = "path",
		Format = "int32")]
	public int ResourceId { get; set; }

	[ApiMember(
		Name = "Priority",
		IsRequired = true,
		Description = "The id of the new approver you wish to replace the old approver with.",
		DataType = "integer",
		ParameterType = "path",
		Format = "int32")]
	public int Priority { get; set; }
}
