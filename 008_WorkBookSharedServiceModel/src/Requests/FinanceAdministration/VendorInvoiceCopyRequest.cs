/*
 * PUT request that duplicates the vendor invoice named by Id in the path and returns the new
 * CreditorInvoice. The caller supplies the copy's new voucher and invoice numbers in the body. The
 * four nullable flags each stay null when omitted, so the handler can apply its own default
 * instead of reading absence as false.
 */
using ServiceStack;
// using ServiceStack.Auth; (nothing of it used here; the ServiceStack stand-in that this part references has no such namespace)
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[OpenApiExport]
[Route("/finance/vendorinvoice/{Id}/copy", Summary = "Copy the invoice with the given ID.", Verbs = "PUT")]
public class VendorInvoiceCopyRequest : IReturn<CreditorInvoice>
{
	[ApiMember(Name = "Id", IsRequired = true, ParameterType = "path", DataType = "integer", Format = "int32", Description = "The ID of the invoice to copy.")]
	public int Id { get; set; }

	/// <summary>
	/// Strings left out bind as null. ApiMember's IsRequired only documents the requirement, so a
	/// missing number has to be caught by the handler.
	/// </summary>
	[ApiMember(Name = "VoucherNumber", IsRequired = true, ParameterType = "body", DataType = "string", Description = "The new voucher number.")]
	public string VoucherNumber { get; set; }

	[ApiMember(Name = "InvoiceNumber", IsRequired = true, ParameterType = "body", DataType = "string", Description = "The new invoice number.")]
	public string InvoiceNumber { get; set; }

	/// <summary>
	/// Null, false and true are three distinct states here, because the type is bool?.
	/// </summary>
	[ApiMember(Name = "ReverseAmount", IsRequired = false, ParameterType = "body", DataType = "boolean", Description = "Reverse the amount?")]
	public bool? ReverseAmount { get; set; }

	[ApiMember(Name = "SetPostingDate", IsRequired = false, ParameterType = "body", DataType = "boolean", Description = "Set the posting date to the current date.")]
	public bool? SetPostingDate { get; set; }

	/// <summary>
	/// Per its description, this asks for the stored file to be copied onto the new voucher. Null
	/// leaves that choice to the handler.
	/// </summary>
	[ApiMember(Name = "CopyVoucherFile", IsRequired = false, ParameterType = "body", DataType = "boolean", Description = "Whether to copy the file from the storage provider onto the new voucher.")]
	public bool? CopyVoucherFile { get; set; }

	[ApiMember(Name = "CopyPurchaseOrderDetailLinks", IsRequired = false, ParameterType = "body", DataType = "boolean", Description = "Whether to copy purchase order links as well.")]
	public bool? CopyPurchaseOrderDetailLinks { get; set; }
}
