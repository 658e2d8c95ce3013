namespace WorkBook.FinanceAdministration.BusinessModel.Constants
{
    /// <summary>
    /// Scopes of the debtor invoice management filter (DebtorInvoiceManagementFilterRequest.Scope). Only the member
    /// that the invoice management service names; its value is the scope that the other version of the same call
    /// (DebtorInvoiceManagementService.InvoiceNumber.cs, adding invoice numbers) passes as a number.
    /// </summary>
    public enum InvoiceManagementScopeEnum
    {
        UsersAccounts = 1
    }
}
