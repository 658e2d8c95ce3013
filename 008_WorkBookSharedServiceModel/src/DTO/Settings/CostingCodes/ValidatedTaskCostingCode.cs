/*
 * Same shape as the job and purchase order results, keyed by task id, with the code and its
 * validity.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes
{
    [DatabaseTable(false)]
    public class ValidatedTaskCostingCode
    {
        public int TaskId { get; set; }

        public CostingCode ValidatedCostingCode { get; set; }

        public bool IsValid { get; set; }
    }
}
