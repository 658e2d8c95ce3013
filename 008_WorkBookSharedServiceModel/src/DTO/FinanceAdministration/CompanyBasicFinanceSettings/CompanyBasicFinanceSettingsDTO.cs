/*
 * Carries a company's basic finance settings in ServiceStack requests and responses and is marked
 * DatabaseTable(false). Each ApiMember attribute describes its property in ServiceStack's
 * generated API metadata.
 */
using ServiceStack;
using WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.CompanyBasicFinanceSettings
{
    [DatabaseTable(false)]
    public class CompanyBasicFinanceSettingsDTO
    {
        [ApiMember(Name = "Id", DataType = "integer", Format = "int32", IsRequired = true, Description = "The identifier of the associated company.")]
        public int Id { get; set; }

        [ApiMember(Name = "SecondaryChartOfAccountsEnabled", DataType = "string", IsRequired = true, Description = "The flag that indicates whether or not secondary chart of account is enabled.")]
        public bool SecondaryChartOfAccountsEnabled { get; set; }
        /// <summary>
        /// Null means no fixed assets suspense account is set. Because IsRequired is false, clients
        /// may leave it out.
        /// </summary>
        [ApiMember(Name = "FixedAssetsSuspenseAccountId", DataType = "integer", Format = "int32", IsRequired = false, Description = "The identifier of the associated suspense account.")]
        public int? FixedAssetsSuspenseAccountId { get; set; }
    }


}
