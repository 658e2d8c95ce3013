using ServiceStack.DataAnnotations;
// using WorkBook.Shared.ApiRoutes.Models.FinanceAdministration.Account; (namespace held by no part)
// using WorkBook.Shared.OpenApi.Attributes; (namespace held by no part)

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    [OpenApiExport]
    public class ConsolidationAccount
    {
        /// <summary>
        /// Maps a consolidation company's account to an operating company's account.
        /// </summary>
        [AutoIncrement, Alias("RecordId"), PrimaryKey]
        public  int Id { get; set; }
        [Alias("CompId")]
        public  int CompanyId { get; set; }
        /// <summary>
        /// AccountId is nullable while the operating side is required.
        /// </summary>
        [Alias("AccId")]
        public  int? AccountId { get; set; }
        [Alias("OperatingCompId")]
        public  int OperatingCompanyId { get; set; }
        [Alias("OperatingAccId")]
        public  int OperatingAccountId { get; set; }
    }
}
