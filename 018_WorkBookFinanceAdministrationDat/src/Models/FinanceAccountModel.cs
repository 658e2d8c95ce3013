/*
 * Maps the FinAccount table for OrmLite. Each row is one company's account, with its number,
 * description, type and flags, and optional links to a sub-type and a secondary chart account.
 * Aliased properties read their named columns, and the rest use their own names.
 */
using ServiceStack.DataAnnotations;
using WorkBook.FinanceAdministration.DataAccess.Models.FinanceAccount;
using WorkBook.Shared;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using DM = WorkBook.Shared.ServiceModel.DTO;

namespace WorkBook.FinanceAdministration.DataAccess.Models
{
    [Alias("FinAccount")]
    public class FinanceAccountModel : IIdentifier
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("AccId")]
        public int Id { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(DM.Core.Company), nameof(DM.Core.Company.Id))]
        public int CompanyId { get; set; }

        [Alias("AccNo")]
        public string AccountNumber { get; set; }

        [Alias("AccDesc")]
        public string AccountDescription { get; set; }

        [Alias("AllowVendInv")]
        public bool AllowVendorInvoice { get; set; }

        /// <summary>
        /// AccountType holds a wbEnum header id, and the enumType argument sets its kind to
        /// FinanceAccountType.
        /// </summary>
        [Alias("AccType")]
        [ForeignKeyInformation(typeof(DM.Core.Helpers.wbEnum), nameof(DM.Core.Helpers.wbEnum.HeaderId), enumType: wbEnumType.FinanceAccountType)]
        public int AccountType { get; set; }

        [Alias("IsBlocked")]
        public bool Blocked { get; set; }

        public bool Automatic { get; set; }

        [Alias("LineNum")]
        public int? LineNumber { get; set; }

        /// <summary>
        /// Both links are nullable, so an account may have no sub-type and no secondary chart
        /// account; SecondaryChartOfAccountsId refers to SecondaryChartAccountModel.Id in this
        /// namespace.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceAccountSubTypeState), nameof(FinanceAccountSubTypeState.Id))]
        public int? AccountSubTypeId { get; set; }

        [ForeignKeyInformation(typeof(SecondaryChartAccountModel), "Id")]
        public int? SecondaryChartOfAccountsId { get; set; }
    }
}
