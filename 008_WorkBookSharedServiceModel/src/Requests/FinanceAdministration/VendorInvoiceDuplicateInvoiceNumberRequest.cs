/*
 * A GET that answers true when the invoice number is already in use, judged within a company and
 * creditor, and false otherwise. Every value is documented as a query-string parameter.
 */
namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

[Route("/finance/creditorinvoice/check/duplicate/invoicenumber", "GET", Summary = $"Returns whether the invoice number is duplicate or not. False means it is not duplicate, true means it is duplicate.")]
public class VendorInvoiceDuplicateInvoiceNumberRequest : IReturn<bool>
{
    [ApiMember(Name = "InvoiceNumber", IsRequired = true, ParameterType = "Query", DataType = "String", Description = "The invoice number to check the uniqueness of.")]
    public string InvoiceNumber { get; set; }

    /// <summary>
    /// CompanyId and CreditorId are plain ints, so omitting either sends 0 rather than null.
    /// </summary>
    [ApiMember(Name = "CompanyId", IsRequired = true, ParameterType = "Query", DataType = "String", Description = "The company where the invoice number will be used.")]
    public int CompanyId { get; set; }

    [ApiMember(Name = "CreditorId", IsRequired = true, ParameterType = "Query", DataType = "String", Description = "The vendor that will be used to create the creditor invoice with the given invoice number.")]
    public int CreditorId { get; set; }

    /// <summary>
    /// Sent as a date-time string in the query; null is the signal to fall back to the server's own
    /// date.
    /// </summary>
    [ApiMember(Name = "ComparisonDate", IsRequired = false, ParameterType = "Query", DataType = "string", Format = "date-time", Description = "The date to compare with the created invoices. If left blank the server's today date will be used.")]
    public DateTime? ComparisonDate { get; set; }

    /// <summary>
    /// When set, the invoice carrying this voucher number is left out of the comparison, so an
    /// invoice being edited can check its own number without matching itself.
    /// </summary>
    [ApiMember(Name = "VoucherNumber", IsRequired = false, ParameterType = "Query", DataType = "String", Description = "When including this parameter it will compare against all creditor invoices but the one with that voucher number.")]
    public string VoucherNumber { get; set; }
}
