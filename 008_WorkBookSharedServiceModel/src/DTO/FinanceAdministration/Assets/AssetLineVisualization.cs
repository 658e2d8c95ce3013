/*
 * Maps rows of the source named AssetLineView, combining an asset line's own fields with
 * depreciation totals and the next scheduled amount. Unlike AssetLine, properties such as EmpId,
 * PurchacePrice and Enddate take the source's column names directly instead of going through Alias
 * attributes.
 */
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Assets
{
    [AliasAttribute("AssetLineView")]
    public class AssetLineVisualization
    {
        /// <summary>
        /// The asset line id is the key and is not auto-incremented, so each row matches one
        /// AssetLine.
        /// </summary>
        [PrimaryKey]
        [ForeignKeyInformation(typeof(AssetLine), "Id", "", 0)]
        public int AssetLineId { get; set; }

        [ForeignKeyInformation(typeof(Asset), "Id", "", 0)]
        public int? AssetId { get; set; }

        public string Comment { get; set; }
        public string SerialNumber { get; set; }
        public int? EmpId { get; set; }        
        public string Location { get; set; }
        public System.DateTime? PurchaseDate { get; set; }
        public decimal? PurchacePrice { get; set; }
        public string VoucherNumber { get; set; }
        public string InvoiceNumber { get; set; }
        public System.DateTime? StartDate { get; set; }
        public System.DateTime? Enddate { get; set; }

        [Alias("IsActive")]
        public bool Active { get; set; }
        public decimal? EstimatedScrapValue { get; set; }
        /// <summary>
        /// AlreadyDepreciated, NextDepreciationDate and NextdepreciationAmont have no counterpart
        /// in AssetLine and are read only from AssetLineView.
        /// </summary>
        public decimal? AlreadyDepreciated { get; set; }
        public System.DateTime? NextDepreciationDate { get; set; }
        public decimal NextdepreciationAmont { get; set; }


    }
}
