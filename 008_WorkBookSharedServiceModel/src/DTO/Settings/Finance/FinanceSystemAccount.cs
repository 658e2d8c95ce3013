using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Finance
{
    /// <summary>
    /// Represents a finance system account.
    /// </summary>
    [Alias("FinSysAccount")]
    public class FinanceSystemAccount
    {
        /// <summary>
        /// Finance system account id.
        /// </summary>
        [PrimaryKey, AutoIncrement, Alias("RecId")]
        public int Id { get; set; }

        /// <summary>
        /// Company id.
        /// </summary>
        [ForeignKeyInformation(typeof(DTO.Core.Company), nameof(DTO.Core.Company.Id)), Alias("CompId")]
        public int CompanyId { get; set; }

        /// <summary>
        /// System account id.
        /// </summary>
        [ForeignKeyInformation(typeof(wbEnum), "HeaderId", "", 106), Alias("SysAccId")]
        public int SystemAccountId { get; set; }

        /// <summary>
        /// Account id.
        /// </summary>
        [ForeignKeyInformation(typeof(FinanceAccount), "Id"), Alias("AccId")]
        public int? AccountId { get; set; }
    }
}
