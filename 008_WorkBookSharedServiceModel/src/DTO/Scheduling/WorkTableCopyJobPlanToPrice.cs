/*
 * Maps one row of the WorkTableCopyJobPlanToPrice work table. The row ties a session reference and
 * a user to a plan line: resource, phase, activity, hours, cost and sales prices, regulation
 * amount, task and a date span. Copy, stored in the DoCopy column, flags whether the row is
 * selected. Almost every column is nullable, so readers must handle missing resource, activity,
 * task or price values.
 */
using ServiceStack.DataAnnotations;
using System;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Core.Helpers;
using WorkBook.Shared.ServiceModel.DTO.Resources;
using WorkBook.Shared.ServiceModel.DTO.Task;

namespace WorkBook.Shared.ServiceModel.DTO.Scheduling
{
    [Alias("WorkTableCopyJobPlanToPrice")]
    public class WorkTableCopyJobPlanToPrice
    {
        [Alias("RecId"), PrimaryKey, AutoIncrement]
        public int Id { get; set; }

        /// <summary>
        /// The property says Id but the column is SessionReferenceKey.
        /// </summary>
        [Alias("SessionReferenceKey")]
        public int SessionReferenceId { get; set; }

        public int UserId { get; set; }

        public int PlanId { get; set; }

        [Alias("DoCopy")]
        public bool Copy { get; set; }

        [Alias("ResId"), ForeignKeyInformation(typeof(Resource), "Id", "", (int)wbEnums.Foreign_Keys.Resource)]
        public int? ResourceId { get; set; }

        [Alias("ResName")]
        public string ResourceName { get; set; }

        public int? PhaseNumber { get; set; }

        public string PhaseName { get; set; }

        [Alias("AId"), ForeignKeyInformation(typeof(Activity), "Id", "", (int)wbEnums.Foreign_Keys.Activity)]
        public int? ActivityId { get; set; }

        public int? LineNumber { get; set; }

        public string ActivityText { get; set; }

        public decimal? HoursQuantity { get; set; }

        public decimal? CostPrice { get; set; }

        public decimal? SalesPrice { get; set; }

        public decimal? AmountRegulation { get; set; }

        [Alias("Tno")]
        public int? TaskNumber { get; set; }

        /// <summary>
        /// Separate columns beside CostPrice and SalesPrice; nothing in this type keeps the plan
        /// prices and the line prices in step.
        /// </summary>
        public decimal? CostPricePlan { get; set; }

        public decimal? SalesPricePlan { get; set; }

        [ForeignKeyInformation(typeof(Task.Task), "Id", "", (int)wbEnums.Foreign_Keys.Task)]
        public int? TaskId { get; set; }

        public DateTime? StartDate { get; set; }

        public DateTime? EndDate { get; set; }
    }
}
