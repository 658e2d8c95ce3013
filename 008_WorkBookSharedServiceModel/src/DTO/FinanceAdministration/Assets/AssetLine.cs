/*
 * Defines an asset line, a child row of Asset joined through AssetId, holding its own copies of
 * the header's serial, employee, location, purchase and date fields. ServiceStack also accepts it
 * as a PUT body, and AssetLineDetail rows hang off it through AssetLineId.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets
{
    #region put the asset line
    [Route("/finance/asset/line", "PUT", Summary = "Create a new asset line")]
    public class AssetLine
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("ID")]
        public int Id { get; set; }

        /// <summary>
        /// AssetLinesRequest fetches lines by this value, so a line with a null AssetId is not
        /// reached through its header.
        /// </summary>
        [ForeignKeyInformation(typeof(Asset), "Id", "", 0)]
        public int? AssetId { get; set; }

        public string Comment { get; set; }
        public string SerialNumber { get; set; }

        [Alias("EmpId")]
        [ForeignKeyInformation(typeof(Core.Employee), "Id", "", 0)]
        public int? EmployeeId { get; set; }
        public string Location { get; set; }

        public System.DateTime? PurchaseDate { get; set; }

        [Alias("PurchacePrice")]
        public decimal? PurchasePrice { get; set; }
        public string VoucherNumber { get; set; }
        public string InvoiceNumber { get; set; }

        public System.DateTime? StartDate { get; set; }

        [Alias("Enddate")]
        public System.DateTime? EndDate { get; set; }

        /// <summary>
        /// Non-nullable, so a body that omits Active creates an inactive line.
        /// </summary>
        [Alias("IsActive")]
        public bool Active { get; set; }
        public decimal? EstimatedScrapValue { get; set; }


    }
    #endregion
}
