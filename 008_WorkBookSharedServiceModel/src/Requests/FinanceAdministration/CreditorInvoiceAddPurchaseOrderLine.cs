/*
 * Describes the PUT request that copies a purchase order's lines onto an existing creditor invoice
 * and returns the invoice's detail lines as a list of CreditorInvoiceDetail. Id and
 * PurchaseOrderId come from the route path. The other options travel in the body. The nullable
 * ones stay null when a caller leaves them out, so the handler can tell "not sent" apart from
 * false or zero.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices.Details;
using System.Collections.Generic;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

/// <summary>
/// ServiceStack binds both route placeholders to the properties of the same name, so renaming
/// either property without changing the route breaks binding.
/// </summary>
[Route("/finance/creditorinvoice/{Id}/lines/purchaseorder/{PurchaseOrderId}", Verbs = "PUT", Summary = "Adds new lines based on the lines of a purchase order.")]
public class CreditorInvoiceAddPurchaseOrderLine : IReturn<List<CreditorInvoiceDetail>>
{
	[ApiMember(Name = "Id",
			   IsRequired = true,
			   ParameterType = "Path",
			   DataType = "integer",
			   Format = "int32",
			   Description = "The ID of the invoice to add purchase order lines to.")]
	public int Id { get; set; }

	[ApiMember(Name = "PurchaseOrderId",
			   IsRequired = true,
			   ParameterType = "Path",
			   DataType = "integer",
			   Format = "int32",
			   Description = "The purchase order to add the lines from.")]
	public int PurchaseOrderId { get; set; }

	/// <summary>
	/// Null when omitted, which is distinct from an explicit false.
	/// </summary>
	[ApiMember(Name = "ClearLines",
			   IsRequired = false,
			   ParameterType = "Body",
			   DataType = "boolean",
			   Description = "Whether to clear existing lines on the creditor invoice.")]
	public bool? ClearLines { get; set; }

	[ApiMember(Name = "CompanyId",
			   IsRequired = false,
			   ParameterType = "Body",
			   DataType = "integer",
			   Format = "int32",
			   Description = "Target a certain company.")]
	public int? CompanyId { get; set; }

	/// <summary>
	/// Null means no currency was sent. It is not the same as a currency id of 0.
	/// </summary>
	[ApiMember(Name = "CurrencyId",
			   IsRequired = false,
			   ParameterType = "Body",
			   DataType = "integer",
			   Format = "int32",
			   Description = "Set line amounts to be converted to another currency than the creditor invoice's currency.")]
	public int? CurrencyId { get; set; }

	/// <summary>
	/// Non-nullable, unlike the other flags, so an omitted value arrives as false.
	/// </summary>
	[ApiMember(
		Name = "AllowEmptyLinesFromPurchaseOrder",
		ParameterType = "Body",
		DataType = "boolean",
		Description = "Indicates if empty lines should be created when there are no lines with remaining amounts on the purchase order.")]
	public bool AllowEmptyLinesFromPurchaseOrder { get; set; }
}
