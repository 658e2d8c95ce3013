/*
 * One balance-sheet line per account, tagged with DatabaseStoredProcedureOutput naming
 * FinanceBalanceSheet. It holds the account's id, company, number, description and type, layout
 * values such as SumFrom, indentation, line type and line number, and debit and credit totals.
 */
using ServiceStack.DataAnnotations;

// using WorkBook.Shared.DataAccessLayerEntities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [DatabaseStoredProcedureOutput("FinanceBalanceSheet")]
    public class FinanceBalanceSheet
    {
        [Alias("AccId")]
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        [Alias("CompId"), ForeignKeyInformation(typeof(Company), "Id", "")]
        public int CompanyId { get; set; }

        [Alias("AccNo")]
        public string AccountNumber { get; set; }

        [Alias("AccDesc")]
        public string AccountDescription { get; set; }

        [Alias("AccType")]
        public int AccountType { get; set; }

        public int? SumFrom { get; set; }

        public int? ReportIndentation { get; set; }

        public int? LineType { get; set; }

        [Alias("LineNum")]
        public int? LineNumber { get; set; }

        /// <summary>
        /// Debit and Credit are nullable and kept apart; nothing here nets them into a balance.
        /// </summary>
        public decimal? Debit { get; set; }

        public decimal? Credit { get; set; }
    }
}
