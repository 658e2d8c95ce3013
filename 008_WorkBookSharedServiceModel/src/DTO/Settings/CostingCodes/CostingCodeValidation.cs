/*
 * Names a costing code, a type and a reference, with optional job, task and purchase order ids for
 * the entity the code is checked against.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes
{
    [DatabaseTable(false)]
    public class CostingCodeValidation
    {
        public int Type { get; set; }

        public int CodeId { get; set; }

        public int ReferenceId { get; set; }

        public int? JobId { get; set; }

        public int? TaskId { get; set; }

        public int? PurchaseOrderId { get; set; }
    }
}
