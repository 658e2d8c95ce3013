/*
 * One dimension setting of a finance account, as a flat record with no aliases or key: the
 * account, the dimension's number and name, the method's id and name, an optional default detail,
 * and update tracking.
 */
using System;
// using WorkBook.Shared.DataAccessLayerEntities; (namespace held by no part)
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.FinanceAdministration.Account
{
    public class FinanceAccountDimensionVisualization
    {
        [ForeignKeyInformation(typeof(FinanceAccount), "Id", "")]
        public Int32 FinanceAccountId { get; set; }

        public Int32 DimensionNumber { get; set; }

        public string DimensionName { get; set; }

        public Int32 MethodId { get; set; }

        public string MethodName { get; set; }

        /// <summary>
        /// The default detail id and its text value are separate properties, and nothing here keeps
        /// them in step.
        /// </summary>
        public Int32? DefaultDimensionDetailId { get; set; }

        public string DefaultDimensionDetailValue { get; set; }

        public Int32? UpdateResourceId { get; set; }

        public Int32? UpdateType { get; set; }

        public DateTime? UpdateDate { get; set; }

    }
}
