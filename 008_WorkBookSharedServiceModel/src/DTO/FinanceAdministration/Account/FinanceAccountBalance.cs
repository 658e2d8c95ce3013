/*
 * Describes one row returned by the GetFinAccountBalance database function: an account in a
 * company, its type and type description, and three nullable amounts. ServiceStack Alias
 * attributes map each property to the name of the function's column.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [DatabaseFunctionOutput("GetFinAccountBalance")]
    public class FinanceAccountBalance
    {
        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int? CompanyId { get; set; }
        /// <summary>
        /// Id reads the AccId column, so a row is identified by the account itself.
        /// </summary>
        [Alias("AccId")]
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        [Alias("AccType")]
        [Description("Enum 101")]
        public int? AccountType { get; set; }
        [Alias("AccTypeDescr")]
        public string AccountTypeDescription { get; set; }
        public decimal? Amount { get; set; }
        public decimal? BalanceDebit { get; set; }
        public decimal? BalanceCredit { get; set; }
    }
}
