/*
 * Maps the SecondaryChartOfAccounts table for OrmLite, one account code and name per company row.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using DM = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.FinanceAdministration.DataAccess.Models 
{
    [Alias("SecondaryChartOfAccounts")]
    public class SecondaryChartAccountModel : IIdentifier 
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(CompanyModel), nameof(DM.Core.Company.Id))]
        public int CompanyId { get; set; }

        /// <summary>
        /// In OrmLite, Required makes the column NOT NULL and StringLength sets its size: 200 for
        /// the code and 2000 for the name.
        /// </summary>
        [Required]
        [StringLength(200)]
        public string AccountCode { get; set; }

        [Required]
        [StringLength(2000)]
        public string AccountName { get; set; }

        /// <summary>
        /// The Range attribute declares 0 to 1 for AccountType, which leaves two values.
        /// </summary>
        [Required]
        [Range(0, 1)]
        public int AccountType { get; set; }
    }
}
