/*
 * A result that pairs a job id with a costing code and whether that code is valid for the job.
 */
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Settings.CostingCodes
{
    [DatabaseTable(false)]
    public class ValidatedJobCostingCode
    {
        public int JobId { get; set; }

        public CostingCode ValidatedCostingCode { get; set; }

        public bool IsValid { get; set; }
    }
}
