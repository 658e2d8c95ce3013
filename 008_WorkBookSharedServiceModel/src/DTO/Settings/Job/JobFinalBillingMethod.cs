using ServiceStack.DataAnnotations;
using ServiceStack.Model;
using ServiceStack;

using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.DocumentsStorage.Documents;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.Job
{
    /// <summary>
    /// Represents a final billing for a job definition.
    /// </summary>
    public class JobFinalBillingMethod
    {
        /// <summary>
        /// Id of the final billing method.        
        /// </summary>
        [PrimaryKey]
        public int Id { get; set; }

        /// <summary>
        /// Versioning of the local translatable string.
        /// </summary>
        public string VersioningTranslation { get; set; }

        /// <summary>
        /// Flag determines whether the final billing method is active or not.
        /// </summary>
        [Alias("IsActive")]
        public bool Active { get; set; }

        /// <summary>
        /// Flag determining whether to block the check final billing method amount.
        /// </summary>
        public bool BlockOnAmountCheck { get; set; }

        /// <summary>
        /// Flag dermining whether or not to allow time reg.
        /// </summary>
        public bool DisableAllowTimeReg { get; set; }

        /// <summary>
        /// Flag dermining whether or not to allow material reg.
        /// </summary>
        public bool DisableAllowMaterialReg { get; set; }

        /// <summary>
        /// Flag dermining whether or not to allow voucher reg.
        /// </summary>
        public bool DisableAllowVoucherReg { get; set; }

        /// <summary>
        /// Flag dermining whether or not to allow adjustments.
        /// </summary>
        public bool DisableAllowAdjustments { get; set; }

        /// <summary>
        /// Flag dermining whether or not to allow subsistence allowance.
        /// </summary>
        public bool DisableAllowSubsistenceAllowance { get; set; }

        /// <summary>
        /// Flag dermining whether or not to allow personal expense.
        /// </summary>
        public bool DisableAllowPersonalExpense { get; set; }

        /// <summary>
        /// Flag dermining whether or not to allow purchase-orders.
        /// </summary>
        public bool DisableAllowPurchaseOrders { get; set; }

        /// <summary>
        /// Flag dermining whether or not to allow mileage.
        /// </summary>
        public bool DisableAllowMileage { get; set; }

        /// <summary>
        /// Flag dermining whether or not to skip sale-invoice flow.
        /// </summary>
        public bool SkipSaleInvoiceFlow { get; set; }
    }
}
