/*
 * Carries one posting line in the secondary chart of accounts, with voucher, currency, reference
 * and dimension details resolved to names. It splits the signed Amount into debit and credit
 * columns that are computed on read and have no setters.
 */
using System;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [DatabaseTable(false)]
    public class SecondaryChartOfAccountTransactionDTO
    {
        public int Id { get; set; }
        public int AccountId { get; set; }
        public string AccountNumber { get; set; }
        public string AccountDescription { get; set; }
        public int CompanyId { get; set; }
        public int JournalNumber { get; set; }
        public DateTime PostDate { get; set; }

        public string VoucherNumber { get; set; }
        public DateTime VoucherDate { get; set; }
        public DateTime RegistrationDate { get; set; }
        public decimal Amount { get; set; }

        /// <summary>
        /// A positive Amount is the debit; zero or negative yields 0. For Amount 100.00 this
        /// returns 100.00 and AmountCredit returns 0.
        /// </summary>
        public decimal AmountDebit
        {
            get { return Amount > 0 ? Amount : 0; }
        }

        /// <summary>
        /// A negative Amount is negated so credits read as positive: Amount -250.00 gives 250.00,
        /// with AmountDebit 0. An Amount of 0 gives 0 on both sides, so the two always sum to the
        /// absolute value of Amount.
        /// </summary>
        public decimal AmountCredit
        {
            get { return Amount < 0 ? -Amount : 0; }
        }

        public int CurrencyId { get; set; }
        public string CurrencyCode { get; set; }
        /// <summary>
        /// A separate value from Amount; the debit and credit split uses only Amount, not
        /// AmountCurrency.
        /// </summary>
        public decimal AmountCurrency { get; set; }
        public string PostText { get; set; }

        public int ReferenceType { get; set; }
        public string ReferenceDescription { get; set; }

        public int? JobId { get; set; }
        public int ReferenceId { get; set; }

        public decimal? VATReferenceAmount { get; set; }
        public int? ActivityId { get; set; }

        public int? CustomerId { get; set; }
        public string CustomerName { get; set; }
        public int? EmployeeId { get; set; }
        public string EmployeeName { get; set; }
        public int? DepartmentId { get; set; }
        public string DepartmentName { get; set; }
        public int? EmployeeDepartmentId { get; set; }
        public string EmployeeDepartmentName { get; set; }
        public int? ProjectId { get; set; }
        public string ProjectName { get; set; }
        public int? JobTypeId { get; set; }
        public string JobTypeName { get; set; }
        public int? DebtorId { get; set; }
        public string DebtorNumber { get; set; }
        public string DebtorName { get; set; }
        public int? CreditorId { get; set; }
        public string CreditorNumber { get; set; }
        public string CreditorName { get; set; }
        public int? JournalEntryId { get; set; }
        public int? TransactionType { get; set; }
        public string TransactionTypeDescription { get; set; }
        public int? PostedByEmployeeId { get; set; }
        public string PostedByEmployeeName { get; set; }
    }
}
