/*
 * Response DTO with two nullable int-to-string maps that split debtors into invalid and valid
 * email groups.
 */
namespace WorkBook.Shared.ServiceModel.Responses.FinanceAdministration.Debtors;

using System.Collections.Generic;

public class DebtorsInvoicingEmailValidationResponse
{
    public Dictionary<int, string>? InvalidEmailDebtors { get; set; }

    public Dictionary<int, string>? ValidEmailDebtors { get; set; }
}
