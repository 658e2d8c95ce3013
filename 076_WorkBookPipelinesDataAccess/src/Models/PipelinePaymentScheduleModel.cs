/*
 * Maps one row of the PipelinePaymentSchedule table: a dated, described payment tied to a pipeline
 * through PipelineId, with an optional amount and job price.
 */
using System;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.DataAccess.Repository;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Pipelines.DataAccess.Models
{
    [Alias("PipelinePaymentSchedule")]
    public class PipelinePaymentScheduleModel : IIdentifier
    {
        /// <summary>
        /// No Alias here, so the key column is named Id.
        /// </summary>
        [PrimaryKey]
        [AutoIncrement]
        public int Id { get; set; }

        [ForeignKeyInformation(typeof(PipelineModel))]
        public int PipelineId { get; set; }

        /// <summary>
        /// Stored in the IsFinalInvoice column.
        /// </summary>
        [Alias("IsFinalInvoice")]
        public bool FinalInvoice { get; set; }

        public DateTime PaymentDate { get; set; }
        public string PaymentDescription { get; set; }
        
        /// <summary>
        /// Kept in the PaymentAmountCurrency column and may be NULL.
        /// </summary>
        [Alias("PaymentAmountCurrency")]
        public decimal? PaymentAmount { get; set; }

        /// <summary>
        /// Optional JobPrice link stored in the PriceId column.
        /// </summary>
        [Alias("PriceId")]
        [ForeignKeyInformation(typeof(JobPrice))]
        public int? JobPriceId { get; set; }
    }
}
