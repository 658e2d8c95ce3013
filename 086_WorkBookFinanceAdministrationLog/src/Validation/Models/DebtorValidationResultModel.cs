using WorkBook.FinanceAdministration.DataAccess.Models.Debtor;

namespace WorkBook.FinanceAdministration.Logic.Validation.Models
{
    /// <summary>
    /// The outcome of validating one debtor: the debtor as read (id, name, invoicing e-mail) and whether it passed.
    /// </summary>
    public class DebtorValidationResultModel
    {
        public DebtorModel Debtor { get; set; }

        public bool IsValid { get; set; }
    }
}
