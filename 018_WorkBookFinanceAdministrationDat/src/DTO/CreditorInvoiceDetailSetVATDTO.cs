/*
 * Carries the inputs for a VAT-setting call on creditor invoice details; the three boolean flags
 * default to true, so a caller that leaves them unset gets them switched on.
 */
using WorkBook.Shared.Constants;

namespace WorkBook.FinanceAdministration.DataAccess.DTO;

public class CreditorInvoiceDetailSetVATDTO
{
    public int? Id { get; set; }

    public int? CompanyId { get; set; }

    public string VoucherNumber { get; set; }

    public CreditorInvoicesBasedOnField BasedOnField { get; set; }

    public TaxCodeUse UseType { get; set; }

    public int UserId { get; set; }

    public bool DoUpdateAllAmounts { get; set; } = true;

    public bool RaiseErrors { get; set; } = true;

    public bool UseApi { get; set; } = true;
}
