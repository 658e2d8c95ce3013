/*
 * Lists payment methods per company and payment mode from PayModeList, exported through
 * OpenApiExport. The class adds a computed string Id because no single column identifies an entry
 * across companies.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.DTO.Core;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.PaymentMode
{
    [OpenApiExport]
    [Alias("PayModeList")]
    public class PaymentModeVisualization
    {
        #region Properties
        /// <summary>
        /// Excluded from persistence by Ignore and built from CompanyId, ReferenceType and
        /// ReferenceId. For example, company 3, mode 7 and method 12 give "3_7_12".
        /// </summary>
        [Ignore]
        public string Id => CompanyId + "_" + ReferenceType + "_" + ReferenceId;

        /// <summary>
        /// Holds the PayModeId column.
        /// </summary>
        [Alias("PayModeId")]
        public int ReferenceType { get; set; }

        /// <summary>
        /// Holds the PayMethodId column, which is the OrmLite key.
        /// </summary>
        [PrimaryKey]
        [Alias("PayMethodId")]
        public int ReferenceId { get; set; }

        [Alias("CompId")]
        [ForeignKeyInformation(typeof(Company), "Id")]
        public int CompanyId { get; set; }

        [Alias("MethodDescr")]
        public string Description { get; set; }

        #endregion
    }
}
