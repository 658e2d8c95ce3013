namespace WorkBook.FinanceAdministration.DataAccess.DTO;

/// <summary>
/// Candidate VAT ids from several sources for one invoice detail.
/// </summary>
public class CreditorInvoiceCreditorVATLookup
{
    public int VendorInvoiceDetailId { get; set; }

    public int? AV { get; set; }

    public int? AVC { get; set; }

    public int? AVpicked { get; set; }

    public int? VendInvDtlVat { get; set; }

    public int? ArpVatId { get; set; }
}
