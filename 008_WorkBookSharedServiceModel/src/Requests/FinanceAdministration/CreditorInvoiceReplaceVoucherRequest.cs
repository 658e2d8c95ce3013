using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CreditorInvoices;

namespace WorkBook.Shared.ServiceModel.Requests.FinanceAdministration;

/// <summary>
/// Copies the target voucher to the given number and deletes the old voucher; the returned invoice
/// is the copy.
/// </summary>
[Route("/finance/creditorinvoice/{Id}/replace", "PUT", Summary = "Replaces the voucher number by copying it to the given Voucher number and deletes the old voucher.")]
public class CreditorInvoiceReplaceVoucherRequest : IReturn<CreditorInvoice>
{
    [ApiMember(Name = "Id", IsRequired = true, Description = "The id of the taget creditor voucher to replace.", DataType = "integer", Format = "int32", ParameterType = "Path")]
    public int Id { get; set; }

    /// <summary>
    /// Number given to the new voucher that replaces the one identified by Id.
    /// </summary>
    [ApiMember(Name = "VoucherNumber", IsRequired = true, Description = "The voucher number of the new voucher that will be based on the target voucher.", DataType = "String", ParameterType = "Body")]
    public string VoucherNumber { get; set; }

    /// <summary>
    /// Invoice number the copy carries until the replaced invoice is deleted; the copy then takes the replaced
    /// invoice's number (the voucher replace of 087's CreditorInvoiceService.Voucher reads it).
    /// </summary>
    [ApiMember(Name = "NewInvoiceNumber", IsRequired = true, Description = "The invoice number the copy carries until the target voucher is deleted.", DataType = "String", ParameterType = "Body")]
    public string NewInvoiceNumber { get; set; }
}
