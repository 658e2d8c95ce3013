/*
 * PUT request that creates a vendor invoice and returns it as a CreditorInvoice, with every field
 * sent in the body. Company, creditor, voucher number, invoice number, invoice date and currency
 * are documented as required. Payment, bank and posting details are optional and nullable, so an
 * omitted value reaches the handler as null. PurchaseOrderId asks for lines copied from a purchase
 * order, much as CreditorInvoiceAddPurchaseOrderLine does for an existing invoice.
 * CreateInitialLine, true unless sent otherwise, asks for a balancing first line.
 */
using System;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[OpenApiExport]
[Route("/finance/vendorinvoice",
       Verbs = "PUT",
       Summary = "Create an invoice.")]
public class VendorInvoiceCreateRequest : IReturn<CreditorInvoice>
{
	/// <summary>
	/// Required and non-nullable, so an omitted id arrives as 0 rather than null.
	/// </summary>
	[ApiMember(
		Name = "CompanyId",
		IsRequired = true,
		Description = "Company Id.",
		DataType = "integer",
		ParameterType = "body",
		Format = "int32")]
	public int CompanyId { get; set; }

	[ApiMember(
		Name = "CreditorId",
		IsRequired = true,
		Description = "Creditor Id.",
		DataType = "integer",
		ParameterType = "body",
		Format = "int32")]
	public int CreditorId { get; set; }

	[ApiMember(
		Name = "VoucherNumber",
		IsRequired = true,
		Description = "Voucher Number.",
		DataType = "string",
		ParameterType = "body")]
	public string VoucherNumber { get; set; }


	[ApiMember(
		Name = "InvoiceNumber",
		IsRequired = true,
		Description = "Invoice Number.",
		DataType = "string",
		ParameterType = "body")]
	public string InvoiceNumber { get; set; }


	/// <summary>
	/// Documented as a date string but typed DateTime. Because it is non-nullable, an omitted value
	/// binds as DateTime.MinValue.
	/// </summary>
	[ApiMember(
		Name = "InvoiceDate",
		IsRequired = true,
		Description = "Invoice Date.",
		DataType = "string",
		Format = "date",
		ParameterType = "body")]
	public DateTime InvoiceDate { get; set; }


	/// <summary>
	/// Required and non-nullable, so an omitted currency arrives as 0.
	/// </summary>
	[ApiMember(
		Name = "CurrencyId",
		IsRequired = true,
		Description = "Currency Id.",
		DataType = "integer",
		ParameterType = "body",
		Format = "int32")]
	public int CurrencyId { get; set; }


	/// <summary>
	/// Nullable, so leaving the total out can be told apart from a total of zero.
	/// </summary>
	[ApiMember(
		Name = "TotalCurrencyAmount",
		IsRequired = false,
		Description = "Total Currency Amount.",
		DataType = "number",
		ParameterType = "body")]
	public decimal? TotalCurrencyAmount { get; set; }


	/// <summary>
	/// The payment mode and method ids are nullable, so null marks a value the caller did not send,
	/// unlike 0.
	/// </summary>
	[ApiMember(
		Name = "PaymentModeId",
		IsRequired = false,
		Description = "Payment Mode Id.",
		DataType = "integer",
		ParameterType = "body",
		Format = "int32")]
	public int? PaymentModeId { get; set; }


	[ApiMember(
		Name = "PaymentMethodId",
		IsRequired = false,
		Description = "Payment Method Id.",
		DataType = "integer",
		ParameterType = "body",
		Format = "int32")]
	public int? PaymentMethodId { get; set; }


	/// <summary>
	/// The request applies no format to these payment and bank strings.
	/// VendorInvoicePaymentIdentifyingNumberCheckRequest can check a payment identifying number
	/// against a payment method before it is sent here.
	/// </summary>
	[ApiMember(
		Name = "PaymentIdentificationNumber",
		IsRequired = false,
		Description = "Payment Identification Number.",
		DataType = "string",
		ParameterType = "body")]
	public string PaymentIdentificationNumber { get; set; }


	[ApiMember(
		Name = "PaymentCreditorNumber",
		IsRequired = false,
		Description = "Payment Creditor Number.",
		DataType = "string",
		ParameterType = "body")]
	public string PaymentCreditorNumber { get; set; }


	[ApiMember(
		Name = "BankRegistrationNumber",
		IsRequired = false,
		Description = "Bank Registration Number.",
		DataType = "string",
		ParameterType = "body")]
	public string BankRegistrationNumber { get; set; }


	[ApiMember(
		Name = "BankAccountNumber",
		IsRequired = false,
		Description = "Bank Account Number.",
		DataType = "string",
		ParameterType = "body")]
	public string BankAccountNumber { get; set; }


	[ApiMember(
		Name = "SwiftNumber",
		IsRequired = false,
		Description = "Swift Number.",
		DataType = "string",
		ParameterType = "body")]
	public string SwiftNumber { get; set; }


	[ApiMember(
		Name = "IBANNumber",
		IsRequired = false,
		Description = "IBAN Number.",
		DataType = "string",
		ParameterType = "body")]
	public string IBANNumber { get; set; }


	[ApiMember(
		Name = "Comment",
		IsRequired = false,
		Description = "Comment.",
		DataType = "string",
		ParameterType = "body")]
	public string Comment { get; set; }


	/// <summary>
	/// Optional, unlike InvoiceDate, and null when the caller sends none.
	/// </summary>
	[ApiMember(
		Name = "PostDate",
		IsRequired = false,
		Description = "Post Date.",
		DataType = "string",
		Format = "date",
		ParameterType = "body")]
	public DateTime? PostDate { get; set; }

	/// <summary>
	/// When present, per its description, the new invoice gets lines based on this purchase order's
	/// lines. Null skips that.
	/// </summary>
	[ApiMember(
		Name = "PurchaseOrderId",
		IsRequired = false,
		Description = "The ID of the purchase order, when provided adds new lines based on the lines of a purchase order.",
		DataType = "integer",
		ParameterType = "body",
		Format = "int32")]
	public int? PurchaseOrderId { get; set; }

	/// <summary>
	/// Per its description, a credit note must total a negative amount by the time it is approved,
	/// for example −250 rather than 250. Null leaves the flag unset.
	/// </summary>
	[ApiMember(
		Name = "IsCreditNote",
		IsRequired = false,
		Description = "If true, the vendor invoice is a credit note and will have to have a negative value at the point when it's approved",
		DataType = "boolean",
		ParameterType = "body")]
	public bool? IsCreditNote { get; set; }

	/// <summary>
	/// The initializer makes true the default when the body omits the field. A caller must send
	/// false explicitly to create the invoice without the balancing line.
	/// </summary>
	[ApiMember(
	Name = "CreateInitialLine",
	IsRequired = false,
	Description = "Defaults to true, creates an initial invoice line that balances the creditor invoice",
	DataType = "boolean",
	ParameterType = "body")]
	public bool CreateInitialLine { get; set; } = true;
}
