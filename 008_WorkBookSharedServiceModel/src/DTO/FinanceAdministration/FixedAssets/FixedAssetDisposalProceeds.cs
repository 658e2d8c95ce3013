using ServiceStack;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Invoices;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.FixedAssets
{
    /// <summary>
    /// Links a disposed asset to the sales invoice line carrying its proceeds, so one line's amount
    /// can be assigned to one asset.
    /// </summary>
    [DatabaseTable(false)]
    
        public class FixedAssetDisposalProceeds
        {
            /// <summary>
            /// ID of the disposed asset.
            /// </summary>
            [ForeignKeyInformation(typeof(FixedAsset), "Id")]
            public int AssetId { get; set; }
            /// <summary>
            /// ID of the sales invoice line
            /// </summary>
            [ForeignKeyInformation(typeof(InvoiceLine), "Id")]
            public int SalesInvoiceLineId { get; set; }

            /// <summary>
            /// Proceeds from disposal
            /// </summary>
            public decimal Proceeds { get; set; }

        }
}
