namespace WorkBook.Server.Services.FinanceAdministrator.Monthly
{
    using System.ComponentModel.DataAnnotations;

    /// <summary>
    /// A bank account used for reconciliation, as BankReconciliationDomainService.GetBankAccounts projects it
    /// (Bank joined with BankName); members and key as the client proxy in 083
    /// (Server/Services/FinanceAdministrator/Monthly/BankAccount.cs) shows them.
    /// </summary>
    public class BankAccount
    {
        [Key]
        [Editable(false, AllowInitialValue = true)]
        public int BankId { get; set; }

        public string BankName { get; set; }

        public string AccountNo { get; set; }

        public int? AccId { get; set; }
    }
}
