/*
 * Shapes rows for copying plan tasks from a price. JobPlanCopyFromPrice maps to the
 * JobPlanCopyFromPriceTmp table. Each row carries LoginSessionId and UserId, a SelectRecord flag,
 * a phase, an activity, a task and a resource. It also holds booking hours over a start date, a
 * number of work days and an end date. JobPlanFromPriceQuoteVisualization has no mapping
 * attributes. It keeps the selection, task and scheduling fields, adds phase and colour ids, and
 * records PqLineNumber.
 */
#region

using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Core.Activities;
using WorkBook.Shared.ServiceModel.DTO.Resources;

#endregion

namespace WorkBook.Shared.ServiceModel.DTO.Job.Plan
{
    [Alias("JobPlanCopyFromPriceTmp")]
    [Description("Virtualized object")]
    public class JobPlanCopyFromPrice
    {
        [PrimaryKey]
        [AutoIncrement]
        [Alias("RecordId")]
        public int Id { get; set; }

        /// <summary>
        /// Stored on each row next to UserId, so rows written in different login sessions to the
        /// same table can be told apart.
        /// </summary>
        public int LoginSessionId { get; set; }

        public int UserId { get; set; }

        public bool SelectRecord { get; set; }

        [Alias("PhaseNo")]
        public int? PhaseNumber { get; set; }

        public string PhaseName { get; set; }

        public string PhaseDescription { get; set; }

        [Alias("AId")]
        [ForeignKeyInformation(typeof(Activity), "Id")]
        public int? ActivityId { get; set; }

        [Alias("TaskNo")]
        public int? TaskNumber { get; set; }

        public string TaskName { get; set; }

        [ForeignKeyInformation(typeof(Resource), "Id")]
        public int? ResourceId { get; set; }

        public decimal? BookingHours { get; set; }

        public DateTime? StartDate { get; set; }

        public int? WorkDays { get; set; }

        public DateTime? EndDate { get; set; }

        /// <summary>
        /// Unlike ResourceId, carries no ForeignKeyInformation, so no related type is recorded for
        /// it.
        /// </summary>
        public int? SuggestedResourceId { get; set; }

        public int? PlanId { get; set; }
    }

    public class JobPlanFromPriceQuoteVisualization
    {
        public int Id { get; set; }

        public bool SelectRecord { get; set; }

        public int? PhaseId { get; set; }

        public int? ColorId { get; set; }

        public int? ActivityId { get; set; }

        public string TaskName { get; set; }

        public int? ResourceId { get; set; }

        public decimal? BookingHours { get; set; }

        public DateTime? StartDate { get; set; }

        public int? WorkDays { get; set; }

        public DateTime? EndDate { get; set; }

        public int? PqLineNumber { get; set; }
    }
}
