/*
 * Read shape of a price list as seen from one company. Its price list columns use the same aliases
 * as PriceList, and it adds a CompanyId and a nullable Access flag.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;
    using WorkBook.Shared.ServiceModel.DTO.Job;


    public class CompanyPriceListVisualization
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("PriceListId")]
        public int Id { get; set; }
        [Alias("PriceListName")]
        public string Name { get; set; }
        public int CurrencyId { get; set; }
        [Alias("IsBlocked")]
        public bool Blocked { get; set; }
        public string PriceListDescription { get; set; }
        [ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Job.Job), "Id")]
        public int? JobId { get; set; }
        public bool EnableActivityAccess { get; set; }
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }
        /// <summary>
        /// Nullable, unlike the bool Access of PriceListCompanyAccess, so a row with no access
        /// value reads as null rather than false.
        /// </summary>
        public bool? Access { get; set; }
    }
}
