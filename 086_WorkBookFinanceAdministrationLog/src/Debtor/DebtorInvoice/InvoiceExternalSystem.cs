namespace WorkBook.FinanceAdministration.Logic.Debtor.DebtorInvoice;

/// <summary>
/// The outside system an outbound invoice response came from (stored by name in the response log's ExternalSystem);
/// PageroInvoiceManagementLogic names Pagero, no file shows other systems or values.
/// </summary>
public enum InvoiceExternalSystem
{
    Pagero = 1
}

/// <summary>
/// The conversation group a finance notification is filed under; PageroInvoiceManagementLogic names Debtor (its error
/// mails to the finance responsible), CreditorInvoiceOcrLogic Creditor (its notes on vouchers OCR could not read); no
/// file shows their values.
/// </summary>
public enum PermissionGroups
{
    Debtor = 1,
    Creditor = 2
}
