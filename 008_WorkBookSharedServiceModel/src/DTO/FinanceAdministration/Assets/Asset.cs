/*
 * Defines the fixed-asset record that OrmLite maps to a table and that ServiceStack also accepts
 * as a PUT request body on its route. The Alias attributes tie properties to differently named
 * columns, so renaming a property leaves the stored column unchanged. AssetLine and
 * AssetDimensionValue point back to it through AssetId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets
{
    #region put the asset

    [Route("/finance/asset", "PUT", Summary = "Create a new asset")]
    public class Asset
    {
        /// <summary>
        /// OrmLite leaves an AutoIncrement key out of inserts and the database generates it, so a
        /// client creating an asset need not set Id.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(Core.Company), "Id", "", 0)]
        public int? CompanyId { get; set; }
        public string AssetNumber { get; set; }
        
        [Alias("AssetName")]
        public string Name { get; set; }

        [ForeignKeyInformation(typeof(AssetType), "Id", "", 0)]
        public int? AssetTypeId { get; set; }

        public string SerialNumber { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), "Id", "", 0)]
        public int? EmployeeId { get; set; }

        public string Location { get; set; }

        public int? DeprecationProfileId { get; set; }

        public System.DateTime? PurchaseDate { get; set; }

        [Alias("PurchacePrice")]
        public decimal? PurchasePrice { get; set; }

        public string VoucherNumber { get; set; }

        public string InvoiceNumber { get; set; }

        public System.DateTime? StartDate { get; set; }

        [Alias("Enddate")]
        public System.DateTime? EndDate { get; set; }

        public int? LifeSpan { get; set; }

        /// <summary>
        /// Active is a non-nullable bool, so a request body that omits it binds as false.
        /// </summary>
        [Alias("IsActive")]
        public bool Active { get; set; }

        public int? Status { get; set; }
        public decimal? EstimatedScrapValue { get; set; }
    }
    #endregion
}
