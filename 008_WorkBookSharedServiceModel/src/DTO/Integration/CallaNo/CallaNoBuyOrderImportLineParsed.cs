/*
 * Describes one parsed line of a buy order import as stored in the CallaNoBuyLineImportParsed
 * table, tied to its import header through CallaNoBuyOrderImportId. Alias attributes keep several
 * property names apart from their column names. For example, code reads SupplierId while the
 * column is VendorId. The same line fields reappear in the price quote and purchase order shapes
 * in this folder.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Job;
using WorkBook.Shared.ServiceModel.DTO.Resources;

namespace WorkBook.Shared.ServiceModel.DTO.Integration.CallaNo
{
    [Alias("CallaNoBuyLineImportParsed")]
    [Description("Represents a line in a GaleForceMedia import")]
    public class CallaNoBuyOrderImportLineParsed : CallaNoImportLineBaseClass
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// Stored in column CallaNoBuyImportId, which matches the header's table alias
        /// CallaNoBuyImport. Raw SQL must use that column name rather than the property name.
        /// </summary>
        [Alias("CallaNoBuyImportId")]
        [Description("The ID of the buy import")]
        [ForeignKeyInformation(typeof(CallaNoBuyOrderImport), "Id", "", 0)]
        public int CallaNoBuyOrderImportId { get; set; }
        [Alias("OrderNumber")]
        [Description("The GaleForceMedia buy order number.")]
        public string CallaNoBuyOrderNumber { get; set; } // Imported field from GFM
        [Description("The GaleForceMedia line ID.")]
        public string SpotLinkId { get; set; }
        /// <summary>
        /// An int, so a vendor ID from the file has to be a number; the attribute names Resource.Id
        /// as its target.
        /// </summary>
        [Alias("VendorId")]
        [Description("The GaleForceMedia line's supplier ID. Mapped to supplier ID within WorkBook.")]
        [ForeignKeyInformation(typeof(Resource), "Id", "", 0)]
        public int SupplierId { get; set; } // Mapped from 'VendorId' imported field
        [Alias("VendorName")]
        [Description("The GaleForceMedia supplier name.")]
        public string SupplierName { get; set; } // Imported field from GFM
        [Description("The GaleForceMedia order date.")]
        public DateTime OrderDate { get; set; }
        /// <summary>
        /// Written as Job.Job because inside this namespace a bare Job resolves to the DTO.Job
        /// namespace, not to the class.
        /// </summary>
        [Description("The GaleForceMedia project number. Mapped to job ID within WorkBook.")]
        [ForeignKeyInformation(typeof(Job.Job), "Id", "", 0)]
        public int ProjectNumber { get; set; } // Imported field from GFM
        /// <summary>
        /// A string set against an activity's ExternalReference rather than its numeric Id, so
        /// matching goes by the reference entered in the activity setup.
        /// </summary>
        [Description("The GaleForceMedia line's item ID. Mapped to activity in WorkBook using external reference from the activity setup.")]
        [ForeignKeyInformation(typeof(Activity), "ExternalReference", "", 0)]
        public string ItemId { get; set; } // Imported field from GFM
        [Alias("Gross")]
        [Description("The GaleForceMedia line's gross amount.")]
        public decimal GrossAmount { get; set; }
        [Alias("Net")]
        [Description("The GaleForceMedia line's net cost.")]
        public decimal NetCost { get; set; }
        /// <summary>
        /// Held as int here but as decimal in CallaNoPriceQuoteLine and CallaNoPurchaseOrderDetail.
        /// An int converts to decimal implicitly and without loss, so 12 becomes 12m.
        /// </summary>
        [Description("The GaleForceMedia line's spots.")]
        public int Spots { get; set; }
        /// <summary>
        /// Start and end dates are kept per line here, while CallaNoPurchaseOrder holds a single
        /// StartDate and EndDate for the whole order.
        /// </summary>
        [Alias("DetailOrderStartDate")]
        [Description("The GaleForceMedia start date.")]
        public DateTime StartDate { get; set; }
        [Alias("DetailOrderEndDate")]
        [Description("The GaleForceMedia end date.")]
        public DateTime EndDate { get; set; }
        
    }
}
