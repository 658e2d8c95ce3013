/*
 * Maps EmpCreditCard rows: a card with its name, number, holder and comment, optionally linked to
 * an employee, a company and a financial partner account, plus a status code and message.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration;

namespace WorkBook.Shared.ServiceModel.DTO.PersonalExpense.CostEntries.ExpenseEntry
{
    [Alias("EmpCreditCard")]
    public class EmployeeCreditCard
    {
        /// <summary>
        /// Column EmpCreditCardId is the auto-increment key, so new rows get their Id from the
        /// database.
        /// </summary>
        [Alias("EmpCreditCardId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Employee), nameof(Employee.Id))]
        public int? EmployeeId { get; set; }

        public string CardName { get; set; }
        public string CardNumber { get; set; }
        public string CardHolderName { get; set; }
        public string Comment { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), nameof(Company.Id))]
        public int? CompanyId { get; set; }

        /// <summary>
        /// Column ArpAccId links to FinancialPartner.Id.
        /// </summary>
        [Alias("ArpAccId")]
        [ForeignKeyInformation(typeof(FinancialPartner), nameof(FinancialPartner.Id))]
        public int? FinanceAccountId { get; set; }

        /// <summary>
        /// Status code and message are both optional.
        /// </summary>
        public int? CardStatus { get; set; }
        public string CardStatusMessage { get; set; }
    }
}
