/*
 * Rows of the PriceListCompanyAccess table link a company id to a price list id and carry two
 * flags, Access and VisibleInSettings.
 */
namespace WorkBook.Shared.ServiceModel.DTO.Settings.PriceLists
{
    using ServiceStack.DataAnnotations;
    using WorkBook.Shared.ServiceModel.Attributes;
    using WorkBook.Shared.ServiceModel.DTO.Core;


    [Alias("PriceListCompanyAccess")]
    public class PriceListCompanyAccess
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }
        /// <summary>
        /// Id, CompanyId and PricelistId all carry [PrimaryKey], but only Id is generated by the
        /// database.
        /// </summary>
        [ForeignKeyInformation(typeof(Company), "Id")]
        [PrimaryKey]
        public int CompanyId { get; set; }
        [PrimaryKey]
        public int PricelistId { get; set; }
        public bool Access { get; set; }
        public bool VisibleInSettings { get; set; }
    }
}
