/*
 * Maps retainer figures for a job in two shapes. JobRetainerVisualization reads the
 * JobRetainerView view, with expenditure, invoiced and adjustment amounts each split into hours,
 * materials, purchases and a total. JobRetainer holds only the adjustment amounts kept in the
 * JobRetainer table's Regu columns.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;

namespace WorkBook.Shared.ServiceModel.DTO.Job
{
    [Alias("JobRetainerView")]
    public class JobRetainerVisualization
    {
        /// <summary>
        /// The view's JobId column becomes Id, so each row here is keyed by the job.
        /// </summary>
        [Alias("JobId")]
        public int Id { get; set; }

        [Alias("ExpTime")]
        public decimal ExpenditureHours { get; set; }

        [Alias("ExpMat")]
        public decimal ExpenditureMaterials { get; set; }

        /// <summary>
        /// Purchases map from the Vouch columns. All amounts are non-nullable decimals, so a null
        /// column cannot be represented.
        /// </summary>
        [Alias("ExpVouch")]
        public decimal ExpenditurePurchases { get; set; }

        [Alias("ExpTotal")]
        public decimal ExpenditureTotal { get; set; }

        [Alias("InvTime")]
        public decimal InvoiceHours { get; set; }

        [Alias("InvMat")]
        public decimal InvoiceMaterials { get; set; }

        [Alias("InvVouch")]
        public decimal InvoicePurchases { get; set; }

        [Alias("InvTotal")]
        public decimal InvoiceTotal { get; set; }

        [Alias("AdjTime")]
        public decimal AdjustmentHours { get; set; }

        [Alias("AdjMat")]
        public decimal AdjustmentMaterials { get; set; }

        [Alias("AdjVouch")]
        public decimal AdjustmentPurchases { get; set; }

        [Alias("AdjTotal")]
        public decimal AdjustmentTotal { get; set; }
    }

    [Alias("JobRetainer")]
    public class JobRetainer
    {
        [Alias("RetainerId")]
        public int Id { get; set; }

        [Alias("ReguTime")]
        public decimal AdjustmentHours { get; set; }

        [Alias("ReguMat")]
        public decimal AdjustmentMaterials { get; set; }

        [Alias("ReguVouch")]
        public decimal AdjustmentPurchases { get; set; }

        [Alias("ReguTotal")]
        public decimal AdjustmentTotal { get; set; }
    }
}
