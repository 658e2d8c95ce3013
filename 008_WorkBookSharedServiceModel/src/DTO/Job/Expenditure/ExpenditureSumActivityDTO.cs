/*
 * Holds one row of a job's time entries summed per activity, with hours, cost and sale totals in
 * one currency. The class carries the GetJobExpenseTimeEntry02ActivitySum name in a
 * DatabaseStoredProcedureOutput attribute. ServiceStack Alias attributes map short result columns
 * such as AId, ActTxt and RegHrs onto these readable properties.
 */
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    [DatabaseStoredProcedureOutput("GetJobExpenseTimeEntry02ActivitySum")]
    public class ExpenditureSumActivityDTO
    {
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }

        [Alias("AId"), ForeignKeyInformation(typeof(WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity), nameof(WorkBook.Shared.ServiceModel.DTO.Core.Activities.Activity.Id))]
        public int ActivityId { get; set; }
        [Alias("ActTxt")]
        public string ActivityText { get; set; }
        /// <summary>
        /// Nullable, so a NULL hours column arrives as null rather than zero.
        /// </summary>
        [Alias("RegHrs")]
        public decimal? Hours { get; set; }
        public string CurrencyCode { get; set; }
        public decimal? CostTotal { get; set; }
        public decimal? SaleTotal { get; set; }
    }
}
