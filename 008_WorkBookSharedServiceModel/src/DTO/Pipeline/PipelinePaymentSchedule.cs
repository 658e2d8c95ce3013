/*
 * Two shapes of a pipeline payment schedule line. PipelinePaymentScheduleTable maps the
 * PipelinePaymentSchedule table and has an auto-increment integer key. PipelinePaymentSchedule
 * maps the PipelinePaymentScheduleView view and adds CurrencyId and the ids of source rows. It is
 * also the POST request, and its PipelineId comes from the route path.
 */
using System;
using System.Runtime.Serialization;
using ServiceStack;
using ServiceStack.DataAnnotations;
using WorkBook.Shared.ServiceModel.Attributes;
using WorkBook.Shared.ServiceModel.DTO.Job.Price;

namespace WorkBook.Shared.ServiceModel.DTO.Pipeline
{
    [Alias("PipelinePaymentSchedule")]
    public class PipelinePaymentScheduleTable
    {
        [PrimaryKey]
        [AutoIncrement]
        public int Id { set; get; }

        [ForeignKeyInformation(typeof(Pipeline), "Id")]
        public int PipelineId { set; get; }

        [Alias("IsFinalInvoice")]
        public bool FinalInvoice { set; get; }

        public DateTime PaymentDate { set; get; }
        public string PaymentDescription { set; get; }

        [Alias("PaymentAmountCurrency")]
        public decimal? PaymentAmount { set; get; }

        [Alias("PriceId")]
        [ForeignKeyInformation(typeof(JobPrice))]
        public int? JobPriceId { set; get; }
    }

    [Alias("PipelinePaymentScheduleView")]
    [Route("/pipeline/{PipelineId}/paymentschedule", "POST", Summary = "Update an existing payment schedule line")]
    public class PipelinePaymentSchedule
    {
        /// <summary>
        /// The view's key is the string UniqueId column; the integer ids of the underlying schedule
        /// rows are kept in the nullable fields below.
        /// </summary>
        [PrimaryKey]
        [Alias("UniqueId")]
        public string Id { set; get; }

        /// <summary>
        /// IgnoreDataMember keeps these ids, and JobPriceId, out of serialized requests and
        /// responses, while OrmLite still reads them from the view.
        /// </summary>
        [IgnoreDataMember]
        [ForeignKeyInformation(typeof(PipelinePaymentSchedule))]
        public int? PipelinePaymentScheduleId { set; get; }

        [IgnoreDataMember]
        [Alias("RecId")]
        [ForeignKeyInformation(typeof(JobPricePaymentSchedule))]
        public int? JobPricePaymentScheduleId { set; get; }

        [ForeignKeyInformation(typeof(Pipeline), "Id")]
        public int PipelineId { set; get; }

        [Alias("IsFinalInvoice")]
        public bool FinalInvoice { set; get; }

        public DateTime PaymentDate { set; get; }
        public string PaymentDescription { set; get; }

        [Alias("PaymentAmountCurrency")]
        public decimal? PaymentAmount { set; get; }

        public int CurrencyId { set; get; }

        [IgnoreDataMember]
        [Alias("PriceId")]
        [ForeignKeyInformation(typeof(JobPrice))]
        public int? JobPriceId { set; get; }
    }
}
