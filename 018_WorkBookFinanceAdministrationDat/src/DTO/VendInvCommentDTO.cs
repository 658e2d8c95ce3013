namespace WorkBook.FinanceAdministration.DataAccess.DTO;

/// <summary>
/// Input for an invoice comment. InitialCommentValue may carry a starting text.
/// </summary>
public class VendInvCommentDTO
{
    public int? ArpAccountId { get; set; }

    public int? CompanyId { get; set; }

    public string VoucherNumber { get; set; }

    public string InvoiceNumber { get; set; }

    public string InitialCommentValue { get; set; }

    /// <summary>
    /// The comment the procedure gives back (its output parameter is named after this property).
    /// </summary>
    public string Comment { get; set; }

    public int UserId { get; set; }
}
