/*
 * Holds purchase amounts summed per job and optional task in one currency, keyed by a string built
 * from the job and task numbers.
 */
using System.ComponentModel.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using System.Collections.Immutable;
using ServiceStack.DataAnnotations;

namespace WorkBook.Shared.ServiceModel.DTO.Job.Expenditure
{
    public class ExpendituresPurchasesTaskSumVisualization
    {
        /// <summary>
        /// This computed key is ignored by OrmLite as a column. JobId 42 with TaskId 7 gives
        /// "42_7", and with no task gives "42_NULL", so task-less rows stay distinct from rows with
        /// a real task.
        /// </summary>
        [PrimaryKey, Ignore]
        public string Id => JobId.ToString() + "_" + (TaskId.HasValue? TaskId.ToString() : "NULL");
        [ForeignKeyInformation(typeof(Job), nameof(Job.Id))]
        public int JobId { get; set; }
        public int? TaskId { get; set; }
        /// <summary>
        /// CurrencyId is not part of the computed key, so two rows for the same job and task in
        /// different currencies produce the same Id.
        /// </summary>
        public int CurrencyId { get; set; }
        public decimal? AmountNet { get; set; }
        public decimal? AmountSale { get; set; }
        public decimal? AmountGrossProfit { get; set; }
    }
}
